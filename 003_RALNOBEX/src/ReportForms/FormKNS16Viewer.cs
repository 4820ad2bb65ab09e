/*
 * A report viewer form that takes a date range and two optional search filters, loads a data table
 * for them, and passes header text to the report. The constructor fills the dates from the shared
 * EZInstance working dates. OnGenerateColumns defines the column headers and formats, and
 * OnMakeReport loads LocalTable through ReportDataAccess.KNS16_Get. OnSendParameters writes
 * DateTimeString and the filter text into StimulReport, so the header text comes from the last
 * OnMakeReport run.
 */
using RALNOBEX.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormKNS16Viewer : FormReportViewer
    {
        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Read-only display box that _iSub fills through its TextDisplay link; its Text is
        /// appended to the "_parametersUp" report parameter.
        /// </summary>
        private TextControl _lblSubDesc;

        /// <summary>
        /// Search box that forces upper case and accepts an empty value; its Value goes to
        /// KNS16_Get and its Text to the report header.
        /// </summary>
        private TextSearch _iSub;

        private LabelControl _lblSub;

        /// <summary>
        /// Masked date box whose Value must be a DateTime for OnMakeReport to run.
        /// </summary>
        private TextDate _dEndDate;

        private LabelControl _lblEndDate;

        private TextDate _dStartDate;

        private LabelControl _lblStartDate;

        private TextControl _lblClientDesc;

        /// <summary>
        /// Search box like _iSub, linked to _lblClientDesc; its Value filters KNS16_Get and feeds
        /// "_parametersDown".
        /// </summary>
        private TextSearch _iClient;

        private LabelControl _lblClient;

        public FormKNS16Viewer()
        {
            // The dates are set after InitializeComponent, so they replace the resource values
            // loaded there.
            this.InitializeComponent();
            this._dStartDate.Value = EZInstance.StartWorkingDate;
            this._dEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // There are 13 columns, each {empty, header, empty, format}. A header joins two
            // localized strings. The first four columns have a null format, and the remaining nine
            // use Quantity. LocalColNames is set before the base method is called.
            this.LocalColNames = new object[][]
            {
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(322, false) + string.Empty + EZInstance.GetTextString(644, true),
                    string.Empty,
                    null
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(322, false) + string.Empty + EZInstance.GetTextString(1184, true),
                    string.Empty,
                    null
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(322, false) + string.Empty + EZInstance.GetTextString(323, true),
                    string.Empty,
                    null
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(322, false) + string.Empty + EZInstance.GetTextString(2090, true),
                    string.Empty,
                    null
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(2144, false) + string.Empty + EZInstance.GetTextString(2145, true),
                    string.Empty,
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(2144, false) + string.Empty + EZInstance.GetTextString(2146, true),
                    string.Empty,
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(2144, false) + string.Empty + EZInstance.GetTextString(2147, true),
                    string.Empty,
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(2144, false) + string.Empty + EZInstance.GetTextString(2148, true),
                    string.Empty,
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(2144, false) + string.Empty + EZInstance.GetTextString(2149, true),
                    string.Empty,
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(2144, false) + string.Empty + EZInstance.GetTextString(2150, true),
                    string.Empty,
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(2144, false) + string.Empty + EZInstance.GetTextString(2151, true),
                    string.Empty,
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(2144, false) + string.Empty + EZInstance.GetTextString(424, true),
                    string.Empty,
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[]
                {
                    string.Empty,
                    EZInstance.GetTextString(21, true),
                    string.Empty,
                    EZInstance.TextNumericFormat.Quantity
                }
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // If either box does not hold a DateTime, for example when a date is left incomplete,
            // no data is loaded and base.OnMakeReport is skipped.
            if (!(_dStartDate.Value is DateTime) || !(_dEndDate.Value is DateTime))
            {
                return;
            }
            // The chosen dates are written back to EZInstance, so the next viewer's constructor
            // starts from them.
            EZInstance.StartWorkingDate = (DateTime)this._dStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this._dEndDate.Value;
            // Kept in a field because OnSendParameters sends it to the report later.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format(string.Empty, this._dStartDate.Value) + " " + EZInstance.GetReportString(1322) + ": " + string.Format(string.Empty, this._dEndDate.Value);
            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            // The table is assigned before base.OnMakeReport runs. Sub and client are passed even
            // when empty, because both search boxes accept an empty value.
            this.LocalTable = reportDataAccess.KNS16_Get(EZInstance.Subsidiaries, this._dStartDate.Value, this._dEndDate.Value, this._iSub.Value, this._iClient.Value, this.CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            this.StimulReport["_date String"] = DateTimeString;
            // The header line is set only when the value's text is non-empty. Otherwise
            // "_parametersUp" is left unassigned.
            if (!string.IsNullOrEmpty(this._iSub.Value.ToString()))
            {
                this.StimulReport["_parametersUp"] = EZInstance.GetReportString(323) + ": " + this._iSub.Text + " " + this._lblSubDesc.Text;
            }
            if (!string.IsNullOrEmpty(this._iClient.Value.ToString()))
            {
                this.StimulReport["_parametersDown"] = EZInstance.GetReportString(322) + ": " + this._iClient.Text + " " + this._lblClientDesc.Text;
            }
        }

        /// <summary>
        /// Standard Windows Forms disposal: the owned components go first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout places the controls in ReportContainer.Panel1. Layout is suspended while
        /// they are configured and resumed at the end. TextDisplay ties each search box to its blue
        /// description box.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormKNS16Viewer));
            this._lblSubDesc = new TextControl();
            this._iSub = new TextSearch();
            this._lblSub = new LabelControl();
            this._dEndDate = new TextDate();
            this._lblEndDate = new LabelControl();
            this._dStartDate = new TextDate();
            this._lblStartDate = new LabelControl();
            this._lblClientDesc = new TextControl();
            this._iClient = new TextSearch();
            this._lblClient = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this._lblClientDesc);
            this.ReportContainer.Panel1.Controls.Add(this._iClient);
            this.ReportContainer.Panel1.Controls.Add(this._lblClient);
            this.ReportContainer.Panel1.Controls.Add(this._lblSubDesc);
            this.ReportContainer.Panel1.Controls.Add(this._iSub);
            this.ReportContainer.Panel1.Controls.Add(this._lblSub);
            this.ReportContainer.Panel1.Controls.Add(this._dEndDate);
            this.ReportContainer.Panel1.Controls.Add(this._lblEndDate);
            this.ReportContainer.Panel1.Controls.Add(this._dStartDate);
            this.ReportContainer.Panel1.Controls.Add(this._lblStartDate);
            this._lblSubDesc.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this._lblSubDesc.BackColor = SystemColors.Control;
            this._lblSubDesc.BorderStyle = BorderStyle.None;
            this._lblSubDesc.CheckTextSearched = false;
            this._lblSubDesc.Enabled = false;
            this._lblSubDesc.Font = new System.Drawing.Font(string.Empty, 8.25f);
            this._lblSubDesc.ForeColor = System.Drawing.Color.Blue;
            this._lblSubDesc.Location = new System.Drawing.Point(229, 45);
            this._lblSubDesc.Name = "_lblSubDesc";
            this._lblSubDesc.OldValue = null;
            this._lblSubDesc.Size = new System.Drawing.Size(458, 13);
            this._lblSubDesc.TabIndex = 6;
            this._lblSubDesc.Value = componentResourceManager.GetObject("_lblSubDesc.Value");
            this._iSub.CharacterCasing = CharacterCasing.Upper;
            this._iSub.CheckTextSearched = false;
            this._iSub.DisabledForeColor = System.Drawing.Color.Empty;
            this._iSub.EmptyIsValid = true;
            this._iSub.FieldDisplay = string.Empty;
            this._iSub.FieldName = string.Empty;
            this._iSub.Font = new System.Drawing.Font(string.Empty, 8.25f);
            this._iSub.FoundIsValid = true;
            this._iSub.Location = new System.Drawing.Point(123, 42);
            this._iSub.MaxLength = 32;
            this._iSub.Name = "_iSub";
            this._iSub.OldValue = null;
            this._iSub.Size = new System.Drawing.Size(100, 20);
            this._iSub.TabIndex = 5;
            this._iSub.TableName = string.Empty;
            this._iSub.TextDisplay = this._lblSubDesc;
            this._iSub.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this._iSub.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this._iSub.Value = componentResourceManager.GetObject("_iSub.Value");
            this._lblSub.Font = new System.Drawing.Font(string.Empty, 8.25f);
            this._lblSub.Location = new System.Drawing.Point(12, 38);
            this._lblSub.Name = "Label4";
            this._lblSub.Size = new System.Drawing.Size(100, 28);
            this._lblSub.TabIndex = 4;
            this._lblSub.Text = "Filial:";
            this._lblSub.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._lblSub.TextStringID = 323;
            this._dEndDate.Font = new System.Drawing.Font(string.Empty, 8.25f);
            this._dEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this._dEndDate.Location = new System.Drawing.Point(351, 10);
            this._dEndDate.Mask = "00/00/0000";
            this._dEndDate.Name = "_dEndDate";
            this._dEndDate.OldValue = null;
            this._dEndDate.Size = new System.Drawing.Size(100, 20);
            this._dEndDate.TabIndex = 3;
            this._dEndDate.Value = componentResourceManager.GetObject("_dEndDate.Value");
            this._lblEndDate.Font = new System.Drawing.Font(string.Empty, 8.25f);
            this._lblEndDate.Location = new System.Drawing.Point(245, 6);
            this._lblEndDate.Name = "_lblEndDate";
            this._lblEndDate.Size = new System.Drawing.Size(100, 28);
            this._lblEndDate.TabIndex = 2;
            this._lblEndDate.Text = "Końcowa data:";
            this._lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._lblEndDate.TextStringID = 272;
            this._dStartDate.Font = new System.Drawing.Font(string.Empty, 8.25f);
            this._dStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this._dStartDate.Location = new System.Drawing.Point(123, 10);
            this._dStartDate.Mask = "00/00/0000";
            this._dStartDate.Name = "_dStartDate";
            this._dStartDate.OldValue = null;
            this._dStartDate.Size = new System.Drawing.Size(100, 20);
            this._dStartDate.TabIndex = 1;
            this._dStartDate.Value = componentResourceManager.GetObject("_dStartDate.Value");
            this._lblStartDate.Font = new System.Drawing.Font(string.Empty, 8.25f);
            this._lblStartDate.Location = new System.Drawing.Point(12, 6);
            this._lblStartDate.Name = "_lblStartDate";
            this._lblStartDate.Size = new System.Drawing.Size(100, 28);
            this._lblStartDate.TabIndex = 0;
            this._lblStartDate.Text = "Początkowa data:";
            this._lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._lblStartDate.TextStringID = 273;
            this._lblClientDesc.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this._lblClientDesc.BackColor = SystemColors.Control;
            this._lblClientDesc.BorderStyle = BorderStyle.None;
            this._lblClientDesc.CheckTextSearched = false;
            this._lblClientDesc.Enabled = false;
            this._lblClientDesc.Font = new System.Drawing.Font(string.Empty, 8.25f);
            this._lblClientDesc.ForeColor = System.Drawing.Color.Blue;
            this._lblClientDesc.Location = new System.Drawing.Point(229, 77);
            this._lblClientDesc.Name = "_lblClientDesc";
            this._lblClientDesc.OldValue = null;
            this._lblClientDesc.Size = new System.Drawing.Size(458, 13);
            this._lblClientDesc.TabIndex = 10;
            this._lblClientDesc.Value = componentResourceManager.GetObject("_lblClientDesc.Value");
            this._iClient.CharacterCasing = CharacterCasing.Upper;
            this._iClient.CheckTextSearched = false;
            this._iClient.DisabledForeColor = System.Drawing.Color.Empty;
            this._iClient.EmptyIsValid = true;
            this._iClient.FieldDisplay = string.Empty;
            this._iClient.FieldName = string.Empty;
            this._iClient.Font = new System.Drawing.Font(string.Empty, 8.25f);
            this._iClient.FoundIsValid = true;
            this._iClient.Location = new System.Drawing.Point(123, 74);
            this._iClient.MaxLength = 32;
            this._iClient.Name = "_iClient";
            this._iClient.OldValue = null;
            this._iClient.Size = new System.Drawing.Size(100, 20);
            this._iClient.TabIndex = 9;
            this._iClient.TableName = string.Empty;
            this._iClient.TextDisplay = this._lblClientDesc;
            this._iClient.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this._iClient.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this._iClient.Value = componentResourceManager.GetObject("_iClient.Value");
            this._lblClient.Font = new System.Drawing.Font(string.Empty, 8.25f);
            this._lblClient.Location = new System.Drawing.Point(12, 70);
            this._lblClient.Name = "Label3";
            this._lblClient.Size = new System.Drawing.Size(100, 28);
            this._lblClient.TabIndex = 8;
            this._lblClient.Text = "Klient:";
            this._lblClient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._lblClient.TextStringID = 322;
            base.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKNS16Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
