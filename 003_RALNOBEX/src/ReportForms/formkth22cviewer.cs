/*
 * Runs a filtered report in a Windows Forms viewer: a date range plus five optional lookup codes
 * select the rows that ReportDataAccess.KTH22_Get returns into LocalTable. Each constructor fills
 * the filter controls. The parameterized one takes them from the caller and builds the report at
 * once. OnMakeReport copies the dates back to the shared EZInstance working dates and builds the
 * period caption. OnSendParameters later reads that caption and the filter codes to fill report
 * parameters. OnGenerateColumns defines three column layouts (local, foreign, both currencies),
 * and OnShowDetail opens a detail viewer for the selected row with the same filters.
 */
namespace RALNOBEX.ReportForms {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;

    /// <summary>
    /// Each code filter is a set of three controls: a TextSearch for the code, a LabelControl
    /// caption, and a disabled blue TextControl set as the search box's TextDisplay that shows the
    /// looked-up name.
    /// </summary>
    public class FormKTH22CViewer : RALNOBEX.Controls.FormReportViewer {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private RALNOBEX.Controls.TextControl TB_Nh_Vt_Lb;
        private RALNOBEX.Controls.TextSearch TB_Ma_Nh_Vt;
        private RALNOBEX.Controls.LabelControl LB_Ma_Nh_Vt;

        private RALNOBEX.Controls.TextControl TB_Ma_Kho_Lb;
        private RALNOBEX.Controls.TextControl TB_KV_Kho_Lb;
        private RALNOBEX.Controls.TextSearch TB_KV_Kho;
        private RALNOBEX.Controls.LabelControl LB_KV_Kho;

        private RALNOBEX.Controls.TextSearch TB_Ma_Kho;
        private RALNOBEX.Controls.LabelControl LB_Ma_Kho;

        /// <summary>
        /// OnMakeReport casts both date controls' Value to DateTime, so they must hold a DateTime
        /// before a report is made.
        /// </summary>
        private RALNOBEX.Controls.TextDate TB_Ngay_Ct2;
        private RALNOBEX.Controls.LabelControl LB_Ngay_Ct2;

        private RALNOBEX.Controls.TextDate TB_Ngay_Ct1;
        private RALNOBEX.Controls.LabelControl LB_Ngay_Ct1;

        private RALNOBEX.Controls.TextControl TB_HH_Lb;
        private RALNOBEX.Controls.TextControl TB_KH_Lb;
        private RALNOBEX.Controls.TextSearch TB_Ma_Hang_Hoa;
        private RALNOBEX.Controls.LabelControl LB_Ma_Hang_Hoa;

        private RALNOBEX.Controls.TextSearch TB_Ma_Khach_Hang;
        private RALNOBEX.Controls.LabelControl LB_Ma_Khach_Hang;

