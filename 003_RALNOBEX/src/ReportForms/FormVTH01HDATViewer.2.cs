/*
 * Shows a report form that filters by a date range, several code pickers and a months-per-column
 * count, and builds a table with six value columns for each period. OnMakeReport writes the chosen
 * dates back to EZInstance, loads LocalTable through ReportDataAccess.VTH01HDA_Get, and rebuilds
 * LocalColNames to match. OnPrint walks the same periods to lay out a landscape report whose
 * column expressions follow those names, so OnMakeReport has to run first. OnExpression fills the
 * private filter fields that both the query and OnShowDetail pass on. OnShowDetail opens
 * FormVCT01HDViewer for the selected row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Report viewer built on FormReportViewer; it fills that base's LocalColNames, LocalTable,
    /// DateTimeString and StimulRuntimeReport and relies on the base to render them.
    /// </summary>
    public class FormVTH01HDATViewer : RALNOBEX.Controls.FormReportViewer
    {
        /// <summary>
        /// Designer component container; it is disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Read-only description box for txtMa_Nh_Dt; the picker writes its found Ten_Nh_Dt text
        /// here through TextDisplay.
        /// </summary>
        private TextControl txtDesMa_Nh_Dt;

        /// <summary>
        /// Picker over DM_Nh_Dt whose value goes to the query and to the detail form; empty is
        /// accepted because EmptyIsValid is true.
        /// </summary>
        private TextSearch txtMa_Nh_Dt;

        private LabelControl lblMa_Nh_Dt;

        private TextDate txtNgay_Ct_1;

        private LabelControl lblNgay_Ct_1;

        private TextDate txtNgay_Ct_2;

        private LabelControl lblNgay_Ct_2;

        private TextControl txtDesMa_Bp;

        private TextSearch txtMa_Bp;

        private LabelControl lblMa_Bp;

        private TextControl txtDesMa_NVBH;

        private TextSearch txtMa_NVBH;

        private LabelControl lblMa_NVBH;

        private TextControl txtDesMa_NVGH;

        private TextSearch txtMa_NVGH;

        private LabelControl lblMa_NVGH;

        /// <summary>
        /// Number of months per period column, defaulting to 1; OnMakeReport and OnPrint clamp it
        /// to at least 1 before using it.
        /// </summary>
        private TextNumeric numMonthsPerColumn;

        private LabelControl lblMonthsPerColumn;

        /// <summary>
        /// Extra criteria, each starting as DBNull.Value, that only OnExpression changes; they are
        /// passed to VTH01HDA_Get and to FormVCT01HDViewer.
        /// </summary>
        private object _Ma_Ct_List = DBNull.Value;

        private object _So_Ct1 = DBNull.Value;

        private object _So_Ct2 = DBNull.Value;

        private object _TTien_Nt1 = DBNull.Value;

        private object _TTien_Nt2 = DBNull.Value;

        private object _Ma_Bp = DBNull.Value;

        private object _Ten_Bp = DBNull.Value;

        private object _Ma_NVBH = DBNull.Value;

        private object _Ten_NVBH = DBNull.Value;

        private object _Ma_NVGH = DBNull.Value;

        private object _Ten_NVGH = DBNull.Value;

        private object _Ma_Hd = DBNull.Value;

        private object _Ten_Hd = DBNull.Value;

        private object _Ma_Nh_Dt = DBNull.Value;

        private object _Ten_Nh_Dt = DBNull.Value;

        private object _Ma_Km = DBNull.Value;

        private object _Ten_Km = DBNull.Value;

        private object _Ma_Nx = DBNull.Value;

        private object _Ten_Nx = DBNull.Value;

        /// <summary>
        /// The working dates are assigned after InitializeComponent, so they replace the date
        /// values loaded from resources.
        /// </summary>
        public FormVTH01HDATViewer()
        {
            InitializeComponent();
            // Seeds the range from EZInstance; OnMakeReport writes the edited range back, so the
            // next form opened starts from the last range used.
            this.txtNgay_Ct_1.Value = this.EZInstance.StartWorkingDate;
            this.txtNgay_Ct_2.Value = this.EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, then always lets the base
            // release its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and places them in ReportContainer.Panel1. Each code picker
        /// is tied to a disabled blue description box through TextDisplay and uses a lookup table
        /// with a display field. It also adds a DynamicFontColors rule that shows rows whose Ma_Ct
        /// matches 'XTRA%' in bold black on white. Layout is suspended while the controls are added
        /// and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVTH01HDATViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtDesMa_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct_2 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct_1 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct_1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct_2 = new RALNOBEX.Controls.LabelControl();
            this.txtDesMa_Bp = new RALNOBEX.Controls.TextControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtDesMa_NVBH = new RALNOBEX.Controls.TextControl();
            this.txtMa_NVBH = new RALNOBEX.Controls.TextSearch();
            this.lblMa_NVBH = new RALNOBEX.Controls.LabelControl();
            this.txtDesMa_NVGH = new RALNOBEX.Controls.TextControl();
            this.txtMa_NVGH = new RALNOBEX.Controls.TextSearch();
            this.lblMa_NVGH = new RALNOBEX.Controls.LabelControl();
            this.numMonthsPerColumn = new RALNOBEX.Controls.TextNumeric();
            this.lblMonthsPerColumn = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.numMonthsPerColumn);
            this.ReportContainer.Panel1.Controls.Add(this.lblMonthsPerColumn);
            this.ReportContainer.Panel1.Controls.Add(this.txtDesMa_NVGH);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_NVGH);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_NVGH);
            this.ReportContainer.Panel1.Controls.Add(this.txtDesMa_NVBH);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_NVBH);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_NVBH);
            this.ReportContainer.Panel1.Controls.Add(this.txtDesMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct_2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct_1);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct_1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct_2);
            this.ReportContainer.Panel1.Controls.Add(this.txtDesMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nh_Dt);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // txtDesMa_Nh_Dt
            // 
            this.txtDesMa_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesMa_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtDesMa_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDesMa_Nh_Dt.CheckTextSearched = false;
            this.txtDesMa_Nh_Dt.Enabled = false;
            this.txtDesMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDesMa_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtDesMa_Nh_Dt.Location = new System.Drawing.Point(229, 109);
            this.txtDesMa_Nh_Dt.Name = "txtDesMa_Nh_Dt";
            this.txtDesMa_Nh_Dt.OldValue = null;
            this.txtDesMa_Nh_Dt.Size = new System.Drawing.Size(670, 13);
            this.txtDesMa_Nh_Dt.TabIndex = 7;
            this.txtDesMa_Nh_Dt.Value = resources.GetObject("txtDesMa_Nh_Dt.Value");
            // 
            // txtMa_Nh_Dt
            // 
            this.txtMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Dt.CheckTextSearched = false;
            this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Dt.EmptyIsValid = true;
            this.txtMa_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
            this.txtMa_Nh_Dt.FieldName = "";
            this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Dt.FoundIsValid = true;
            this.txtMa_Nh_Dt.Location = new System.Drawing.Point(123, 106);
            this.txtMa_Nh_Dt.MaxLength = 32;
            this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
            this.txtMa_Nh_Dt.OldValue = null;
            this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Dt.TabIndex = 5;
            this.txtMa_Nh_Dt.TableName = "DM_Nh_Dt";
            this.txtMa_Nh_Dt.TextDisplay = this.txtDesMa_Nh_Dt;
            this.txtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Dt.Value = resources.GetObject("txtMa_Nh_Dt.Value");
            // 
            // lblMa_Nh_Dt
            // 
            this.lblMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nh_Dt.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
            this.lblMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Nh_Dt.TabIndex = 87;
            this.lblMa_Nh_Dt.Text = "lblMa_Nh_Dt";
            this.lblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh_Dt.TextStringID = 332;
            // 
            // txtNgay_Ct_2
            // 
            this.txtNgay_Ct_2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct_2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct_2.Location = new System.Drawing.Point(351, 10);
            this.txtNgay_Ct_2.Mask = "00/00/0000";
            this.txtNgay_Ct_2.Name = "txtNgay_Ct_2";
            this.txtNgay_Ct_2.OldValue = null;
            this.txtNgay_Ct_2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct_2.TabIndex = 1;
            this.txtNgay_Ct_2.Value = resources.GetObject("txtNgay_Ct_2.Value");
            // 
            // lblNgay_Ct_1
            // 
            this.lblNgay_Ct_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct_1.Location = new System.Drawing.Point(245, 6);
            this.lblNgay_Ct_1.Name = "lblNgay_Ct_1";
            this.lblNgay_Ct_1.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct_1.TabIndex = 97;
            this.lblNgay_Ct_1.Text = "lblNgay_Ct_1";
            this.lblNgay_Ct_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct_1.TextStringID = 272;
            // 
            // txtNgay_Ct_1
            // 
            this.txtNgay_Ct_1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct_1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct_1.Location = new System.Drawing.Point(123, 10);
            this.txtNgay_Ct_1.Mask = "00/00/0000";
            this.txtNgay_Ct_1.Name = "txtNgay_Ct_1";
            this.txtNgay_Ct_1.OldValue = null;
            this.txtNgay_Ct_1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct_1.TabIndex = 0;
            this.txtNgay_Ct_1.Value = resources.GetObject("txtNgay_Ct_1.Value");
            // 
            // lblNgay_Ct_2
            // 
            this.lblNgay_Ct_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct_2.Location = new System.Drawing.Point(12, 6);
            this.lblNgay_Ct_2.Name = "lblNgay_Ct_2";
            this.lblNgay_Ct_2.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct_2.TabIndex = 98;
            this.lblNgay_Ct_2.Text = "lblNgay_Ct_2";
            this.lblNgay_Ct_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct_2.TextStringID = 273;
            // 
            // txtDesMa_Bp
            // 
            this.txtDesMa_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesMa_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtDesMa_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDesMa_Bp.CheckTextSearched = false;
            this.txtDesMa_Bp.Enabled = false;
            this.txtDesMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDesMa_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtDesMa_Bp.Location = new System.Drawing.Point(229, 141);
            this.txtDesMa_Bp.Name = "txtDesMa_Bp";
            this.txtDesMa_Bp.OldValue = null;
            this.txtDesMa_Bp.Size = new System.Drawing.Size(670, 13);
            this.txtDesMa_Bp.TabIndex = 5;
            this.txtDesMa_Bp.Value = resources.GetObject("txtDesMa_Bp.Value");
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ten_Bp";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(123, 138);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 6;
            this.txtMa_Bp.TableName = "DM_Bp";
            this.txtMa_Bp.TextDisplay = this.txtDesMa_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Bp.TabIndex = 105;
            this.lblMa_Bp.Text = "lblMa_Bp";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 427;
            // 
            // txtDesMa_NVBH
            // 
            this.txtDesMa_NVBH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesMa_NVBH.BackColor = System.Drawing.SystemColors.Control;
            this.txtDesMa_NVBH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDesMa_NVBH.CheckTextSearched = false;
            this.txtDesMa_NVBH.Enabled = false;
            this.txtDesMa_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDesMa_NVBH.ForeColor = System.Drawing.Color.Blue;
            this.txtDesMa_NVBH.Location = new System.Drawing.Point(229, 45);
            this.txtDesMa_NVBH.Name = "txtDesMa_NVBH";
            this.txtDesMa_NVBH.OldValue = null;
            this.txtDesMa_NVBH.Size = new System.Drawing.Size(670, 13);
            this.txtDesMa_NVBH.TabIndex = 9;
            this.txtDesMa_NVBH.Value = resources.GetObject("txtDesMa_NVBH.Value");
            // 
            // txtMa_NVBH
            // 
            this.txtMa_NVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NVBH.CheckTextSearched = false;
            this.txtMa_NVBH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NVBH.EmptyIsValid = true;
            this.txtMa_NVBH.FieldDisplay = "Ten_NVBH";
            this.txtMa_NVBH.FieldName = "";
            this.txtMa_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVBH.FoundIsValid = true;
            this.txtMa_NVBH.Location = new System.Drawing.Point(123, 42);
            this.txtMa_NVBH.MaxLength = 32;
            this.txtMa_NVBH.Name = "txtMa_NVBH";
            this.txtMa_NVBH.OldValue = null;
            this.txtMa_NVBH.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NVBH.TabIndex = 3;
            this.txtMa_NVBH.TableName = "DM_NVBH";
            this.txtMa_NVBH.TextDisplay = this.txtDesMa_NVBH;
            this.txtMa_NVBH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NVBH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NVBH.Value = resources.GetObject("txtMa_NVBH.Value");
            // 
            // lblMa_NVBH
            // 
            this.lblMa_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_NVBH.Location = new System.Drawing.Point(12, 38);
            this.lblMa_NVBH.Name = "lblMa_NVBH";
            this.lblMa_NVBH.Size = new System.Drawing.Size(100, 28);
            this.lblMa_NVBH.TabIndex = 108;
            this.lblMa_NVBH.Text = "lblMa_NVBH";
            this.lblMa_NVBH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NVBH.TextStringID = 425;
            // 
            // txtDesMa_NVGH
            // 
            this.txtDesMa_NVGH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesMa_NVGH.BackColor = System.Drawing.SystemColors.Control;
            this.txtDesMa_NVGH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDesMa_NVGH.CheckTextSearched = false;
            this.txtDesMa_NVGH.Enabled = false;
            this.txtDesMa_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDesMa_NVGH.ForeColor = System.Drawing.Color.Blue;
            this.txtDesMa_NVGH.Location = new System.Drawing.Point(229, 77);
            this.txtDesMa_NVGH.Name = "txtDesMa_NVGH";
            this.txtDesMa_NVGH.OldValue = null;
            this.txtDesMa_NVGH.Size = new System.Drawing.Size(670, 13);
            this.txtDesMa_NVGH.TabIndex = 110;
            this.txtDesMa_NVGH.Value = resources.GetObject("txtDesMa_NVGH.Value");
            // 
            // txtMa_NVGH
            // 
            this.txtMa_NVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NVGH.CheckTextSearched = false;
            this.txtMa_NVGH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NVGH.EmptyIsValid = true;
            this.txtMa_NVGH.FieldDisplay = "Ten_NVGH";
            this.txtMa_NVGH.FieldName = "";
            this.txtMa_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVGH.FoundIsValid = true;
            this.txtMa_NVGH.Location = new System.Drawing.Point(123, 74);
            this.txtMa_NVGH.MaxLength = 32;
            this.txtMa_NVGH.Name = "txtMa_NVGH";
            this.txtMa_NVGH.OldValue = null;
            this.txtMa_NVGH.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NVGH.TabIndex = 4;
            this.txtMa_NVGH.TableName = "DM_NVGH";
            this.txtMa_NVGH.TextDisplay = this.txtDesMa_NVGH;
            this.txtMa_NVGH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NVGH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NVGH.Value = resources.GetObject("txtMa_NVGH.Value");
            // 
            // lblMa_NVGH
            // 
            this.lblMa_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_NVGH.Location = new System.Drawing.Point(12, 70);
            this.lblMa_NVGH.Name = "lblMa_NVGH";
            this.lblMa_NVGH.Size = new System.Drawing.Size(100, 28);
            this.lblMa_NVGH.TabIndex = 111;
            this.lblMa_NVGH.Text = "lblMa_NVGH";
            this.lblMa_NVGH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NVGH.TextStringID = 426;
            // 
            // numMonthsPerColumn
            // 
            this.numMonthsPerColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numMonthsPerColumn.Location = new System.Drawing.Point(602, 10);
            this.numMonthsPerColumn.Name = "numMonthsPerColumn";
            this.numMonthsPerColumn.NumericValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMonthsPerColumn.OldValue = null;
            this.numMonthsPerColumn.Size = new System.Drawing.Size(40, 20);
            this.numMonthsPerColumn.TabIndex = 2;
            this.numMonthsPerColumn.Text = "1";
            this.numMonthsPerColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMonthsPerColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.numMonthsPerColumn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMonthsPerColumn
            // 
            this.lblMonthsPerColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMonthsPerColumn.Location = new System.Drawing.Point(496, 6);
            this.lblMonthsPerColumn.Name = "lblMonthsPerColumn";
            this.lblMonthsPerColumn.Size = new System.Drawing.Size(100, 28);
            this.lblMonthsPerColumn.TabIndex = 112;
            this.lblMonthsPerColumn.Text = "lblMonthsPerColumn";
            this.lblMonthsPerColumn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMonthsPerColumn.TextStringID = 1596;
            // 
            // FormVTH01HDATViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Ma_Ct like \'XTRA%\'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVTH01HDATViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Defines a fixed ten-column layout: four descriptive columns and a single set of the six
        /// value columns without serial suffixes. OnMakeReport replaces this with a per-period
        /// layout and calls base.OnGenerateColumns directly, so this override does not overwrite
        /// that layout.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clears first so repeated calls do not add the Ten_Nh_Dt/Ten_Nh_Dt2 language pair
            // more than once.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Nh_Dt"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Nh_Dt2"));
            // Each row holds a field name, a caption built from text-string IDs, a .NET type name,
            // a numeric format or null, a flag, and a width.
            object[][] LocalColNames = new object[][]
			{
				new object[]
				{
					"Ten_Nh_Dt",
					this.EZInstance.GetTextString(340, false) + " / " + this.EZInstance.GetTextString(644, true),
					"System.String",
					null,
					false,
					80
				},
				new object[]
				{
					"So_Ct",
					this.EZInstance.GetTextString(340, false) + " / " + this.EZInstance.GetTextString(1184, false) + " / " + this.EZInstance.GetTextString(622, true),
					"System.String",
					null,
					false,
					250
				},
				new object[]
				{
					"Ten_Ct2",
					this.EZInstance.GetTextString(340, false) + " / " + this.EZInstance.GetTextString(1184, false) + " / " + this.EZInstance.GetTextString(623, true),
					"System.String",
					null,
					false,
					250
				},
				new object[]
				{
					"Ngay_Ct",
					this.EZInstance.GetTextString(340, false) + " / " + this.EZInstance.GetTextString(334, true),
					"System.String",
					null,
					false,
					40
				},
				new object[]
				{
					"So_Luong",
					this.EZInstance.GetTextString(335, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.Quantity,
					false,
					90
				},
				new object[]
				{
					"T_Tien_Nt",
					this.EZInstance.GetTextString(1371, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]
				{
					"VAT_Nt",
					this.EZInstance.GetTextString(570, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]
				{
					"Giam_TT_Nt",
					this.EZInstance.GetTextString(354, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]
				{
					"T_Thue_CK_Nt",
					this.EZInstance.GetTextString(403, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]
				{
					"TT_Nt",
					this.EZInstance.GetTextString(1372, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				}
			};
            this.LocalColNames = LocalColNames;
            // The base builds the grid columns from LocalColNames, so the array has to be assigned
            // before this call.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Saves the range, builds the date caption, loads the data, and then sets out columns so
        /// the grid has the four descriptive columns plus six value columns for each period.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Casts straight to DateTime, so both date boxes must hold a date at this point.
            this.EZInstance.StartWorkingDate = (DateTime)this.txtNgay_Ct_1.Value;
            this.EZInstance.EndWorkingDate = (DateTime)this.txtNgay_Ct_2.Value;
            // Builds the caption such as "<label 273>: 01/01/2024; <label 1322>: 31/03/2024",
            // which OnPrint then prints as the first line under the title.
            this.DateTimeString = string.Concat(new string[]
			{
				this.EZInstance.GetReportString(273),
				": ",
				string.Format("{0:dd/MM/yyyy}", this.txtNgay_Ct_1.Value),
				"; ",
				this.EZInstance.GetReportString(1322),
				": ",
				string.Format("{0:dd/MM/yyyy}", this.txtNgay_Ct_2.Value)
			});
            NorvaVel.ReportDataAccess obj_ReportDataAccess = new NorvaVel.ReportDataAccess();
            // The filters go in by position, taking on-screen picker values and the dialog fields
            // side by side, so the argument order must match VTH01HDA_Get exactly. The
            // months-per-column value is passed unclamped, while the loops below clamp it.
            this.LocalTable = obj_ReportDataAccess.VTH01HDA_Get(this.EZInstance.Subsidiaries, this._Ma_Ct_List, this.txtNgay_Ct_1.Value, this.txtNgay_Ct_2.Value, this._So_Ct1, this._So_Ct2, this._TTien_Nt1, this._TTien_Nt2, this._Ma_Nh_Dt, this.txtMa_Bp.Value, this.txtMa_NVBH.Value, this.txtMa_NVGH.Value, this.txtMa_Nh_Dt.Value, this._Ma_Bp, this._Ma_NVBH, this._Ma_NVGH, this._Ma_Hd, this._Ma_Km, this._Ma_Nx, this.numMonthsPerColumn.Value, EZInstance.DefLanguage);
            // Starts from just the four descriptive columns; the loop below adds the value columns
            // one period at a time.
            object[][] LocalColNames = new object[][]
			{
				new object[]
				{
					"Ten_Nh_Dt",
					this.EZInstance.GetTextString(340, false) + " / " + this.EZInstance.GetTextString(644, true),
					"System.String",
					null,
					false,
					80
				},
				new object[]
				{
					"So_Ct",
					this.EZInstance.GetTextString(340, false) + " / " + this.EZInstance.GetTextString(1184, false) + " / " + this.EZInstance.GetTextString(622, true),
					"System.String",
					null,
					false,
					250
				},
				new object[]
				{
					"Ten_Ct2",
					this.EZInstance.GetTextString(340, false) + " / " + this.EZInstance.GetTextString(1184, false) + " / " + this.EZInstance.GetTextString(623, true),
					"System.String",
					null,
					false,
					250
				},
				new object[]
				{
					"Ngay_Ct",
					this.EZInstance.GetTextString(340, false) + " / " + this.EZInstance.GetTextString(334, true),
					"System.String",
					null,
					false,
					40
				}
			};
            this.LocalColNames = LocalColNames;
            // Period cursor: on each pass it is moved to the period's last day, then one day past
            // it.
            object objChangedDate = this.txtNgay_Ct_1.Value;
            int i = 0;
            string Serial = string.Empty;
            // The (int) cast truncates any fraction, and Math.Max keeps the step at one month or
            // more, so a 0 or negative entry cannot stop the cursor from moving.
            int monthsPerColumn = Math.Max(1, (int)this.numMonthsPerColumn.NumericValue);
            // The comparison is strict, so a range whose start equals its end produces no period
            // columns.
            while ((DateTime)objChangedDate < (DateTime)this.txtNgay_Ct_2.Value)
            {
                i++;
                Serial = i.ToString();
                // The two conditional inserts pad the serial to three digits: 1 gives "001", 12
                // gives "012", and 123 or higher is left as is. This yields field names such as
                // So_Luong001, which must match the columns VTH01HDA_Get returns.
                Serial = ((Serial.Length < 3) ? Serial.Insert(0, "0") : Serial);
                Serial = ((Serial.Length < 3) ? Serial.Insert(0, "0") : Serial);
                // With months=1 and a 01/01 to 31/03 range, pass 1 gives 01/02 minus one day,
                // which is 31/01, then the cursor moves to 01/02. Pass 2 ends on the last day of
                // February. Pass 3 ends on 31/03 and moves to 01/04, which stops the loop, giving
                // three periods and 18 columns.
                DateTime lastDay = ((DateTime)objChangedDate).AddMonths(monthsPerColumn);
                objChangedDate = lastDay.AddDays(-1.0);
                // Clips the last period to the range end, so a partial last period still gets its
                // columns and the loop ends after it.
                objChangedDate = (((DateTime)objChangedDate > (DateTime)this.txtNgay_Ct_2.Value) ? this.txtNgay_Ct_2.Value : objChangedDate);
                // Each period adds the same six measures as OnGenerateColumns with the serial
                // appended, and their captions begin with the period number.
                this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[]
                {
                    "So_Luong" + Serial,
                    i.ToString() + " / " + this.EZInstance.GetTextString(335, true),
                    "System.Decimal",
                    EZInstance.TextNumericFormat.Quantity,
                    false,
                    90
                });
                this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[]
                {
                    "T_Tien_Nt" + Serial,
                    i.ToString() + " / " + this.EZInstance.GetTextString(1371, true),
                    "System.Decimal",
                    EZInstance.TextNumericFormat.LocalAmount,
                    false,
                    110
                });
                this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[]
                {
                    "VAT_Nt" + Serial,
                    i.ToString() + " / " + this.EZInstance.GetTextString(570, true),
                    "System.Decimal",
                    EZInstance.TextNumericFormat.LocalAmount,
                    false,
                    110
                });
                this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[]
                {
                    "Giam_TT_Nt" + Serial,
                    i.ToString() + " / " + this.EZInstance.GetTextString(354, true),
                    "System.Decimal",
                    EZInstance.TextNumericFormat.LocalAmount,
                    false,
                    110
                });
                this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[]
                {
                    "T_Thue_CK_Nt" + Serial,
                    i.ToString() + " / " + this.EZInstance.GetTextString(403, true),
                    "System.Decimal",
                    EZInstance.TextNumericFormat.LocalAmount,
                    false,
                    110
                });
                this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[]
                {
                    "TT_Nt" + Serial,
                    i.ToString() + " / " + this.EZInstance.GetTextString(1372, true),
                    "System.Decimal",
                    EZInstance.TextNumericFormat.LocalAmount,
                    false,
                    110
                });
                // Steps past the period's last day so the next period starts on the following day
                // and no day is counted twice.
                objChangedDate = ((DateTime)objChangedDate).AddDays(1.0);
            }
            // Calls the base directly to use the per-period LocalColNames; calling this class's
            // override would reset it to the fixed ten columns.
            base.OnGenerateColumns();
            base.OnMakeReport();
        }

        /// <summary>
        /// Opens a document viewer for the grid's current row, carrying over the date range, the
        /// screen pickers and every dialog filter.
        /// </summary>
        protected override void OnShowDetail()
        {
            // Reads So_Ct, Ma_Ct and TableID from the row behind the current grid row; all three
            // columns must be present in LocalTable.
            DataRow drwMaster = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object objID = drwMaster["So_Ct"];
            object objMa_Ct = drwMaster["Ma_Ct"];
            object objTableID = drwMaster["TableID"];
            // Rows with an empty So_Ct open nothing.
            bool flag = string.IsNullOrEmpty(objID.ToString());
            if (!flag)
            {
                FormVCT01HDViewer frmReport;
                // Both branches call the same 29-argument constructor. They differ only in where
                // objID and the trimmed Ma_Ct go relative to the picker values: with TableID
                // "CT41" they follow the txtMa_Bp pair, and otherwise they follow the txtMa_NVGH
                // and txtMa_NVBH pairs. Any change to the constructor signature has to be made in
                // both calls.
                if (objTableID.ToString() == "CT41")
                {
                    frmReport = new FormVCT01HDViewer(this.txtNgay_Ct_1.Value, this.txtNgay_Ct_2.Value, this._So_Ct1, this._So_Ct2, this._TTien_Nt1, this._TTien_Nt2, this._Ma_Nh_Dt, this._Ten_Nh_Dt, this.txtMa_Bp.Value, this.txtDesMa_Bp.Value, objID, objMa_Ct.ToString().Trim(), this.txtMa_NVBH.Value, this.txtDesMa_NVBH.Value, this.txtMa_Nh_Dt.Value, this.txtDesMa_Nh_Dt.Value, this._Ma_Bp, this._Ten_Bp, this._Ma_NVBH, this._Ten_NVBH, this._Ma_NVGH, this._Ten_NVGH, this._Ma_Hd, this._Ten_Hd, this._Ma_Km, this._Ten_Km, this._Ma_Nx, this._Ten_Nx, this.CurrencyIndex);
                }
                else
                {
                    frmReport = new FormVCT01HDViewer(this.txtNgay_Ct_1.Value, this.txtNgay_Ct_2.Value, this._So_Ct1, this._So_Ct2, this._TTien_Nt1, this._TTien_Nt2, this._Ma_Nh_Dt, this._Ten_Nh_Dt, this.txtMa_Bp.Value, this.txtDesMa_Bp.Value, this.txtMa_NVGH.Value, this.txtDesMa_NVGH.Value, this.txtMa_NVBH.Value, this.txtDesMa_NVBH.Value, objID, objMa_Ct.ToString().Trim(), this._Ma_Bp, this._Ten_Bp, this._Ma_NVBH, this._Ten_NVBH, this._Ma_NVGH, this._Ten_NVGH, this._Ma_Hd, this._Ten_Hd, this._Ma_Km, this._Ten_Km, this._Ma_Nx, this._Ten_Nx, this.CurrencyIndex);
                }
                // The child form gets its titles from text ID 1423 and is shown modeless with the
                // rtfVCT01HD report file.
                frmReport.TitleText = this.EZInstance.GetTextString(1423);
                frmReport.ReportTitle = this.EZInstance.GetReportString(1423);
                frmReport.ReportFile = "rtfVCT01HD";
                frmReport.Show();
            }
        }

        /// <summary>
        /// Builds an A4 landscape dynamic report from LocalTable and the grid, then hands it to
        /// OnPrintRuntime. It uses DateTimeString and the period layout that OnMakeReport set, so
        /// the report must be generated first.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            // Width of the fixed descriptive block on the first page: Ten_Nh_Dt covers 0 to 2.5,
            // So_Ct covers 2.5 to 9.88 (11.08 minus 3.7 is 7.38 wide), and Ngay_Ct covers 9.88 to
            // 11.08.
            double tmpTop = 11.08;
            // Slot counter for the pages added after the first: -1 means the next period needs a
            // new page, 0 is the left slot and 1 is the right slot.
            int j = -1;
            DynamicReportClass objDynamicReport = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, this.ReportTitle.ToUpper(), this.ReportSerial, this.LocalTable, this.DataGridBrowser, "exp_Ten_Q1");
            objDynamicReport.CreateDateTimeTextbox(this.DateTimeString);
            // Each picker adds a caption line only when its code is not empty, showing the merged
            // description and then the code in brackets.
            bool flag = !string.IsNullOrEmpty(this.txtMa_NVBH.Value.ToString());
            if (flag)
            {
                objDynamicReport.CreateDateTimeTextbox(string.Concat(new object[]
				{
					this.EZInstance.GetReportString(365),
					": ",
					this.EZInstance.MergeReportString(this.txtDesMa_NVBH.Value, this.txtMa_NVBH.GetFieldData("Ten_NVBH2")),
					" (",
					this.txtMa_NVBH.Value,
					")"
				}));
            }
            bool flag2 = !string.IsNullOrEmpty(this.txtMa_NVGH.Value.ToString());
            if (flag2)
            {
                objDynamicReport.CreateDateTimeTextbox(string.Concat(new object[]
				{
					this.EZInstance.GetReportString(426),
					": ",
					this.EZInstance.MergeReportString(this.txtDesMa_NVGH.Value, this.txtMa_NVGH.GetFieldData("Ten_NVGH2")),
					" (",
					this.txtMa_NVGH.Value,
					")"
				}));
            }
            bool flag3 = !string.IsNullOrEmpty(this.txtMa_Bp.Value.ToString());
            if (flag3)
            {
                objDynamicReport.CreateDateTimeTextbox(string.Concat(new object[]
				{
					this.EZInstance.GetReportString(325),
					": ",
					this.EZInstance.MergeReportString(this.txtDesMa_Bp.Value, this.txtMa_Bp.GetFieldData("Ten_Nh_Dt2")),
					" (",
					this.txtMa_Bp.Value,
					")"
				}));
            }
            // The 1.5 header band holds a title row at 0 to 0.5 and the column headings at 0.5 to
            // 1.0.
            objDynamicReport.HeaderBand.Height = 1.5;
            objDynamicReport.CreateHeaderTextbox(this.EZInstance.GetReportString(568), 0.0, 0.0, 11.08, 0.5);
            objDynamicReport.CreateColumn(this.EZInstance.GetReportString(644), "Ten_Nh_Dt", "exp_Ten_Nh_Dt", 0.0, 0.5, 2.5, 0.5, StiTextHorAlignment.Left, null);
            // So_Ct is given a merged expression of exp_So_Ct and exp_Ten_Ct2, which matches the
            // two document columns in the grid.
            objDynamicReport.CreateColumn(this.EZInstance.GetReportString(1184), "So_Ct", this.EZInstance.MergeReportString(new object[]
			{
				true,
				"exp_So_Ct",
				"exp_Ten_Ct2"
			}), 2.5, 0.5, tmpTop - 3.7, 0.5, StiTextHorAlignment.Left, null);
            objDynamicReport.CreateColumn(this.EZInstance.GetReportString(334), "Ngay_Ct", "exp_Ngay_Ct", tmpTop - 1.2, 0.5, 1.2, 0.5, StiTextHorAlignment.Left, null);
            objDynamicReport.PrintCreator(2.0, false);
            objDynamicReport.PrintChiefAccountant(17.7, false);
            object objChangedDate = this.txtNgay_Ct_1.Value;
            int i = 0;
            // The first period goes to the right of the fixed block: six columns of 2.77 give
            // 16.62, so it ends at 27.7. That is the page width that the right-slot columns on
            // later pages also fill up to.
            double ColumnLeftStart = 11.08;
            double TripletsWidth = 2.77;
            string Serial = string.Empty;
            // This loop has to produce the same periods and serials as the one in OnMakeReport, or
            // the expressions such as exp_So_Luong001_Q1 will not line up with the grid columns.
            int monthsPerColumn = Math.Max(1, (int)this.numMonthsPerColumn.NumericValue);
            while ((DateTime)objChangedDate < (DateTime)this.txtNgay_Ct_2.Value)
            {
                i++;
                Serial = i.ToString();
                Serial = ((Serial.Length < 3) ? Serial.Insert(0, "0") : Serial);
                Serial = ((Serial.Length < 3) ? Serial.Insert(0, "0") : Serial);
                DateTime lastDay = ((DateTime)objChangedDate).AddMonths(monthsPerColumn);
                objChangedDate = lastDay.AddDays(-1.0);
                objChangedDate = (((DateTime)objChangedDate > (DateTime)this.txtNgay_Ct_2.Value) ? this.txtNgay_Ct_2.Value : objChangedDate);
                // Only period 1 shares the first page with the fixed columns. The column names
                // passed here are running numbers, 1 to 6 for period 1, 7 to 12 for period 2, and
                // so on.
                if (i < 2)
                {
                    objDynamicReport.CreateHeaderTextbox(this.EZInstance.GetReportString(1738) + ": " + i.ToString(), ColumnLeftStart + (double)(i - 1) * TripletsWidth * 6.0, 0.0, TripletsWidth * 6.0, 0.5);
                    objDynamicReport.CreateColumn(this.EZInstance.GetReportString(335), ((i - 1) * 6 + 1).ToString(), "exp_So_Luong" + Serial + "_Q1", ColumnLeftStart + (double)(i - 1) * 6.0 * TripletsWidth, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
                    objDynamicReport.CreateColumn(this.EZInstance.GetReportString(1371), ((i - 1) * 6 + 2).ToString(), "exp_T_Tien_Nt" + Serial + "_Q1", ColumnLeftStart + (double)(i - 1) * 6.0 * TripletsWidth + TripletsWidth, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    objDynamicReport.CreateColumn(this.EZInstance.GetReportString(570), ((i - 1) * 6 + 3).ToString(), "exp_VAT_Nt" + Serial + "_Q1", ColumnLeftStart + (double)(i - 1) * 6.0 * TripletsWidth + TripletsWidth * 2.0, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    objDynamicReport.CreateColumn(this.EZInstance.GetReportString(354), ((i - 1) * 6 + 4).ToString(), "exp_Giam_TT_Nt" + Serial + "_Q1", ColumnLeftStart + (double)(i - 1) * 6.0 * TripletsWidth + TripletsWidth * 3.0, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    objDynamicReport.CreateColumn(this.EZInstance.GetReportString(403), ((i - 1) * 6 + 5).ToString(), "exp_T_Thue_CK_Nt" + Serial + "_Q1", ColumnLeftStart + (double)(i - 1) * 6.0 * TripletsWidth + TripletsWidth * 4.0, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    objDynamicReport.CreateColumn(this.EZInstance.GetReportString(1372), ((i - 1) * 6 + 6).ToString(), "exp_TT_Nt" + Serial + "_Q1", ColumnLeftStart + (double)(i - 1) * 6.0 * TripletsWidth + TripletsWidth * 5.0, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                }
                else
                {
                    // Later periods are narrower, 2.31 each, so six of them take up 13.86 and two
                    // periods fit on each landscape page.
                    TripletsWidth = 2.31;
                    bool flag6 = j == -1;
                    if (flag6)
                    {
                        // A new page starts for every odd-numbered extra period, and its header
                        // band needs the same 1.5 height as the first page.
                        objDynamicReport.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        objDynamicReport.HeaderBand.Height = 1.5;
                    }
                    j++;
                    // The left slot starts at 0 and the right slot at 13.86.
                    ColumnLeftStart = (double)j * TripletsWidth * 6.0;
                    if (j < 1)
                    {
                        objDynamicReport.CreateHeaderTextbox(this.EZInstance.GetReportString(1738) + ": " + i.ToString(), ColumnLeftStart, 0.0, TripletsWidth * 6.0, 0.5);
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(335), ((i - 1) * 6 + 1).ToString(), "exp_So_Luong" + Serial + "_Q1", ColumnLeftStart, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(1371), ((i - 1) * 6 + 2).ToString(), "exp_T_Tien_Nt" + Serial + "_Q1", ColumnLeftStart + TripletsWidth, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(570), ((i - 1) * 6 + 3).ToString(), "exp_VAT_Nt" + Serial + "_Q1", ColumnLeftStart + TripletsWidth * 2.0, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(354), ((i - 1) * 6 + 4).ToString(), "exp_Giam_TT_Nt" + Serial + "_Q1", ColumnLeftStart + TripletsWidth * 3.0, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(403), ((i - 1) * 6 + 5).ToString(), "exp_T_Thue_CK_Nt" + Serial + "_Q1", ColumnLeftStart + TripletsWidth * 4.0, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(1372), ((i - 1) * 6 + 6).ToString(), "exp_TT_Nt" + Serial + "_Q1", ColumnLeftStart + TripletsWidth * 5.0, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    }
                    else
                    {
                        // In the right slot, the header and last column are sized to fit the page:
                        // the header is 27.7 - 13.86 = 13.84 wide and TT_Nt is 13.84 - 11.55 =
                        // 2.29 wide.
                        objDynamicReport.CreateHeaderTextbox(this.EZInstance.GetReportString(1738) + ": " + i.ToString(), ColumnLeftStart, 0.0, 27.7 - ColumnLeftStart, 0.5);
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(335), ((i - 1) * 6 + 1).ToString(), "exp_So_Luong" + Serial + "_Q1", ColumnLeftStart, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(1371), ((i - 1) * 6 + 2).ToString(), "exp_T_Tien_Nt" + Serial + "_Q1", ColumnLeftStart + TripletsWidth, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(570), ((i - 1) * 6 + 3).ToString(), "exp_VAT_Nt" + Serial + "_Q1", ColumnLeftStart + TripletsWidth * 2.0, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(354), ((i - 1) * 6 + 4).ToString(), "exp_Giam_TT_Nt" + Serial + "_Q1", ColumnLeftStart + TripletsWidth * 3.0, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(403), ((i - 1) * 6 + 5).ToString(), "exp_T_Thue_CK_Nt" + Serial + "_Q1", ColumnLeftStart + TripletsWidth * 4.0, 0.5, TripletsWidth, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                        objDynamicReport.CreateColumn(this.EZInstance.GetReportString(1372), ((i - 1) * 6 + 6).ToString(), "exp_TT_Nt" + Serial + "_Q1", ColumnLeftStart + TripletsWidth * 5.0, 0.5, 27.7 - ColumnLeftStart - TripletsWidth * 5.0, 0.5, StiTextHorAlignment.Right, objDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                        // Resets the slot so the next period opens a new page.
                        j = -1;
                    }
                }
                objChangedDate = ((DateTime)objChangedDate).AddDays(1.0);
            }
            // The base shows or prints StimulRuntimeReport, and pb_Printed is passed through
            // unchanged.
            this.StimulRuntimeReport = objDynamicReport.DynamicReport;
            OnPrintRuntime(pb_Printed);
        }

        /// <summary>
        /// Runs the base handling first, then edits the extra criteria in a modal
        /// FormVTH01HDAExpress dialog.
        /// </summary>
        protected override void OnExpression()
        {
            base.OnExpression();
            FormVTH01HDAExpress frmExpress = new FormVTH01HDAExpress();
            // The dialog starts from the current values, so criteria chosen earlier are kept from
            // one use to the next.
            frmExpress.Ma_Ct_List = this._Ma_Ct_List;
            frmExpress.So_Ct1 = this._So_Ct1;
            frmExpress.So_Ct2 = this._So_Ct2;
            frmExpress.TTien_Nt1 = this._TTien_Nt1;
            frmExpress.TTien_Nt2 = this._TTien_Nt2;
            frmExpress.Ma_Bp = this._Ma_Bp;
            frmExpress.Ten_Bp = this._Ten_Bp;
            frmExpress.Ma_NVBH = this._Ma_NVBH;
            frmExpress.Ten_NVBH = this._Ten_NVBH;
            frmExpress.Ma_NVGH = this._Ma_NVGH;
            frmExpress.Ten_NVGH = this._Ten_NVGH;
            frmExpress.Ma_Hd = this._Ma_Hd;
            frmExpress.Ten_Hd = this._Ten_Hd;
            frmExpress.Ma_Nh_Dt = this._Ma_Nh_Dt;
            frmExpress.Ten_Nh_Dt = this._Ten_Nh_Dt;
            frmExpress.Ma_Km = this._Ma_Km;
            frmExpress.Ten_Km = this._Ten_Km;
            frmExpress.Ma_Nx = this._Ma_Nx;
            frmExpress.Ten_Nx = this._Ten_Nx;
            frmExpress.ShowDialog();
            // All nineteen values are copied back without checking how the dialog closed. They
            // only affect the data on the next OnMakeReport or detail view.
            this._Ma_Ct_List = frmExpress.Ma_Ct_List;
            this._So_Ct1 = frmExpress.So_Ct1;
            this._So_Ct2 = frmExpress.So_Ct2;
            this._TTien_Nt1 = frmExpress.TTien_Nt1;
            this._TTien_Nt2 = frmExpress.TTien_Nt2;
            this._Ma_Bp = frmExpress.Ma_Bp;
            this._Ten_Bp = frmExpress.Ten_Bp;
            this._Ma_NVBH = frmExpress.Ma_NVBH;
            this._Ten_NVBH = frmExpress.Ten_NVBH;
            this._Ma_NVGH = frmExpress.Ma_NVGH;
            this._Ten_NVGH = frmExpress.Ten_NVGH;
            this._Ma_Hd = frmExpress.Ma_Hd;
            this._Ten_Hd = frmExpress.Ten_Hd;
            this._Ma_Nh_Dt = frmExpress.Ma_Nh_Dt;
            this._Ten_Nh_Dt = frmExpress.Ten_Nh_Dt;
            this._Ma_Km = frmExpress.Ma_Km;
            this._Ten_Km = frmExpress.Ten_Km;
            this._Ma_Nx = frmExpress.Ma_Nx;
            this._Ten_Nx = frmExpress.Ten_Nx;
        }

        /// <summary>
        /// Exports the grid as a cross-tab. CrossTabNumber 6 matches the six value columns each
        /// period adds, and the first group starts at column index 3 with the tab title
        /// "ID_HIDE_TAB".
        /// </summary>
        protected override void OnExportToExcel()
        {
            RALNOBEX.Controls.FormExportToExcel objOut2Excel = new RALNOBEX.Controls.FormExportToExcel(this.Text, this.DataGridBrowser);
            objOut2Excel.CheckCrossTab = true;
            objOut2Excel.FirstTabColumn = 3;
            objOut2Excel.FirstTabTitle = "ID_HIDE_TAB";
            objOut2Excel.CrossTabNumber = 6;
            objOut2Excel.Show();
        }
    }
}
