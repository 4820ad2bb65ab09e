/*
 * Shows a report of debit and credit balances and movements, filtered by a date range, an account
 * and four optional lookup codes, and shows it in local currency, foreign currency or both. Each
 * filter's entered code drives a paired read-only box that shows its name. OnMakeReport checks the
 * dates, writes them back to the shared working dates in EZInstance, loads LocalTable from
 * ReportDataAccess.KTH22_Get and hands off to the base viewer. OnSendParameters later reuses the
 * DateTimeString built there and adds a caption line for each filter that is filled in.
 * OnShowDetail opens FormKCT04MHViewer for the selected row's MA_KH.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;


namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Report viewer that supplies the base viewer's hooks: column layouts, data loading, report
    /// parameters and drill-down.
    /// </summary>
    public class FormKTH22CViewer : Controls.FormReportViewer
    {
        /// <summary>
        /// Default entry: presets the account code to a fixed value and the dates to the shared
        /// working period, but does not call OnMakeReport itself.
        /// </summary>
        public FormKTH22CViewer()
        {
            InitializeComponent();
            ps_Tk.Value = "111";
            // The name is read after Value is set, so it matches the preset code and not the
            // designer default.
            ps_Ten_Tk.Value = ps_Tk.GetFieldData("TEN_TK");
            pt_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
            pt_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Entry used when the filters are already chosen elsewhere; the report is built at once at
        /// the end.
        /// </summary>
        public FormKTH22CViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();
            // CurrencyIndex is set first because the OnMakeReport call at the end passes it to
            // KTH22_Get.
            CurrencyIndex = pi_Loai_Tte;
            pt_Ngay_Ct1.Value = pd_Ngay_Ct1;
            pt_Ngay_Ct2.Value = pd_Ngay_Ct2;
            // The parameters share names with the fields, so this. is needed to reach the
            // controls.
            this.ps_Tk.Value = ps_Tk;
            this.ps_Ma_Bp.Value = ps_Ma_Bp;
            this.ps_Ma_Hd.Value = ps_Ma_Hd;
            this.ps_Ma_Nh_Dt.Value = ps_Ma_Nh_Dt;
            this.ps_Ma_Dt.Value = ps_Ma_Dt;
            // Names are fetched only after all five codes are assigned, so each name lookup sees
            // its own code.
            ps_Ten_Tk.Value = this.ps_Tk.GetFieldData("TEN_TK");
            ps_Ten_Bp.Value = this.ps_Ma_Bp.GetFieldData("MA_SP_NAME");
            ps_Ten_Hd.Value = this.ps_Ma_Hd.GetFieldData("TEN_HD");
            ps_Ten_Nh_Dt.Value = this.ps_Ma_Nh_Dt.GetFieldData("TEN_NHOM");
            ps_Ten_Dt.Value = this.ps_Ma_Dt.GetFieldData("TEN_DT");
            // If either date argument is not a DateTime, OnMakeReport returns and the form opens
            // with no data.
            OnMakeReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH22CViewer));
            this.ps_Ten_Tk = new RALNOBEX.Controls.TextControl();
            this.ps_Tk = new RALNOBEX.Controls.TextSearch();
            this.lb_Tk = new RALNOBEX.Controls.LabelControl();
            this.ps_Ten_Dt = new RALNOBEX.Controls.TextControl();
            this.ps_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.ps_Ma_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.ps_Ten_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.pt_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.pt_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.ps_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.ps_Ma_Hd = new RALNOBEX.Controls.TextSearch();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.ps_Ten_Bp = new RALNOBEX.Controls.TextControl();
            this.ps_Ten_Hd = new RALNOBEX.Controls.TextControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ten_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ten_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ma_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.pt_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.pt_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ten_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ten_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ma_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ten_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lb_Tk);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // ps_Ten_Tk
            // 
            this.ps_Ten_Tk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ps_Ten_Tk.BackColor = System.Drawing.SystemColors.Control;
            this.ps_Ten_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ps_Ten_Tk.CheckTextSearched = false;
            this.ps_Ten_Tk.DisabledForeColor = System.Drawing.Color.Blue;
            this.ps_Ten_Tk.Enabled = false;
            this.ps_Ten_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ps_Ten_Tk.ForeColor = System.Drawing.Color.Blue;
            this.ps_Ten_Tk.Location = new System.Drawing.Point(229, 46);
            this.ps_Ten_Tk.Name = "ps_Ten_Tk";
            this.ps_Ten_Tk.OldValue = null;
            this.ps_Ten_Tk.ReadOnly = true;
            this.ps_Ten_Tk.Size = new System.Drawing.Size(458, 13);
            this.ps_Ten_Tk.TabIndex = 1;
            this.ps_Ten_Tk.Value = ((object)(resources.GetObject("ps_Ten_Tk.Value")));
            // 
            // ps_Tk
            // 
            this.ps_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ps_Tk.CheckTextSearched = false;
            this.ps_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.ps_Tk.FieldDisplay = "TEN_TK";
            this.ps_Tk.FieldName = "";
            this.ps_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ps_Tk.FoundIsValid = true;
            this.ps_Tk.Location = new System.Drawing.Point(123, 42);
            this.ps_Tk.MaxLength = 32;
            this.ps_Tk.Name = "ps_Tk";
            this.ps_Tk.OldValue = null;
            this.ps_Tk.Size = new System.Drawing.Size(100, 20);
            this.ps_Tk.TabIndex = 2;
            this.ps_Tk.TableName = "KT_DMTK";
            this.ps_Tk.TextDisplay = this.ps_Ten_Tk;
            this.ps_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ps_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ps_Tk.Value = ((object)(resources.GetObject("ps_Tk.Value")));
            // 
            // lb_Tk
            // 
            this.lb_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lb_Tk.Location = new System.Drawing.Point(12, 38);
            this.lb_Tk.Name = "lb_Tk";
            this.lb_Tk.Size = new System.Drawing.Size(100, 28);
            this.lb_Tk.TabIndex = 87;
            this.lb_Tk.Text = "Tài khoản";
            this.lb_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Tk.TextStringID = 416;
            // 
            // ps_Ten_Dt
            // 
            this.ps_Ten_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ps_Ten_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.ps_Ten_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ps_Ten_Dt.CheckTextSearched = false;
            this.ps_Ten_Dt.DisabledForeColor = System.Drawing.Color.Blue;
            this.ps_Ten_Dt.Enabled = false;
            this.ps_Ten_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ps_Ten_Dt.ForeColor = System.Drawing.Color.Blue;
            this.ps_Ten_Dt.Location = new System.Drawing.Point(229, 174);
            this.ps_Ten_Dt.Name = "ps_Ten_Dt";
            this.ps_Ten_Dt.OldValue = null;
            this.ps_Ten_Dt.ReadOnly = true;
            this.ps_Ten_Dt.Size = new System.Drawing.Size(458, 13);
            this.ps_Ten_Dt.TabIndex = 3;
            this.ps_Ten_Dt.Value = ((object)(resources.GetObject("ps_Ten_Dt.Value")));
            // 
            // ps_Ma_Dt
            // 
            this.ps_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ps_Ma_Dt.CheckTextSearched = false;
            this.ps_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.ps_Ma_Dt.EmptyIsValid = true;
            this.ps_Ma_Dt.FieldDisplay = "TEN_DT";
            this.ps_Ma_Dt.FieldName = "";
            this.ps_Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ps_Ma_Dt.FoundIsValid = true;
            this.ps_Ma_Dt.Location = new System.Drawing.Point(123, 170);
            this.ps_Ma_Dt.MaxLength = 32;
            this.ps_Ma_Dt.Name = "ps_Ma_Dt";
            this.ps_Ma_Dt.OldValue = null;
            this.ps_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.ps_Ma_Dt.TabIndex = 6;
            this.ps_Ma_Dt.TableName = "KT_DM_DT";
            this.ps_Ma_Dt.TextDisplay = this.ps_Ten_Dt;
            this.ps_Ma_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ps_Ma_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ps_Ma_Dt.Value = ((object)(resources.GetObject("ps_Ma_Dt.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 166);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 94;
            this.labelControl1.Text = "Đối tượng";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 325;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 134);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 94;
            this.labelControl2.Text = "Nhóm đối tượng";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 1040;
            // 
            // ps_Ma_Nh_Dt
            // 
            this.ps_Ma_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ps_Ma_Nh_Dt.CheckTextSearched = false;
            this.ps_Ma_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.ps_Ma_Nh_Dt.EmptyIsValid = true;
            this.ps_Ma_Nh_Dt.FieldDisplay = "TEN_NHOM";
            this.ps_Ma_Nh_Dt.FieldName = "";
            this.ps_Ma_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ps_Ma_Nh_Dt.FoundIsValid = true;
            this.ps_Ma_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.ps_Ma_Nh_Dt.MaxLength = 32;
            this.ps_Ma_Nh_Dt.Name = "ps_Ma_Nh_Dt";
            this.ps_Ma_Nh_Dt.OldValue = null;
            this.ps_Ma_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.ps_Ma_Nh_Dt.TabIndex = 5;
            this.ps_Ma_Nh_Dt.TableName = "KT_DM_NH_DT";
            this.ps_Ma_Nh_Dt.TextDisplay = this.ps_Ten_Nh_Dt;
            this.ps_Ma_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ps_Ma_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ps_Ma_Nh_Dt.Value = ((object)(resources.GetObject("ps_Ma_Nh_Dt.Value")));
            // 
            // ps_Ten_Nh_Dt
            // 
            this.ps_Ten_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ps_Ten_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.ps_Ten_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ps_Ten_Nh_Dt.CheckTextSearched = false;
            this.ps_Ten_Nh_Dt.DisabledForeColor = System.Drawing.Color.Blue;
            this.ps_Ten_Nh_Dt.Enabled = false;
            this.ps_Ten_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ps_Ten_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.ps_Ten_Nh_Dt.Location = new System.Drawing.Point(229, 142);
            this.ps_Ten_Nh_Dt.Name = "ps_Ten_Nh_Dt";
            this.ps_Ten_Nh_Dt.OldValue = null;
            this.ps_Ten_Nh_Dt.ReadOnly = true;
            this.ps_Ten_Nh_Dt.Size = new System.Drawing.Size(458, 13);
            this.ps_Ten_Nh_Dt.TabIndex = 5;
            this.ps_Ten_Nh_Dt.Value = ((object)(resources.GetObject("ps_Ten_Nh_Dt.Value")));
            // 
            // pt_Ngay_Ct2
            // 
            this.pt_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.pt_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pt_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.pt_Ngay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.pt_Ngay_Ct2.Mask = "00/00/0000";
            this.pt_Ngay_Ct2.Name = "pt_Ngay_Ct2";
            this.pt_Ngay_Ct2.OldValue = null;
            this.pt_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.pt_Ngay_Ct2.TabIndex = 1;
            this.pt_Ngay_Ct2.Value = ((object)(resources.GetObject("pt_Ngay_Ct2.Value")));
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(245, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 97;
            this.labelControl6.Text = "Đến ngày";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl6.TextStringID = 272;
            // 
            // pt_Ngay_Ct1
            // 
            this.pt_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.pt_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pt_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.pt_Ngay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.pt_Ngay_Ct1.Mask = "00/00/0000";
            this.pt_Ngay_Ct1.Name = "pt_Ngay_Ct1";
            this.pt_Ngay_Ct1.OldValue = null;
            this.pt_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.pt_Ngay_Ct1.TabIndex = 0;
            this.pt_Ngay_Ct1.Value = ((object)(resources.GetObject("pt_Ngay_Ct1.Value")));
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 98;
            this.labelControl7.Text = "Từ ngày";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 273;
            // 
            // ps_Ma_Bp
            // 
            this.ps_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ps_Ma_Bp.CheckTextSearched = false;
            this.ps_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.ps_Ma_Bp.EmptyIsValid = true;
            this.ps_Ma_Bp.FieldDisplay = "MA_SP_NAME";
            this.ps_Ma_Bp.FieldName = "";
            this.ps_Ma_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ps_Ma_Bp.FoundIsValid = true;
            this.ps_Ma_Bp.Location = new System.Drawing.Point(123, 74);
            this.ps_Ma_Bp.MaxLength = 32;
            this.ps_Ma_Bp.Name = "ps_Ma_Bp";
            this.ps_Ma_Bp.OldValue = null;
            this.ps_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.ps_Ma_Bp.TabIndex = 3;
            this.ps_Ma_Bp.TableName = "KT_SP";
            this.ps_Ma_Bp.TextDisplay = this.ps_Ten_Bp;
            this.ps_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ps_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ps_Ma_Bp.Value = ((object)(resources.GetObject("ps_Ma_Bp.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 104;
            this.labelControl3.Text = "Bộ phận";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 323;
            // 
            // ps_Ma_Hd
            // 
            this.ps_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ps_Ma_Hd.CheckTextSearched = false;
            this.ps_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.ps_Ma_Hd.EmptyIsValid = true;
            this.ps_Ma_Hd.FieldDisplay = "TEN_HD";
            this.ps_Ma_Hd.FieldName = "";
            this.ps_Ma_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ps_Ma_Hd.FoundIsValid = true;
            this.ps_Ma_Hd.Location = new System.Drawing.Point(123, 106);
            this.ps_Ma_Hd.MaxLength = 32;
            this.ps_Ma_Hd.Name = "ps_Ma_Hd";
            this.ps_Ma_Hd.OldValue = null;
            this.ps_Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.ps_Ma_Hd.TabIndex = 4;
            this.ps_Ma_Hd.TableName = "GL_HD";
            this.ps_Ma_Hd.TextDisplay = this.ps_Ten_Hd;
            this.ps_Ma_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ps_Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ps_Ma_Hd.Value = ((object)(resources.GetObject("ps_Ma_Hd.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 103;
            this.labelControl4.Text = "Hợp đồng";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 324;
            // 
            // ps_Ten_Bp
            // 
            this.ps_Ten_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ps_Ten_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.ps_Ten_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ps_Ten_Bp.CheckTextSearched = false;
            this.ps_Ten_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            this.ps_Ten_Bp.Enabled = false;
            this.ps_Ten_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ps_Ten_Bp.ForeColor = System.Drawing.Color.Blue;
            this.ps_Ten_Bp.Location = new System.Drawing.Point(229, 78);
            this.ps_Ten_Bp.Name = "ps_Ten_Bp";
            this.ps_Ten_Bp.OldValue = null;
            this.ps_Ten_Bp.ReadOnly = true;
            this.ps_Ten_Bp.Size = new System.Drawing.Size(458, 13);
            this.ps_Ten_Bp.TabIndex = 102;
            this.ps_Ten_Bp.Value = ((object)(resources.GetObject("ps_Ten_Bp.Value")));
            // 
            // ps_Ten_Hd
            // 
            this.ps_Ten_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ps_Ten_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.ps_Ten_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ps_Ten_Hd.CheckTextSearched = false;
            this.ps_Ten_Hd.DisabledForeColor = System.Drawing.Color.Blue;
            this.ps_Ten_Hd.Enabled = false;
            this.ps_Ten_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ps_Ten_Hd.ForeColor = System.Drawing.Color.Blue;
            this.ps_Ten_Hd.Location = new System.Drawing.Point(229, 110);
            this.ps_Ten_Hd.Name = "ps_Ten_Hd";
            this.ps_Ten_Hd.OldValue = null;
            this.ps_Ten_Hd.ReadOnly = true;
            this.ps_Ten_Hd.Size = new System.Drawing.Size(458, 13);
            this.ps_Ten_Hd.TabIndex = 101;
            this.ps_Ten_Hd.Value = ((object)(resources.GetObject("ps_Ten_Hd.Value")));
            // 
            // FormKTH22CViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKTH22CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Each row is field name, header text, a third string (MiddleCenter for text columns,
        /// "111" for amounts) and a numeric format or null. Header parts are joined with CRLF, so
        /// headers span several lines. TEN_HD is registered as the local-language column and
        /// FF_TEN_BP as the foreign-language one.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_HD"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FF_TEN_BP"));
            // Local layout, eight columns: three centred text columns, then five amount columns
            // (DAU_D, DAU_C, SO_D, SO_C, CUOI_D) in LocalAmount format.
            LocalColNames = new object[][] { 
                new object[]{"MA_KH", EZInstance.GetTextString(324, false) + "\r\n" + EZInstance.GetTextString(644, true), "MiddleCenter", null},
                new object[]{"TEN_HD", EZInstance.GetTextString(324, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), "MiddleCenter", null},
                new object[]{"FF_TEN_BP", EZInstance.GetTextString(324, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), "MiddleCenter", null},
                new object[]{"DAU_D", EZInstance.GetTextString(1050, true), "111", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"DAU_C", EZInstance.GetTextString(552, true), "111", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"SO_D", EZInstance.GetTextString(464, true), "111", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"SO_C", EZInstance.GetTextString(447, true), "111", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"CUOI_D", EZInstance.GetTextString(414, true), "111", EZInstance.TextNumericFormat.LocalAmount}};
            // Foreign layout, also eight columns: the same text columns, then the N-suffixed
            // amount fields in ForeignAmount format.
            ForeignColNames = new object[][] { 
                new object[]{"MA_KH", EZInstance.GetTextString(324, false) + "\r\n" + EZInstance.GetTextString(644, true), "MiddleCenter", null},
                new object[]{"TEN_HD", EZInstance.GetTextString(324, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), "MiddleCenter", null},
                new object[]{"FF_TEN_BP", EZInstance.GetTextString(324, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), "MiddleCenter", null},
                new object[]{"DAU_ND", EZInstance.GetTextString(1050, true), "111", EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{"DAU_NC", EZInstance.GetTextString(552, true), "111", EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{"SO_ND", EZInstance.GetTextString(464, true), "111", EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{"SO_NC", EZInstance.GetTextString(447, true), "111", EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{"CUOI_ND", EZInstance.GetTextString(414, true), "111", EZInstance.TextNumericFormat.ForeignAmount}};

            // Both-currency layout, 3 + 5 + 5 = 13 columns. Local headers are prefixed with
            // DefaultCurrency and foreign headers with text 320, so the two amount groups differ.
            // For example, DAU_D gets DefaultCurrency, CRLF, text 1050.
            BothCurrColNames = new object[][] { 
                new object[]{"MA_KH", EZInstance.GetTextString(324, false) + "\r\n" + EZInstance.GetTextString(644, true), "MiddleCenter", null},
                new object[]{"TEN_HD", EZInstance.GetTextString(324, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), "MiddleCenter", null},
                new object[]{"FF_TEN_BP", EZInstance.GetTextString(324, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), "MiddleCenter", null},
                new object[]{"DAU_D", EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(1050, true), "111", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"DAU_C", EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(552, true), "111", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"SO_D", EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(464, true), "111", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"SO_C", EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(447, true), "111", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"CUOI_D", EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(414, true), "111", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"DAU_ND", EZInstance.GetTextString(320, false) + "\r\n" +  EZInstance.GetTextString(1050, true), "111", EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{"DAU_NC", EZInstance.GetTextString(320, false) + "\r\n" +  EZInstance.GetTextString(552, true), "111", EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{"SO_ND", EZInstance.GetTextString(320, false) + "\r\n" +  EZInstance.GetTextString(464, true), "111", EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{"SO_NC", EZInstance.GetTextString(320, false) + "\r\n" +  EZInstance.GetTextString(447, true), "111", EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{"CUOI_ND", EZInstance.GetTextString(320, false) + "\r\n" +  EZInstance.GetTextString(414, true), "111", EZInstance.TextNumericFormat.ForeignAmount}
            };
            // Called only after all three arrays are filled, so the base sees the finished
            // layouts.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The chosen range is written back to the shared working dates, so the next screen
            // opened starts with the same period. An empty date box makes no report.
            if (!(pt_Ngay_Ct1.Value is DateTime) || !(pt_Ngay_Ct2.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)pt_Ngay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)pt_Ngay_Ct2.Value;

            // The format string is built by concatenation, for example "{0:" + SystemDateFormat +
            // "}", so SystemDateFormat must be a valid custom date format. OnSendParameters reads
            // this string back as DateString.
            DateTimeString = EZInstance.GetReportString(273) + " " + String.Format("{0:" + EZInstance.SystemDateFormat + "}", pt_Ngay_Ct1.Value) + " " + EZInstance.GetReportString(1322) + " " + String.Format("{0:" + EZInstance.SystemDateFormat + "}", pt_Ngay_Ct2.Value);
            NorvaVel.ReportDataAccess da_dgcClass = new NorvaVel.ReportDataAccess();
            // The literal "111" is passed in addition to the account code from ps_Tk. LocalTable
            // must be assigned before base.OnMakeReport, which follows.
            LocalTable = da_dgcClass.KTH22_Get(EZInstance.Subsidiaries, pt_Ngay_Ct1.Value, pt_Ngay_Ct2.Value,"111", ps_Tk.Value, ps_Ma_Bp.Value, ps_Ma_Hd.Value, ps_Ma_Nh_Dt.Value, ps_Ma_Dt.Value, EZInstance.DefLanguage, CurrencyIndex);
            base.OnMakeReport();
        }

        /// <summary>
        /// Drills into the current grid row's MA_KH. A DBNull cell gives an empty ToString(), so it
        /// returns early just like null or an empty string.
        /// </summary>
        protected override void OnShowDetail()
        {
            DataRow dr = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object sMa_KH = dr["MA_KH"];
            if (sMa_KH == null || String.IsNullOrEmpty(sMa_KH.ToString()))
                return;
            // The row's MA_KH takes the fifth argument slot. The dates, account, the other codes
            // and CurrencyIndex come from this form's current filters.
            FormKCT04MHViewer frm = new FormKCT04MHViewer(pt_Ngay_Ct1.Value, pt_Ngay_Ct2.Value, ps_Tk.Value, ps_Ma_Bp.Value, sMa_KH, ps_Ma_Nh_Dt.Value, ps_Ma_Dt.Value, CurrencyIndex)
            {
                TitleText = EZInstance.GetTextString(1391),
                ReportTitle = EZInstance.GetReportString(1391),
                ReportFile = "GRPTKCT04MHCT.mrt"
            };
            // Show is non-modal, so several detail windows can stay open beside this one.
            frm.Show();
        }

        /// <summary>
        /// DateString is always sent. Each filter parameter is sent only when its code is
        /// non-empty, as "caption: name; code" followed by a newline. An empty code leaves that
        /// parameter unset.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateString"] = DateTimeString;
            // The caption comes from report string 416. The name merges the display box value with
            // a fresh TEN_TK lookup for the code.
            if (!String.IsNullOrEmpty(ps_Tk.Value.ToString()))
                StimulReport["SysUserFilter"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(ps_Ten_Tk.Value, ps_Tk.GetFieldData("TEN_TK")) + "; " + ps_Tk.Value + "\n";
            if (!String.IsNullOrEmpty(ps_Ma_Bp.Value.ToString()))
                StimulReport["SysBranchFilter"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(ps_Ten_Bp.Value, ps_Ma_Bp.GetFieldData("MA_SP_NAME")) + "; " + ps_Ma_Bp.Value + "\n";
            if (!String.IsNullOrEmpty(ps_Ma_Hd.Value.ToString()))
                StimulReport["SysDepartmentFilter"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(ps_Ten_Hd.Value, ps_Ma_Hd.GetFieldData("FF_TEN_BP")) + "; " + ps_Ma_Hd.Value + "\n";
            if (!String.IsNullOrEmpty(ps_Ma_Nh_Dt.Value.ToString()))
                StimulReport["SysKhoanMCFilter"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(ps_Ten_Nh_Dt.Value, ps_Ma_Nh_Dt.GetFieldData("TEN_DT")) + "; " + ps_Ma_Nh_Dt.Value + "\n";
            if (!String.IsNullOrEmpty(ps_Ma_Dt.Value.ToString()))
                StimulReport["SysAccCatFilter"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(ps_Ten_Dt.Value, ps_Ma_Dt.GetFieldData("TEN_DT")) + "; " + ps_Ma_Dt.Value + "\n";
        }

        #region Designer Variables
        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Controls.TextControl ps_Ten_Tk;
        private Controls.TextSearch ps_Tk;
        private Controls.LabelControl lb_Tk;
        private Controls.TextControl ps_Ten_Dt;
        private Controls.TextSearch ps_Ma_Dt;
        private Controls.LabelControl labelControl1;
        private Controls.LabelControl labelControl2;
        private Controls.TextSearch ps_Ma_Nh_Dt;
        private Controls.TextControl ps_Ten_Nh_Dt;
        private Controls.TextDate pt_Ngay_Ct2;
        private Controls.LabelControl labelControl6;
        private Controls.TextDate pt_Ngay_Ct1;
        private Controls.LabelControl labelControl7;
        private Controls.TextControl ps_Ten_Bp;
        private Controls.TextControl ps_Ten_Hd;
        private Controls.TextSearch ps_Ma_Bp;
        private Controls.LabelControl labelControl3;
        private Controls.TextSearch ps_Ma_Hd;
        private Controls.LabelControl labelControl4;
        #endregion
    }
}