        /// <summary>
        /// Sets up the form with default filters and does not build the report; the dates come from
        /// the shared working dates that OnMakeReport last stored.
        /// </summary>
        public FormKTH22CViewer() {
            InitializeComponent();
            TB_Ma_Nh_Vt.Value = "NH0000001";
            // Runs after the code is assigned, using the same field as the box's FieldDisplay
            // (TextString115), so the name label matches the preset code.
            TB_Nh_Vt_Lb.Value = TB_Ma_Nh_Vt.GetFieldData(EZInstance.TextString115);
            TB_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
            TB_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Arguments map by position, not by name: ps_Tk fills TB_Ma_Nh_Vt, ps_Ma_Bp fills
        /// TB_Ma_Hang_Hoa, ps_Ma_Hd fills TB_Ma_Khach_Hang, ps_Ma_Nh_Dt fills TB_Ma_Kho and
        /// ps_Ma_Dt fills TB_KV_Kho.
        /// </summary>
        public FormKTH22CViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte) {
            InitializeComponent();
            // Must be set before OnMakeReport below, which passes CurrencyIndex to KTH22_Get.
            CurrencyIndex = pi_Loai_Tte;
            TB_Ngay_Ct1.Value = pd_Ngay_Ct1;
            TB_Ngay_Ct2.Value = pd_Ngay_Ct2;
            TB_Ma_Nh_Vt.Value = ps_Tk;
            TB_Ma_Hang_Hoa.Value = ps_Ma_Bp;
            TB_Ma_Khach_Hang.Value = ps_Ma_Hd;
            TB_Ma_Kho.Value = ps_Ma_Nh_Dt;
            TB_KV_Kho.Value = ps_Ma_Dt;
            // Each name label is refreshed with the same field its search box uses as FieldDisplay
            // (115, 116, 330, 117, 329), after the codes have been assigned.
            TB_Nh_Vt_Lb.Value = TB_Ma_Nh_Vt.GetFieldData(EZInstance.TextString115);
            TB_HH_Lb.Value = TB_Ma_Hang_Hoa.GetFieldData(EZInstance.TextString116);
            TB_KH_Lb.Value = TB_Ma_Khach_Hang.GetFieldData(EZInstance.TextString330);
            TB_Ma_Kho_Lb.Value = TB_Ma_Kho.GetFieldData(EZInstance.TextString117);
            TB_KV_Kho_Lb.Value = TB_KV_Kho.GetFieldData(EZInstance.TextString329);
            // Building the report here means the two date arguments must unbox to DateTime; a null
            // or another type throws in OnMakeReport during construction.
            OnMakeReport();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH22CViewer));
            PublicClass.DynamicFontColorClass loDynamic_235 = new PublicClass.DynamicFontColorClass();
            TB_Nh_Vt_Lb = new RALNOBEX.Controls.TextControl();
            TB_Ma_Nh_Vt = new RALNOBEX.Controls.TextSearch();
            LB_Ma_Nh_Vt = new RALNOBEX.Controls.LabelControl();
            TB_KV_Kho_Lb = new RALNOBEX.Controls.TextControl();
            TB_KV_Kho = new RALNOBEX.Controls.TextSearch();
            LB_KV_Kho = new RALNOBEX.Controls.LabelControl();
            LB_Ma_Kho = new RALNOBEX.Controls.LabelControl();
            TB_Ma_Kho = new RALNOBEX.Controls.TextSearch();
            TB_Ma_Kho_Lb = new RALNOBEX.Controls.TextControl();
            TB_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            LB_Ngay_Ct2 = new RALNOBEX.Controls.LabelControl();
            TB_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            LB_Ngay_Ct1 = new RALNOBEX.Controls.LabelControl();
            TB_HH_Lb = new RALNOBEX.Controls.TextControl();
            TB_KH_Lb = new RALNOBEX.Controls.TextControl();
            TB_Ma_Hang_Hoa = new RALNOBEX.Controls.TextSearch();
            LB_Ma_Hang_Hoa = new RALNOBEX.Controls.LabelControl();
            TB_Ma_Khach_Hang = new RALNOBEX.Controls.TextSearch();
            LB_Ma_Khach_Hang = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(this.TB_HH_Lb);
            ReportContainer.Panel1.Controls.Add(this.TB_KH_Lb);
            ReportContainer.Panel1.Controls.Add(this.TB_Ma_Hang_Hoa);
            ReportContainer.Panel1.Controls.Add(this.LB_Ma_Hang_Hoa);
            ReportContainer.Panel1.Controls.Add(this.TB_Ma_Khach_Hang);
            ReportContainer.Panel1.Controls.Add(this.LB_Ma_Khach_Hang);
            ReportContainer.Panel1.Controls.Add(this.TB_Ngay_Ct2);
            ReportContainer.Panel1.Controls.Add(this.LB_Ngay_Ct2);
            ReportContainer.Panel1.Controls.Add(this.TB_Ngay_Ct1);
            ReportContainer.Panel1.Controls.Add(this.LB_Ngay_Ct1);
            ReportContainer.Panel1.Controls.Add(this.TB_Ma_Kho_Lb);
            ReportContainer.Panel1.Controls.Add(this.TB_KV_Kho_Lb);
            ReportContainer.Panel1.Controls.Add(this.TB_Ma_Kho);
            ReportContainer.Panel1.Controls.Add(this.LB_Ma_Kho);
            ReportContainer.Panel1.Controls.Add(this.TB_KV_Kho);
            ReportContainer.Panel1.Controls.Add(this.LB_KV_Kho);
            ReportContainer.Panel1.Controls.Add(this.TB_Nh_Vt_Lb);
            ReportContainer.Panel1.Controls.Add(this.TB_Ma_Nh_Vt);
            ReportContainer.Panel1.Controls.Add(this.LB_Ma_Nh_Vt);
            ReportContainer.SplitterDistance = 200;
            // 
            // TB_Nh_Vt_Lb
            // 
            this.TB_Nh_Vt_Lb.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.TB_Nh_Vt_Lb.BackColor = System.Drawing.SystemColors.Control;
            this.TB_Nh_Vt_Lb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_Nh_Vt_Lb.CheckTextSearched = false;
            this.TB_Nh_Vt_Lb.DisabledForeColor = System.Drawing.Color.Blue;
            this.TB_Nh_Vt_Lb.Enabled = false;
            this.TB_Nh_Vt_Lb.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_Nh_Vt_Lb.ForeColor = System.Drawing.Color.Blue;
            this.TB_Nh_Vt_Lb.Location = new System.Drawing.Point(229, 46);
            this.TB_Nh_Vt_Lb.Name = "TB_Nh_Vt_Lb";
            this.TB_Nh_Vt_Lb.OldValue = null;
            this.TB_Nh_Vt_Lb.Size = new System.Drawing.Size(458, 13);
            this.TB_Nh_Vt_Lb.TabIndex = 1;
            this.TB_Nh_Vt_Lb.Value = ((object)(resources.GetObject("TB_Nh_Vt_Lb.Value")));
            // 
            // TB_Ma_Nh_Vt
            // 
            this.TB_Ma_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_Ma_Nh_Vt.CheckTextSearched = false;
            this.TB_Ma_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.TB_Ma_Nh_Vt.FieldDisplay = EZInstance.TextString115;
            this.TB_Ma_Nh_Vt.FieldName = String.Empty;
            this.TB_Ma_Nh_Vt.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_Ma_Nh_Vt.FoundIsValid = true;
            this.TB_Ma_Nh_Vt.Location = new System.Drawing.Point(123, 42);
            this.TB_Ma_Nh_Vt.MaxLength = 32;
            this.TB_Ma_Nh_Vt.Name = "TB_Ma_Nh_Vt";
            this.TB_Ma_Nh_Vt.OldValue = null;
            this.TB_Ma_Nh_Vt.Size = new System.Drawing.Size(100, 20);
            this.TB_Ma_Nh_Vt.TabIndex = 2;
            this.TB_Ma_Nh_Vt.TableName = EZInstance.TableMaster12;
            this.TB_Ma_Nh_Vt.TextDisplay = TB_Nh_Vt_Lb;
            this.TB_Ma_Nh_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TB_Ma_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TB_Ma_Nh_Vt.Value = ((object)(resources.GetObject("TB_Ma_Nh_Vt.Value")));
            // 
            // LB_Ma_Nh_Vt
            // 
            this.LB_Ma_Nh_Vt.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.LB_Ma_Nh_Vt.Location = new System.Drawing.Point(12, 38);
            this.LB_Ma_Nh_Vt.Name = "LB_Ma_Nh_Vt";
            this.LB_Ma_Nh_Vt.Size = new System.Drawing.Size(100, 28);
            this.LB_Ma_Nh_Vt.TabIndex = 87;
            this.LB_Ma_Nh_Vt.Text = resources.GetString("LB_Ma_Nh_Vt.Text");
            this.LB_Ma_Nh_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_Ma_Nh_Vt.TextStringID = 416;
            // 
            // TB_KV_Kho_Lb
            // 
            this.TB_KV_Kho_Lb.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.TB_KV_Kho_Lb.BackColor = System.Drawing.SystemColors.Control;
            this.TB_KV_Kho_Lb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_KV_Kho_Lb.CheckTextSearched = false;
            this.TB_KV_Kho_Lb.DisabledForeColor = System.Drawing.Color.Blue;
            this.TB_KV_Kho_Lb.Enabled = false;
            this.TB_KV_Kho_Lb.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_KV_Kho_Lb.ForeColor = System.Drawing.Color.Blue;
            this.TB_KV_Kho_Lb.Location = new System.Drawing.Point(229, 174);
            this.TB_KV_Kho_Lb.Name = "TB_KV_Kho_Lb";
            this.TB_KV_Kho_Lb.OldValue = null;
            this.TB_KV_Kho_Lb.Size = new System.Drawing.Size(458, 13);
            this.TB_KV_Kho_Lb.TabIndex = 3;
            this.TB_KV_Kho_Lb.Value = ((object)(resources.GetObject("TB_KV_Kho_Lb.Value")));
            // 
            // TB_KV_Kho
            // 
            this.TB_KV_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_KV_Kho.CheckTextSearched = false;
            this.TB_KV_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.TB_KV_Kho.EmptyIsValid = true;
            this.TB_KV_Kho.FieldDisplay = EZInstance.TextString329;
            this.TB_KV_Kho.FieldName = String.Empty;
            this.TB_KV_Kho.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_KV_Kho.FoundIsValid = true;
            this.TB_KV_Kho.Location = new System.Drawing.Point(123, 170);
            this.TB_KV_Kho.MaxLength = 32;
            this.TB_KV_Kho.Name = "TB_KV_Kho";
            this.TB_KV_Kho.OldValue = null;
            this.TB_KV_Kho.Size = new System.Drawing.Size(100, 20);
            this.TB_KV_Kho.TabIndex = 6;
            this.TB_KV_Kho.TableName = EZInstance.TableMaster1;
            this.TB_KV_Kho.TextDisplay = this.TB_KV_Kho_Lb;
            this.TB_KV_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TB_KV_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TB_KV_Kho.Value = ((object)(resources.GetObject("TB_KV_Kho.Value")));
            // 
            // LB_KV_Kho
            // 
            this.LB_KV_Kho.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.LB_KV_Kho.Location = new System.Drawing.Point(12, 166);
            this.LB_KV_Kho.Name = "LB_KV_Kho";
            this.LB_KV_Kho.Size = new System.Drawing.Size(100, 28);
            this.LB_KV_Kho.TabIndex = 94;
            this.LB_KV_Kho.Text = resources.GetString("LB_KV_Kho.Text");
            this.LB_KV_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_KV_Kho.TextStringID = 325;
            // 
            // LB_Ma_Kho
            // 
            this.LB_Ma_Kho.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.LB_Ma_Kho.Location = new System.Drawing.Point(12, 134);
            this.LB_Ma_Kho.Name = "LB_Ma_Kho";
            this.LB_Ma_Kho.Size = new System.Drawing.Size(100, 28);
            this.LB_Ma_Kho.TabIndex = 94;
            this.LB_Ma_Kho.Text = resources.GetString("LB_Ma_Kho.Text");
            this.LB_Ma_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_Ma_Kho.TextStringID = 1040;
            // 
            // TB_Ma_Kho
            // 
            this.TB_Ma_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_Ma_Kho.CheckTextSearched = false;
            this.TB_Ma_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.TB_Ma_Kho.EmptyIsValid = true;
            this.TB_Ma_Kho.FieldDisplay = EZInstance.TextString117;
            this.TB_Ma_Kho.FieldName = String.Empty;
            this.TB_Ma_Kho.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_Ma_Kho.FoundIsValid = true;
            this.TB_Ma_Kho.Location = new System.Drawing.Point(123, 138);
            this.TB_Ma_Kho.MaxLength = 32;
            this.TB_Ma_Kho.Name = "TB_Ma_Kho";
            this.TB_Ma_Kho.OldValue = null;
            this.TB_Ma_Kho.Size = new System.Drawing.Size(100, 20);
            this.TB_Ma_Kho.TabIndex = 5;
            this.TB_Ma_Kho.TableName = EZInstance.TableMaster90;
            this.TB_Ma_Kho.TextDisplay = this.TB_Ma_Kho_Lb;
            this.TB_Ma_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TB_Ma_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TB_Ma_Kho.Value = ((object)(resources.GetObject("TB_Ma_Kho.Value")));
            // 
            // TB_Ma_Kho_Lb
            // 
            this.TB_Ma_Kho_Lb.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.TB_Ma_Kho_Lb.BackColor = System.Drawing.SystemColors.Control;
            this.TB_Ma_Kho_Lb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_Ma_Kho_Lb.CheckTextSearched = false;
            this.TB_Ma_Kho_Lb.DisabledForeColor = System.Drawing.Color.Blue;
            this.TB_Ma_Kho_Lb.Enabled = false;
            this.TB_Ma_Kho_Lb.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_Ma_Kho_Lb.ForeColor = System.Drawing.Color.Blue;
            this.TB_Ma_Kho_Lb.Location = new System.Drawing.Point(229, 142);
            this.TB_Ma_Kho_Lb.Name = "TB_Ma_Kho_Lb";
            this.TB_Ma_Kho_Lb.OldValue = null;
            this.TB_Ma_Kho_Lb.Size = new System.Drawing.Size(458, 13);
            this.TB_Ma_Kho_Lb.TabIndex = 5;
            this.TB_Ma_Kho_Lb.Value = ((object)(resources.GetObject("TB_Ma_Kho_Lb.Value")));
            // 
            // TB_Ngay_Ct2
            // 
            this.TB_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TB_Ngay_Ct2.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TB_Ngay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.TB_Ngay_Ct2.Mask = EZInstance.MaskDate;
            this.TB_Ngay_Ct2.Name = "TB_Ngay_Ct2";
            this.TB_Ngay_Ct2.OldValue = null;
            this.TB_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.TB_Ngay_Ct2.TabIndex = 1;
            this.TB_Ngay_Ct2.Value = ((object)(resources.GetObject("TB_Ngay_Ct2.Value")));
            // 
            // LB_Ngay_Ct2
            // 
            this.LB_Ngay_Ct2.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.LB_Ngay_Ct2.Location = new System.Drawing.Point(245, 6);
            this.LB_Ngay_Ct2.Name = "LB_Ngay_Ct2";
            this.LB_Ngay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.LB_Ngay_Ct2.TabIndex = 97;
            this.LB_Ngay_Ct2.Text = resources.GetString("LB_Ngay_Ct2.Text");
            this.LB_Ngay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LB_Ngay_Ct2.TextStringID = 272;
            // 
            // TB_Ngay_Ct1
            // 
            this.TB_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TB_Ngay_Ct1.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TB_Ngay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.TB_Ngay_Ct1.Mask = EZInstance.MaskDate;
            this.TB_Ngay_Ct1.Name = "TB_Ngay_Ct1";
            this.TB_Ngay_Ct1.OldValue = null;
            this.TB_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.TB_Ngay_Ct1.TabIndex = 0;
            this.TB_Ngay_Ct1.Value = ((object)(resources.GetObject("TB_Ngay_Ct1.Value")));
            // 
            // LB_Ngay_Ct1
            // 
            this.LB_Ngay_Ct1.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.LB_Ngay_Ct1.Location = new System.Drawing.Point(12, 6);
            this.LB_Ngay_Ct1.Name = "LB_Ngay_Ct1";
            this.LB_Ngay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.LB_Ngay_Ct1.TabIndex = 98;
            this.LB_Ngay_Ct1.Text = resources.GetString("LB_Ngay_Ct1.Text");
            this.LB_Ngay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_Ngay_Ct1.TextStringID = 273;
            // 
            // TB_HH_Lb
            // 
            this.TB_HH_Lb.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.TB_HH_Lb.BackColor = System.Drawing.SystemColors.Control;
            this.TB_HH_Lb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_HH_Lb.CheckTextSearched = false;
            this.TB_HH_Lb.DisabledForeColor = System.Drawing.Color.Blue;
            this.TB_HH_Lb.Enabled = false;
            this.TB_HH_Lb.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_HH_Lb.ForeColor = System.Drawing.Color.Blue;
            this.TB_HH_Lb.Location = new System.Drawing.Point(229, 78);
            this.TB_HH_Lb.Name = "TB_HH_Lb";
            this.TB_HH_Lb.OldValue = null;
            this.TB_HH_Lb.Size = new System.Drawing.Size(458, 13);
            this.TB_HH_Lb.TabIndex = 102;
            this.TB_HH_Lb.Value = ((object)(resources.GetObject("TB_HH_Lb.Value")));
            // 
            // TB_KH_Lb
            // 
            this.TB_KH_Lb.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.TB_KH_Lb.BackColor = System.Drawing.SystemColors.Control;
            this.TB_KH_Lb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_KH_Lb.CheckTextSearched = false;
            this.TB_KH_Lb.DisabledForeColor = System.Drawing.Color.Blue;
            this.TB_KH_Lb.Enabled = false;
            this.TB_KH_Lb.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_KH_Lb.ForeColor = System.Drawing.Color.Blue;
            this.TB_KH_Lb.Location = new System.Drawing.Point(229, 110);
            this.TB_KH_Lb.Name = "TB_KH_Lb";
            this.TB_KH_Lb.OldValue = null;
            this.TB_KH_Lb.Size = new System.Drawing.Size(458, 13);
            this.TB_KH_Lb.TabIndex = 101;
            this.TB_KH_Lb.Value = ((object)(resources.GetObject("TB_KH_Lb.Value")));
            // 
            // TB_Ma_Hang_Hoa
            // 
            this.TB_Ma_Hang_Hoa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_Ma_Hang_Hoa.CheckTextSearched = false;
            this.TB_Ma_Hang_Hoa.DisabledForeColor = System.Drawing.Color.Empty;
            this.TB_Ma_Hang_Hoa.EmptyIsValid = true;
            this.TB_Ma_Hang_Hoa.FieldDisplay = EZInstance.TextString116;
            this.TB_Ma_Hang_Hoa.FieldName = String.Empty;
            this.TB_Ma_Hang_Hoa.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_Ma_Hang_Hoa.FoundIsValid = true;
            this.TB_Ma_Hang_Hoa.Location = new System.Drawing.Point(123, 74);
            this.TB_Ma_Hang_Hoa.MaxLength = 32;
            this.TB_Ma_Hang_Hoa.Name = "TB_Ma_Hang_Hoa";
            this.TB_Ma_Hang_Hoa.OldValue = null;
            this.TB_Ma_Hang_Hoa.Size = new System.Drawing.Size(100, 20);
            this.TB_Ma_Hang_Hoa.TabIndex = 3;
            this.TB_Ma_Hang_Hoa.TableName = EZInstance.TableMaster89;
            this.TB_Ma_Hang_Hoa.TextDisplay = this.TB_HH_Lb;
            this.TB_Ma_Hang_Hoa.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TB_Ma_Hang_Hoa.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TB_Ma_Hang_Hoa.Value = ((object)(resources.GetObject("TB_Ma_Hang_Hoa.Value")));
            // 
            // LB_Ma_Hang_Hoa
            // 
            this.LB_Ma_Hang_Hoa.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.LB_Ma_Hang_Hoa.Location = new System.Drawing.Point(12, 70);
            this.LB_Ma_Hang_Hoa.Name = "LB_Ma_Hang_Hoa";
            this.LB_Ma_Hang_Hoa.Size = new System.Drawing.Size(100, 28);
            this.LB_Ma_Hang_Hoa.TabIndex = 104;
            this.LB_Ma_Hang_Hoa.Text = resources.GetString("LB_Ma_Hang_Hoa.Text");
            this.LB_Ma_Hang_Hoa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_Ma_Hang_Hoa.TextStringID = 323;
            // 
            // TB_Ma_Khach_Hang
            // 
            this.TB_Ma_Khach_Hang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_Ma_Khach_Hang.CheckTextSearched = false;
            this.TB_Ma_Khach_Hang.DisabledForeColor = System.Drawing.Color.Empty;
            this.TB_Ma_Khach_Hang.EmptyIsValid = true;
            this.TB_Ma_Khach_Hang.FieldDisplay = EZInstance.TextString330;
            this.TB_Ma_Khach_Hang.FieldName = String.Empty;
            this.TB_Ma_Khach_Hang.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.TB_Ma_Khach_Hang.FoundIsValid = true;
            this.TB_Ma_Khach_Hang.Location = new System.Drawing.Point(123, 106);
            this.TB_Ma_Khach_Hang.MaxLength = 32;
            this.TB_Ma_Khach_Hang.Name = "TB_Ma_Khach_Hang";
            this.TB_Ma_Khach_Hang.OldValue = null;
            this.TB_Ma_Khach_Hang.Size = new System.Drawing.Size(100, 20);
            this.TB_Ma_Khach_Hang.TabIndex = 4;
            this.TB_Ma_Khach_Hang.TableName = EZInstance.TableMaster2;
            this.TB_Ma_Khach_Hang.TextDisplay = this.TB_KH_Lb;
            this.TB_Ma_Khach_Hang.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TB_Ma_Khach_Hang.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TB_Ma_Khach_Hang.Value = ((object)(resources.GetObject("TB_Ma_Khach_Hang.Value")));
            // 
            // LB_Ma_Khach_Hang
            // 
            this.LB_Ma_Khach_Hang.Font = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F);
            this.LB_Ma_Khach_Hang.Location = new System.Drawing.Point(12, 102);
            this.LB_Ma_Khach_Hang.Name = "LB_Ma_Khach_Hang";
            this.LB_Ma_Khach_Hang.Size = new System.Drawing.Size(100, 28);
            this.LB_Ma_Khach_Hang.TabIndex = 103;
            this.LB_Ma_Khach_Hang.Text = resources.GetString("LB_Ma_Khach_Hang.Text");
            this.LB_Ma_Khach_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_Ma_Khach_Hang.TextStringID = 324;
            // 
            // FormKTH22CViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            loDynamic_235.DynamicBackColor = System.Drawing.Color.White;
            loDynamic_235.DynamicFontColor = System.Drawing.Color.Black;
            loDynamic_235.DynamicFontColorCondition = "REPORT_TABLE_COLUMN = \'BU\' and REPORT_TABLE_FIELD = \'H1\'";
            loDynamic_235.DynamicFontStyle = new System.Drawing.Font(EZInstance.BaseFontName, 8.25F, FontStyle.Bold);
            this.DynamicFontColors.Add(loDynamic_235);
            this.Name = "FormKTH22CViewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each row in the three layouts is {column name, header text, type code, numeric format}.
        /// "BU" rows carry a null format and "XF" rows carry an amount format. The first three rows
        /// are identical in all layouts. Only the amount columns differ.
        /// </summary>
        protected override void OnGenerateColumns() {
            // Cleared first so that repeated calls do not add the two language fields again. They
            // pair the local field TextString330 with the foreign field TextString118, the same
            // fields used as the second and third columns.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(
                new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, EZInstance.TextString330)
                );
            DynamicLanguageColumns.Add(
                new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, EZInstance.TextString118)
                );

            // Local layout: XL2 to XL6, formatted as LocalAmount; the headers are plain text
            // strings 1050, 552, 464, 447 and 414.
            LocalColNames = new object[][] {
                    new object[] { "XL1",
                        EZInstance.GetTextString(324, false)+" "+EZInstance.GetTextString(644,true), "BU", null },
                    new object[] { EZInstance.TextString330,EZInstance.GetTextString(324, false) +" "
                        +EZInstance.GetTextString(1184, false)+" "
                        +EZInstance.GetTextString(622, true), "BU", null },
                    new object[] { EZInstance.TextString118,EZInstance.GetTextString(324, false) +" "
                        +EZInstance.GetTextString(1184, false)+" "+
                        EZInstance.GetTextString(623, true), "BU", null },
                    new object[] { "XL2", EZInstance.GetTextString(1050, true), "XF",
                        EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "XL3", EZInstance.GetTextString(552, true), "XF",
                        EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "XL4", EZInstance.GetTextString(464, true), "XF",
                        EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "XL5", EZInstance.GetTextString(447, true), "XF",
                        EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "XL6", EZInstance.GetTextString(414, true), "XF",
                        EZInstance.TextNumericFormat.LocalAmount }
                };

            // Foreign layout: same headers as local, but the amounts are read from XU2 to XU6 with
            // the ForeignAmount format.
            ForeignColNames = new object[][] {
                new object[] { "XL1",
                        EZInstance.GetTextString(324, false)+" "+EZInstance.GetTextString(644,true), "BU", null },
                    new object[] { EZInstance.TextString330,EZInstance.GetTextString(324, false) +" "
                        +EZInstance.GetTextString(1184, false)+" "
                        +EZInstance.GetTextString(622, true), "BU", null },
                    new object[] { EZInstance.TextString118,EZInstance.GetTextString(324, false) +" "
                        +EZInstance.GetTextString(1184, false)+" "+
                        EZInstance.GetTextString(623, true), "BU", null },
                    new object[] { "XU2", EZInstance.GetTextString(1050, true), "XF",
                        EZInstance.TextNumericFormat.ForeignAmount },
                    new object[] { "XU3", EZInstance.GetTextString(552, true), "XF",
                        EZInstance.TextNumericFormat.ForeignAmount },
                    new object[] { "XU4", EZInstance.GetTextString(464, true), "XF",
                        EZInstance.TextNumericFormat.ForeignAmount },
                    new object[] { "XU5", EZInstance.GetTextString(447, true), "XF",
                        EZInstance.TextNumericFormat.ForeignAmount },
                    new object[] { "XU6", EZInstance.GetTextString(414, true), "XF",
                        EZInstance.TextNumericFormat.ForeignAmount }
                };

            // Both-currency layout: 13 columns, the 3 shared ones, then XL2 to XL6 with headers
            // prefixed by EZInstance.DefaultCurrency and a space, then XU2 to XU6 prefixed by text
            // string 320.
            BothCurrColNames = new object[][] {
                new object[] { "XL1",
                        EZInstance.GetTextString(324, false)+" "+EZInstance.GetTextString(644,true), "BU", null },
                    new object[] { EZInstance.TextString330,EZInstance.GetTextString(324, false) +" "
                        +EZInstance.GetTextString(1184, false)+" "
                        +EZInstance.GetTextString(622, true), "BU", null },
                    new object[] { EZInstance.TextString118,EZInstance.GetTextString(324, false) +" "
                        +EZInstance.GetTextString(1184, false)+" "+
                        EZInstance.GetTextString(623, true), "BU", null },
                    new object[] { "XL2", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1050, true), "XF",
                        EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "XL3", EZInstance.DefaultCurrency +" "+ EZInstance.GetTextString(552, true), "XF",
                        EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "XL4", EZInstance.DefaultCurrency +" "+ EZInstance.GetTextString(464, true), "XF",
                        EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "XL5", EZInstance.DefaultCurrency +" "+ EZInstance.GetTextString(447, true), "XF",
                        EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "XL6", EZInstance.DefaultCurrency +" "+ EZInstance.GetTextString(414, true), "XF",
                        EZInstance.TextNumericFormat.LocalAmount },

                    new object[] { "XU2", EZInstance.GetTextString(320, false) +" "+ EZInstance.GetTextString(1050, true), "XF",
                        EZInstance.TextNumericFormat.ForeignAmount },
                    new object[] { "XU3", EZInstance.GetTextString(320, false) +" "+ EZInstance.GetTextString(552, true), "XF",
                        EZInstance.TextNumericFormat.ForeignAmount },
                    new object[] { "XU4", EZInstance.GetTextString(320, false)+" "+EZInstance.GetTextString(464,true), "XF",
                        EZInstance.TextNumericFormat.ForeignAmount },
                    new object[] { "XU5", EZInstance.GetTextString(320, false)+" "+EZInstance.GetTextString(447,true), "XF",
                        EZInstance.TextNumericFormat.ForeignAmount },
                    new object[] { "XU6", EZInstance.GetTextString(320, false)+" "+EZInstance.GetTextString(414,true), "XF",
                        EZInstance.TextNumericFormat.ForeignAmount }
                };


            // Called last so that the base sees all three arrays already filled.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport() {
            // Writes the chosen range back to the shared working dates, which the default
            // constructor reads the next time this form opens.
            EZInstance.StartWorkingDate = (DateTime)TB_Ngay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)TB_Ngay_Ct2.Value;

            // Caption is text 273, the start date as dd/MM/yyyy, text 1322, then the end date;
            // OnSendParameters passes it as p_thoi_gian.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", TB_Ngay_Ct1.Value) + " "
                + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", TB_Ngay_Ct2.Value);

            NorvaVel.ReportDataAccess lo_Access = new NorvaVel.ReportDataAccess();
            // The filter Values are passed as they are, so an empty search box reaches KTH22_Get
            // as its empty value. The literal "XF" matches the type code used on the amount
            // columns.
            LocalTable = lo_Access.KTH22_Get(EZInstance.Subsidiaries,
                    TB_Ngay_Ct1.Value, TB_Ngay_Ct2.Value,
                    "XF",
                    TB_Ma_Nh_Vt.Value, TB_Ma_Hang_Hoa.Value, TB_Ma_Khach_Hang.Value, TB_Ma_Kho.Value, TB_KV_Kho.Value,
                    EZInstance.DefLanguage, CurrencyIndex);

            // LocalTable is set before the base call so the base works with the new data.
            base.OnMakeReport();
        }

        protected override void OnShowDetail() {
            // Needs a current row whose bound item is a DataRowView, that is, a row from the bound
            // data table.
            DataRow lr_Data = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // XL1 is the first column in every layout, so it is present whichever currency layout
            // is shown.
            object lv_Ma_KH = lr_Data["XL1"];

            // DBNull.ToString() returns an empty string, so rows with DBNull or an empty value in
            // XL1 open nothing.
            if(lv_Ma_KH == null || String.IsNullOrEmpty(lv_Ma_KH.ToString()))
                return;

            // The selected row's XL1 value goes in the slot after TB_Ma_Hang_Hoa's value; the
            // other filters, the dates and CurrencyIndex are passed on from this form.
            FormKCT04MHViewer lf_View = new FormKCT04MHViewer(
                TB_Ngay_Ct1.Value, TB_Ngay_Ct2.Value,
                TB_Ma_Nh_Vt.Value, TB_Ma_Hang_Hoa.Value, lv_Ma_KH, TB_Ma_Kho.Value, TB_KV_Kho.Value,
                CurrencyIndex);

            lf_View.TitleText = EZInstance.GetTextString(1391);
            lf_View.ReportTitle = EZInstance.GetReportString(1391);
            // Title and report file are set before Show.
            lf_View.ReportFile = "KCT04MHD.mrt";
            lf_View.Show();
        }

        protected override void OnSendParameters() {
            // DateTimeString is set only in OnMakeReport, so this depends on a report having been
            // made first.
            StimulReport["p_thoi_gian"] = DateTimeString;
            // Each filter adds a parameter only when its code is non-empty, in the form "label:
            // merged name (CODE)". The merge combines the name shown in the label with a second
            // field looked up for the same code.
            if(!String.IsNullOrEmpty(TB_Ma_Nh_Vt.Value.ToString()))
                StimulReport["p_nh_vt"] = EZInstance.GetReportString(416) + ": "
                    + EZInstance.MergeReportString(TB_Nh_Vt_Lb.Value, TB_Ma_Nh_Vt.GetFieldData(EZInstance.TextString130)) + " ("
                    + TB_Ma_Nh_Vt.Value + ")";
            // Parameter keys do not follow the control names: p_ma_kh holds TB_Ma_Hang_Hoa,
            // p_ma_ls holds TB_Ma_Khach_Hang, p_ma_nv holds TB_Ma_Kho and p_ma_dt holds TB_KV_Kho.
            if(!String.IsNullOrEmpty(TB_Ma_Hang_Hoa.Value.ToString()))
                StimulReport["p_ma_kh"] = EZInstance.GetReportString(323) + ": "
                    + EZInstance.MergeReportString(TB_HH_Lb.Value, TB_Ma_Hang_Hoa.GetFieldData(EZInstance.TextString158)) + " ("
                    + TB_Ma_Hang_Hoa.Value + ")";
            if(!String.IsNullOrEmpty(TB_Ma_Khach_Hang.Value.ToString()))
                StimulReport["p_ma_ls"] = EZInstance.GetReportString(324) + ": "
                    + EZInstance.MergeReportString(TB_KH_Lb.Value, TB_Ma_Khach_Hang.GetFieldData(EZInstance.TextString118)) + " ("
                    + TB_Ma_Khach_Hang.Value + ")";
            if(!String.IsNullOrEmpty(TB_Ma_Kho.Value.ToString()))
                StimulReport["p_ma_nv"] = EZInstance.GetReportString(1040) + ": "
                    + EZInstance.MergeReportString(TB_Ma_Kho_Lb.Value, TB_Ma_Kho.GetFieldData(EZInstance.TextString4)) + " ("
                    + TB_Ma_Kho.Value + ")";
            if(!String.IsNullOrEmpty(TB_KV_Kho.Value.ToString()))
                StimulReport["p_ma_dt"] = EZInstance.GetReportString(325) + ": "
                    + EZInstance.MergeReportString(TB_KV_Kho_Lb.Value, TB_KV_Kho.GetFieldData(EZInstance.TextString160)) + " ("
                    + TB_KV_Kho.Value + ")";
        }
    }
}
