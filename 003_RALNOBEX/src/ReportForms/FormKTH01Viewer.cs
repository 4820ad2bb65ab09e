/*
 * Builds a report viewer that collects filter values from its controls, loads a table through
 * ReportDataAccess.KTH01_Get and hands it to the FormReportViewer base for display. The form can
 * open with the working date range as defaults, or be constructed with every filter already set,
 * in which case it runs the report at once. OnMakeReport writes the chosen dates back to
 * EZInstance, builds the date caption and fills LocalTable before the base fills the grid.
 * OnGenerateColumns supplies column sets for local, foreign and both currencies, and
 * OnSendParameters passes filter captions to StimulReport. Double-clicking a row opens
 * FormKCT01Viewer with the current filters plus that row's first-column value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Overrides the base hooks for column generation, report making, drill-down and parameter
    /// passing; the base decides when each hook runs.
    /// </summary>
    public class FormKTH01Viewer : FormReportViewer
    {
        private IContainer components;
        /// <summary>
        /// Opens with empty filters except the dates, and does not load data until the base
        /// triggers OnMakeReport.
        /// </summary>
        public FormKTH01Viewer()
            : base()
        {
            InitializeComponent();
            //Suggested datetime filter
            txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            txtNgay_Ct2.Value = EZInstance.EndWorkingDate;
        }
        /// <summary>
        /// Fills every filter, then builds the report at once, so the form opens with data already
        /// shown.
        /// </summary>
        public FormKTH01Viewer(Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_Ma_Ct,
            Object ps_Tk, Object pi_Bac_Tk, Object ps_Tk_Du, Object ps_No_Co, Object ps_Ma_Dt,
            Object ps_Ma_Dt_Du, int pi_Loai_Tte)
            : base()
        {
            InitializeComponent();
            // Must be set before OnMakeReport, because KTH01_Get receives CurrencyIndex.
            CurrencyIndex = pi_Loai_Tte;
            // These raw objects later go through a DateTime cast in OnMakeReport, so callers must
            // pass DateTime values here.
            txtNgay_Ct1.Value = pd_Ngay_Ct1;
            txtNgay_Ct2.Value = pd_Ngay_Ct2;
            txtTk.Value = ps_Tk;
            txtBac_Tk.Value = pi_Bac_Tk;
            txtTk_Du.Value = ps_Tk_Du;
            txtNo_Co.Value = ps_No_Co;
            txtMa_Dt.Value = ps_Ma_Dt;
            txtMa_Dt_Du.Value = ps_Ma_Dt_Du;
            // The name captions are looked up from the lookup controls after their codes are set.
            // They use the same field key as those controls' FieldDisplay, which is also the
            // local-language column in OnGenerateColumns.
            txtTen_Tk.Value = txtTk.GetFieldData(StringDecryptor.Get(-1796316299));
            txtTen_Tk_Du.Value = txtTk_Du.GetFieldData(StringDecryptor.Get(-1796316299));
            txtTen_Dt.Value = txtMa_Dt.GetFieldData(StringDecryptor.Get(-1796308065));
            txtTen_Dt_Du.Value = txtMa_Dt_Du.GetFieldData(StringDecryptor.Get(-1796308065));
            // Runs the whole load here; the default constructor leaves this to the base.
            OnMakeReport();
        }
        /// <summary>
        /// Releases the designer container when one exists, then lets the base dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each TextSearch is linked through TextDisplay to a disabled, borderless
        /// TextControl that shows the found name. txtTk is the only lookup that does not set
        /// EmptyIsValid. Tab order runs from txtTk (0) to txtNgay_Ct2 (7). txtBac_Tk starts at
        /// decimal zero, built from four zero ints.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH01Viewer));
            PublicClass.DynamicFontColorClass DynamicFontColor1 = new PublicClass.DynamicFontColorClass();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.labNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.labNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Dt_Du = new RALNOBEX.Controls.TextControl();
            this.txtTen_Dt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Dt_Du = new RALNOBEX.Controls.TextSearch();
            this.labMa_Dt_Du = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.labMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.labNo_Co2 = new RALNOBEX.Controls.LabelControl();
            this.txtNo_Co = new RALNOBEX.Controls.TextOption();
            this.txtTen_Tk_Du = new RALNOBEX.Controls.TextControl();
            this.txtTen_Tk = new RALNOBEX.Controls.TextControl();
            this.txtTk_Du = new RALNOBEX.Controls.TextSearch();
            this.txtTk = new RALNOBEX.Controls.TextSearch();
            this.labTk_Du = new RALNOBEX.Controls.LabelControl();
            this.labTk = new RALNOBEX.Controls.LabelControl();
            this.txtBac_Tk = new RALNOBEX.Controls.TextNumeric();
            this.labBac_Tk = new RALNOBEX.Controls.LabelControl();
            this.labBac_Tk3 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtBac_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.labNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.labNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Dt_Du);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt_Du);
            this.ReportContainer.Panel1.Controls.Add(this.labMa_Dt_Du);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.labMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.labNo_Co2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNo_Co);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Tk_Du);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.txtTk_Du);
            this.ReportContainer.Panel1.Controls.Add(this.txtTk);
            this.ReportContainer.Panel1.Controls.Add(this.labTk_Du);
            this.ReportContainer.Panel1.Controls.Add(this.labBac_Tk3);
            this.ReportContainer.Panel1.Controls.Add(this.labBac_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.labTk);
            this.ReportContainer.SplitterDistance = 232;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 202);
            this.txtNgay_Ct2.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_Ct2.Name = StringDecryptor.Get(-1796281751);
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 7;
            this.txtNgay_Ct2.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // 
            // labNgay_Ct2
            // 
            this.labNgay_Ct2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labNgay_Ct2.Location = new System.Drawing.Point(245, 198);
            this.labNgay_Ct2.Name = StringDecryptor.Get(-1796281793);
            this.labNgay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.labNgay_Ct2.TabIndex = 116;
            this.labNgay_Ct2.Text = StringDecryptor.Get(-1796281811);
            this.labNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 202);
            this.txtNgay_Ct1.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_Ct1.Name = StringDecryptor.Get(-1796281644);
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 6;
            this.txtNgay_Ct1.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
            // 
            // labNgay_Ct1
            // 
            this.labNgay_Ct1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labNgay_Ct1.Location = new System.Drawing.Point(12, 198);
            this.labNgay_Ct1.Name = StringDecryptor.Get(-1796281622);
            this.labNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.labNgay_Ct1.TabIndex = 117;
            this.labNgay_Ct1.Text = StringDecryptor.Get(-1796281704);
            this.labNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNgay_Ct1.TextStringID = 273;
            // 
            // txtTen_Dt_Du
            // 
            this.txtTen_Dt_Du.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dt_Du.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dt_Du.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Dt_Du.CheckTextSearched = false;
            this.txtTen_Dt_Du.Enabled = false;
            this.txtTen_Dt_Du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_Dt_Du.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt_Du.Location = new System.Drawing.Point(229, 174);
            this.txtTen_Dt_Du.Name = StringDecryptor.Get(-1796423794);
            this.txtTen_Dt_Du.OldValue = null;
            this.txtTen_Dt_Du.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Dt_Du.TabIndex = 114;
            this.txtTen_Dt_Du.Value = resources.GetObject(StringDecryptor.Get(-1796423747));
            // 
            // txtTen_Dt
            // 
            this.txtTen_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Dt.CheckTextSearched = false;
            this.txtTen_Dt.Enabled = false;
            this.txtTen_Dt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt.Location = new System.Drawing.Point(229, 46);
            this.txtTen_Dt.Name = StringDecryptor.Get(-1796279499);
            this.txtTen_Dt.OldValue = null;
            this.txtTen_Dt.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Dt.TabIndex = 115;
            this.txtTen_Dt.Value = resources.GetObject(StringDecryptor.Get(-1796279515));
            // 
            // txtMa_Dt_Du
            // 
            this.txtMa_Dt_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt_Du.CheckTextSearched = false;
            this.txtMa_Dt_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt_Du.EmptyIsValid = true;
            this.txtMa_Dt_Du.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.txtMa_Dt_Du.FieldName = string.Empty;
            this.txtMa_Dt_Du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Dt_Du.FoundIsValid = true;
            this.txtMa_Dt_Du.Location = new System.Drawing.Point(123, 170);
            this.txtMa_Dt_Du.MaxLength = 32;
            this.txtMa_Dt_Du.Name = StringDecryptor.Get(-1796423688);
            this.txtMa_Dt_Du.OldValue = null;
            this.txtMa_Dt_Du.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt_Du.TabIndex = 5;
            this.txtMa_Dt_Du.TableName = StringDecryptor.Get(-1796308008);
            this.txtMa_Dt_Du.TextDisplay = this.txtTen_Dt_Du;
            this.txtMa_Dt_Du.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt_Du.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt_Du.Value = resources.GetObject(StringDecryptor.Get(-1796423706));
            // 
            // labMa_Dt_Du
            // 
            this.labMa_Dt_Du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labMa_Dt_Du.Location = new System.Drawing.Point(12, 166);
            this.labMa_Dt_Du.Name = StringDecryptor.Get(-1796426740);
            this.labMa_Dt_Du.Size = new System.Drawing.Size(100, 28);
            this.labMa_Dt_Du.TabIndex = 113;
            this.labMa_Dt_Du.Text = StringDecryptor.Get(-1796423901);
            this.labMa_Dt_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMa_Dt_Du.TextStringID = 1335;
            // 
            // txtMa_Dt
            // 
            this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt.CheckTextSearched = false;
            this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt.EmptyIsValid = true;
            this.txtMa_Dt.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.txtMa_Dt.FieldName = string.Empty;
            this.txtMa_Dt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Dt.FoundIsValid = true;
            this.txtMa_Dt.Location = new System.Drawing.Point(123, 42);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = StringDecryptor.Get(-1796328300);
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt.TabIndex = 1;
            this.txtMa_Dt.TableName = StringDecryptor.Get(-1796308008);
            this.txtMa_Dt.TextDisplay = this.txtTen_Dt;
            this.txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = resources.GetObject(StringDecryptor.Get(-1796328313));
            // 
            // labMa_Dt
            // 
            this.labMa_Dt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labMa_Dt.Location = new System.Drawing.Point(12, 38);
            this.labMa_Dt.Name = StringDecryptor.Get(-1796328283);
            this.labMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.labMa_Dt.TabIndex = 112;
            this.labMa_Dt.Text = StringDecryptor.Get(-1796328108);
            this.labMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMa_Dt.TextStringID = 325;
            // 
            // labNo_Co2
            // 
            this.labNo_Co2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labNo_Co2.ForeColor = System.Drawing.Color.Blue;
            this.labNo_Co2.Location = new System.Drawing.Point(151, 70);
            this.labNo_Co2.Name = StringDecryptor.Get(-1796213179);
            this.labNo_Co2.Size = new System.Drawing.Size(670, 28);
            this.labNo_Co2.TabIndex = 111;
            this.labNo_Co2.Text = StringDecryptor.Get(-1796213131);
            this.labNo_Co2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNo_Co2.TextStringID = 500;
            // 
            // txtNo_Co
            // 
            this.txtNo_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNo_Co.CheckTextSearched = false;
            this.txtNo_Co.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNo_Co.InputMask = StringDecryptor.Get(-1796325423);
            this.txtNo_Co.Location = new System.Drawing.Point(123, 74);
            this.txtNo_Co.Name = StringDecryptor.Get(-1796213166);
            this.txtNo_Co.OldValue = null;
            this.txtNo_Co.Size = new System.Drawing.Size(22, 20);
            this.txtNo_Co.TabIndex = 2;
            this.txtNo_Co.Text = StringDecryptor.Get(-1796325435);
            this.txtNo_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNo_Co.Value = StringDecryptor.Get(-1796325435);
            // 
            // txtTen_Tk_Du
            // 
            this.txtTen_Tk_Du.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Tk_Du.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk_Du.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk_Du.CheckTextSearched = false;
            this.txtTen_Tk_Du.Enabled = false;
            this.txtTen_Tk_Du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_Tk_Du.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk_Du.Location = new System.Drawing.Point(229, 142);
            this.txtTen_Tk_Du.Name = StringDecryptor.Get(-1796222136);
            this.txtTen_Tk_Du.OldValue = null;
            this.txtTen_Tk_Du.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Tk_Du.TabIndex = 109;
            this.txtTen_Tk_Du.Value = resources.GetObject(StringDecryptor.Get(-1796222089));
            // 
            // txtTen_Tk
            // 
            this.txtTen_Tk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Tk.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk.CheckTextSearched = false;
            this.txtTen_Tk.Enabled = false;
            this.txtTen_Tk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_Tk.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk.Location = new System.Drawing.Point(229, 14);
            this.txtTen_Tk.Name = StringDecryptor.Get(-1796222449);
            this.txtTen_Tk.OldValue = null;
            this.txtTen_Tk.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Tk.TabIndex = 110;
            this.txtTen_Tk.Value = resources.GetObject(StringDecryptor.Get(-1796222401));
            // 
            // txtTk_Du
            // 
            this.txtTk_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_Du.CheckTextSearched = false;
            this.txtTk_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_Du.EmptyIsValid = true;
            this.txtTk_Du.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtTk_Du.FieldName = string.Empty;
            this.txtTk_Du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTk_Du.FoundIsValid = true;
            this.txtTk_Du.Location = new System.Drawing.Point(123, 138);
            this.txtTk_Du.MaxLength = 32;
            this.txtTk_Du.Name = StringDecryptor.Get(-1796222292);
            this.txtTk_Du.OldValue = null;
            this.txtTk_Du.Size = new System.Drawing.Size(100, 20);
            this.txtTk_Du.TabIndex = 4;
            this.txtTk_Du.TableName = StringDecryptor.Get(-1796298596);
            this.txtTk_Du.TextDisplay = this.txtTen_Tk_Du;
            this.txtTk_Du.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_Du.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_Du.Value = resources.GetObject(StringDecryptor.Get(-1796222113));
            // 
            // txtTk
            // 
            this.txtTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk.CheckTextSearched = false;
            this.txtTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtTk.FieldName = string.Empty;
            this.txtTk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTk.FoundIsValid = true;
            this.txtTk.Location = new System.Drawing.Point(123, 10);
            this.txtTk.MaxLength = 32;
            this.txtTk.Name = StringDecryptor.Get(-1796222423);
            this.txtTk.OldValue = null;
            this.txtTk.Size = new System.Drawing.Size(100, 20);
            this.txtTk.TabIndex = 0;
            this.txtTk.TableName = StringDecryptor.Get(-1796298596);
            this.txtTk.TextDisplay = this.txtTen_Tk;
            this.txtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk.Value = resources.GetObject(StringDecryptor.Get(-1796222243));
            // 
            // labTk_Du
            // 
            this.labTk_Du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labTk_Du.Location = new System.Drawing.Point(12, 134);
            this.labTk_Du.Name = StringDecryptor.Get(-1796222236);
            this.labTk_Du.Size = new System.Drawing.Size(100, 28);
            this.labTk_Du.TabIndex = 108;
            this.labTk_Du.Text = StringDecryptor.Get(-1796222313);
            this.labTk_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labTk_Du.TextStringID = 417;
            // 
            // labTk
            // 
            this.labTk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labTk.Location = new System.Drawing.Point(12, 6);
            this.labTk.Name = StringDecryptor.Get(-1796222261);
            this.labTk.Size = new System.Drawing.Size(100, 28);
            this.labTk.TabIndex = 106;
            this.labTk.Text = StringDecryptor.Get(-1796222209);
            this.labTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labTk.TextStringID = 416;
            // 
            // txtBac_Tk
            // 
            this.txtBac_Tk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtBac_Tk.Location = new System.Drawing.Point(123, 106);
            this.txtBac_Tk.Name = StringDecryptor.Get(-1796429585);
            this.txtBac_Tk.NumericPrecision = 2;
            this.txtBac_Tk.NumericScaleOnFocus = 0;
            this.txtBac_Tk.NumericScaleOnLostFocus = 0;
            RALNOBEX.Controls.TextNumeric textBac_Tk = this.txtBac_Tk;
            int[] textBac_Tk_NumericValue = new int[] {
        0,
        0,
        0,
        0};
            textBac_Tk.NumericValue = new decimal(textBac_Tk_NumericValue);
            this.txtBac_Tk.OldValue = null;
            this.txtBac_Tk.Size = new System.Drawing.Size(22, 20);
            this.txtBac_Tk.TabIndex = 3;
            this.txtBac_Tk.Text = StringDecryptor.Get(-1796290526);
            this.txtBac_Tk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBac_Tk.Value = resources.GetObject(StringDecryptor.Get(-1796429665));
            this.txtBac_Tk.ZeroIsShown = true;
            // 
            // labBac_Tk
            // 
            this.labBac_Tk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labBac_Tk.Location = new System.Drawing.Point(12, 70);
            this.labBac_Tk.Name = StringDecryptor.Get(-1796234872);
            this.labBac_Tk.Size = new System.Drawing.Size(100, 28);
            this.labBac_Tk.TabIndex = 107;
            this.labBac_Tk.Text = StringDecryptor.Get(-1796216414);
            this.labBac_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labBac_Tk.TextStringID = 464;
            // 
            // labBac_Tk3
            // 
            this.labBac_Tk3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labBac_Tk3.Location = new System.Drawing.Point(12, 102);
            this.labBac_Tk3.Name = StringDecryptor.Get(-1796429687);
            this.labBac_Tk3.Size = new System.Drawing.Size(100, 28);
            this.labBac_Tk3.TabIndex = 107;
            this.labBac_Tk3.Text = StringDecryptor.Get(-1796429639);
            this.labBac_Tk3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labBac_Tk3.TextStringID = 1311;
            // 
            // FormKTH01Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColor1.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            DynamicFontColor1.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColor1);
            this.Name = StringDecryptor.Get(-1796465723);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Defines the column sets the base reads when it builds the grid columns.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first, so repeated generation does not add the two language fields twice.
            DynamicLanguageColumns.Clear();

            //Add language column
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796316299)));
            // The pair tells the base which field to show for each interface language.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796316314)));

            //Generate local column names
            Object[][] aLocalColNames =
            {
                new object[]{ StringDecryptor.Get(-1796315715), EZInstance.GetTextString(416, false)+StringDecryptor.Get(-1796290763)+ EZInstance.GetTextString(313,true), StringDecryptor.Get(-1796289685), null },
                new object[]{ StringDecryptor.Get(-1796316299), EZInstance.GetTextString(416, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622,true), StringDecryptor.Get(-1796317901), null },
                new object[]{ StringDecryptor.Get(-1796316314), EZInstance.GetTextString(416, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623,true), StringDecryptor.Get(-1796317901), null },
                new object[]{ StringDecryptor.Get(-1796231630), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ StringDecryptor.Get(-1796234913), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount }
            };
            // Each row holds four items: field key, caption from joined text strings, a format
            // key, and a numeric format (null for non-amount columns). There are five rows: three
            // descriptive columns, then the two local amount columns.
            LocalColNames = aLocalColNames;

            //Generate foreign column names
            Object[][] aForeignColNames =
            {
                new object[]{ StringDecryptor.Get(-1796315715), EZInstance.GetTextString(416, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(313,true), StringDecryptor.Get(-1796289685), null },
                new object[]{ StringDecryptor.Get(-1796316299), EZInstance.GetTextString(416, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622,true), StringDecryptor.Get(-1796317901), null },
                new object[]{ StringDecryptor.Get(-1796316314), EZInstance.GetTextString(416, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623,true), StringDecryptor.Get(-1796317901), null },
                new object[]{ StringDecryptor.Get(-1796425786), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount },
                new object[]{ StringDecryptor.Get(-1796425735), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount }
            };
            // These are the same first three rows as the local set; only the two amount rows
            // differ, using different field keys and ForeignAmount.
            ForeignColNames = aForeignColNames;

            //Generate both currencies columns
            Object[][] aBothCurrColNames =
            {
                new object[]{ StringDecryptor.Get(-1796315715), EZInstance.GetTextString(416, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(313,true), StringDecryptor.Get(-1796289685), null },
                new object[]{ StringDecryptor.Get(-1796316299), EZInstance.GetTextString(416, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622,true), StringDecryptor.Get(-1796317901), null },
                new object[]{ StringDecryptor.Get(-1796316314), EZInstance.GetTextString(416, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623,true), StringDecryptor.Get(-1796317901), null },
                new object[]{ StringDecryptor.Get(-1796231630), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763) +EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ StringDecryptor.Get(-1796234913), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763) +EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ StringDecryptor.Get(-1796425786), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763) +EZInstance.GetTextString(320, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount },
                new object[]{ StringDecryptor.Get(-1796425735), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763) +EZInstance.GetTextString(320, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount }
            };
            // This holds seven rows: both amount pairs, with DefaultCurrency or text 320 put into
            // the captions so the two pairs can be told apart.
            BothCurrColNames = aBothCurrColNames;

            //Next create the report columns
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Reads the filters from the controls, so the same path serves both the constructor and a
        /// user rerun.
        /// </summary>
        protected override void OnMakeReport()
        {
            //Pass from itemform to EZInstance
            EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
            // The casts need both date controls to hold DateTime values; other values throw here,
            // before any data is loaded.
            EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;

            //Set datetime filter string
            DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-1796285374) +
            string.Format(StringDecryptor.Get(-1796265110), txtNgay_Ct1.Value) + StringDecryptor.Get(-1796285374) +
            EZInstance.GetReportString(1322) + StringDecryptor.Get(-1796285374) +
            string.Format(StringDecryptor.Get(-1796265110), txtNgay_Ct2.Value);

            //Get data
            NorvaVel.ReportDataAccess dataAccess = new NorvaVel.ReportDataAccess();
            // The subsidiaries, language and currency come from shared state; all other filters
            // come from the controls as entered.
            LocalTable = dataAccess.KTH01_Get(EZInstance.Subsidiaries, txtNgay_Ct1.Value, txtNgay_Ct2.Value,
                string.Empty, txtTk.Value, txtBac_Tk.Value, txtTk_Du.Value, txtNo_Co.Value,
                txtMa_Dt.Value, txtMa_Dt_Du.Value, EZInstance.DefLanguage, CurrencyIndex);

            //Generate report columns then Fill report data
            base.OnMakeReport();
        }

        /// <summary>
        /// Drill-down passes the date range, txtTk, txtNo_Co, both Dt codes and CurrencyIndex. It
        /// also passes this row's value in place of a Tk_Du filter, while txtBac_Tk and txtTk_Du
        /// are not forwarded.
        /// </summary>
        protected override void OnShowDetail() //Dblclick on a row
        {
            // The cast needs the grid rows to be DataRowView items bound from a table.
            DataRow dataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // Uses the field key of the first column in all three column sets.
            Object Ngay_Ct = dataRow[StringDecryptor.Get(-1796315715)];
            // A row with an empty value in that field opens nothing.
            if (string.IsNullOrEmpty(Ngay_Ct.ToString())) return;

            // The child form reloads its own data through its constructor, so it is shown already
            // filled.
            FormKCT01Viewer formKCT01 = new FormKCT01Viewer(txtNgay_Ct1.Value, txtNgay_Ct2.Value, string.Empty, txtTk.Value,
                Ngay_Ct, txtNo_Co.Value, txtMa_Dt.Value, txtMa_Dt_Du.Value, CurrencyIndex);
            formKCT01.TitleText = EZInstance.GetTextString(1336);
            formKCT01.ReportTitle = EZInstance.GetReportString(1336);
            formKCT01.ReportFile = StringDecryptor.Get(-1796465681);
            formKCT01.Show();
        }

        /// <summary>
        /// Each caption is built as a report label, a separator, the merged name pair, then the
        /// code in delimiters.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport[StringDecryptor.Get(-1796265193)] = DateTimeString;
            // The account caption is always sent, whether or not txtTk is filled.
            StimulReport[StringDecryptor.Get(-1796426723)] = EZInstance.GetReportString(416) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(txtTen_Tk.Value, txtTk.GetFieldData(StringDecryptor.Get(-1796316314))) + StringDecryptor.Get(-1796317646) + txtTk.Value + StringDecryptor.Get(-1796286286);
            // The optional filters add their parameter only when a code is entered, so an empty
            // filter leaves that parameter unset.
            if (!string.IsNullOrEmpty(txtMa_Dt.Value.ToString())) StimulReport[StringDecryptor.Get(-1796426429)] = EZInstance.GetReportString(325) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(txtTen_Dt.Value, txtMa_Dt.GetFieldData(StringDecryptor.Get(-1796255665))) + StringDecryptor.Get(-1796317646) + txtMa_Dt.Value + StringDecryptor.Get(-1796286286);
            if (!string.IsNullOrEmpty(txtTk_Du.Value.ToString())) StimulReport[StringDecryptor.Get(-1796424577)] = EZInstance.GetReportString(417) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(txtTen_Tk_Du.Value, txtTk_Du.GetFieldData(StringDecryptor.Get(-1796316314))) + StringDecryptor.Get(-1796317646) + txtTk_Du.Value + StringDecryptor.Get(-1796286286);
            if (!string.IsNullOrEmpty(txtMa_Dt_Du.Value.ToString())) StimulReport[StringDecryptor.Get(-1796424600)] = EZInstance.GetReportString(1335) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(txtTen_Dt_Du.Value, txtMa_Dt_Du.GetFieldData(StringDecryptor.Get(-1796255665))) + StringDecryptor.Get(-1796317646) + txtMa_Dt_Du.Value + StringDecryptor.Get(-1796286286);
        }

        /// <summary>
        /// These are the designer-created filter controls. Each Ten_ control only displays the name
        /// found by its matching lookup.
        /// </summary>
        private TextDate txtNgay_Ct2;
        private LabelControl labNgay_Ct2;
        private TextDate txtNgay_Ct1;
        private LabelControl labNgay_Ct1;
        private TextControl txtTen_Dt_Du;
        private TextControl txtTen_Dt;
        private TextSearch txtMa_Dt_Du;
        private LabelControl labMa_Dt_Du;
        private TextSearch txtMa_Dt;
        private LabelControl labMa_Dt;
        private LabelControl labNo_Co2;
        private TextOption txtNo_Co;
        private TextControl txtTen_Tk_Du;
        private TextControl txtTen_Tk;
        private TextSearch txtTk_Du;
        private LabelControl labTk_Du;
        private TextSearch txtTk;
        private LabelControl labTk;
        private TextNumeric txtBac_Tk;
        private LabelControl labBac_Tk;
        private LabelControl labBac_Tk3;
    }
}
