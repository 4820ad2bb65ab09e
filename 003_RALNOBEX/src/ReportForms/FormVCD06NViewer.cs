/*
 * Shows a report filtered by a date range and five lookup codes: account, department, contract,
 * group and object. Rows come from ReportDataAccess.VCD06_Get, and the chosen filters are passed
 * to the report as captions. The parameterless constructor seeds account "112" and the EZInstance
 * working dates. The parameterized constructor copies every filter from the caller and builds the
 * report at once. OnMakeReport writes the entered dates back into EZInstance.StartWorkingDate and
 * EndWorkingDate, the same values the parameterless constructor reads as defaults.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using NorvaVel;
    using PublicClass;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Each TextSearch code box is paired with a disabled TextControl through its TextDisplay
    /// property. That TextControl shows the name looked up from the box's TableName.
    /// </summary>
    public class FormVCD06NViewer : FormReportViewer
    {
        private IContainer components;
        private TextControl txtTenTK;
        private TextSearch txtMaTK;
        private LabelControl lblMaTK;
        private TextControl txtTen_Nh_Dt;
        private TextSearch txtMa_Nh_Dt;
        private LabelControl lblMa_Nh_Dt;
        private LabelControl lblMa_Dt;
        private TextSearch txtMa_Dt;
        private LabelControl lblMa_Ct2;
        private TextDate txtNgay_Ct2;
        private LabelControl lblMa_Ct1;
        private TextDate txtNgay_Ct1;
        private LabelControl lblMa_Bp;
        private TextControl txtTen_Bp;
        private TextControl txtTen_Dt;
        private TextControl txtTen_Hd;
        private TextSearch txtMa_Bp;
        private LabelControl lblMa_Hd;
        private TextSearch txtMa_Hd;

        public FormVCD06NViewer()
        {
            this.InitializeComponent();
            // The code must be set before GetFieldData so the name lookup reads "112" rather than
            // the designer value.
            this.txtMaTK.Value = "112";
            this.txtTenTK.Value = this.txtMaTK.GetFieldData("TEN_TK");
            // Seeds the range from the shared working dates, which OnMakeReport overwrites
            // whenever a report is built.
            this.txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            this.txtNgay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Each value is stored as given into the controls. OnMakeReport later casts both date
        /// values to DateTime, so pd_Ngay_Ct1 and pd_Ngay_Ct2 must be boxed DateTime values or the
        /// call at the end throws InvalidCastException.
        /// </summary>
        public FormVCD06NViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            this.InitializeComponent();
            // The currency choice is applied before OnMakeReport runs at the end of this
            // constructor.
            base.CurrencyIndex = pi_Loai_Tte;
            this.txtNgay_Ct1.Value = pd_Ngay_Ct1;
            this.txtNgay_Ct2.Value = pd_Ngay_Ct2;
            this.txtMaTK.Value = ps_Tk;
            this.txtMa_Bp.Value = ps_Ma_Bp;
            this.txtMa_Hd.Value = ps_Ma_Hd;
            this.txtMa_Nh_Dt.Value = ps_Ma_Nh_Dt;
            this.txtMa_Dt.Value = ps_Ma_Dt;
            // Names are looked up only after every code is assigned, so each display box matches
            // its code.
            this.txtTenTK.Value = this.txtMaTK.GetFieldData("TEN_TK");
            this.txtTen_Bp.Value = this.txtMa_Bp.GetFieldData("TEN_BP");
            this.txtTen_Hd.Value = this.txtMa_Hd.GetFieldData("TEN_HD");
            this.txtTen_Nh_Dt.Value = this.txtMa_Nh_Dt.GetFieldData("TEN_NH_DT");
            this.txtTen_Dt.Value = this.txtMa_Dt.GetFieldData("TEN_DT");
            // Builds the report immediately, so the caller receives a viewer that is already
            // filled.
            this.OnMakeReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The account box leaves EmptyIsValid at its default, while the other four lookups set it
        /// to true. The added DynamicFontColorClass draws rows in bold when AMOUNT2DR or AMOUNT2CR
        /// is null.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormVCD06NViewer));
            DynamicFontColorClass item = new DynamicFontColorClass();
            this.txtTenTK = new TextControl();
            this.txtMaTK = new TextSearch();
            this.lblMaTK = new LabelControl();
            this.txtTen_Dt = new TextControl();
            this.txtMa_Dt = new TextSearch();
            this.lblMa_Dt = new LabelControl();
            this.lblMa_Nh_Dt = new LabelControl();
            this.txtMa_Nh_Dt = new TextSearch();
            this.txtTen_Nh_Dt = new TextControl();
            this.txtNgay_Ct2 = new TextDate();
            this.lblMa_Ct2 = new LabelControl();
            this.txtNgay_Ct1 = new TextDate();
            this.lblMa_Ct1 = new LabelControl();
            this.txtTen_Hd = new TextControl();
            this.txtTen_Bp = new TextControl();
            this.txtMa_Bp = new TextSearch();
            this.lblMa_Bp = new LabelControl();
            this.txtMa_Hd = new TextSearch();
            this.lblMa_Hd = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtTenTK);
            this.ReportContainer.Panel1.Controls.Add(this.txtMaTK);
            this.ReportContainer.Panel1.Controls.Add(this.lblMaTK);
            this.ReportContainer.SplitterDistance = 200;
            this.txtTenTK.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTenTK.BackColor = SystemColors.Control;
            this.txtTenTK.BorderStyle = BorderStyle.None;
            this.txtTenTK.CheckTextSearched = false;
            this.txtTenTK.DisabledForeColor = Color.Blue;
            this.txtTenTK.Enabled = false;
            this.txtTenTK.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtTenTK.ForeColor = Color.Blue;
            this.txtTenTK.Location = new Point(0xe5, 0x2e);
            this.txtTenTK.Name = "txtTenTK";
            this.txtTenTK.OldValue = null;
            this.txtTenTK.Size = new Size(0x1ca, 13);
            this.txtTenTK.TabIndex = 1;
            this.txtTenTK.Value = manager.GetObject("txtTenTK.Value");
            this.txtMaTK.CharacterCasing = CharacterCasing.Upper;
            this.txtMaTK.CheckTextSearched = false;
            this.txtMaTK.DisabledForeColor = Color.Empty;
            this.txtMaTK.FieldDisplay = "TEN_TK";
            this.txtMaTK.FieldName = string.Empty;
            this.txtMaTK.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtMaTK.FoundIsValid = true;
            this.txtMaTK.Location = new Point(0x7b, 42);
            this.txtMaTK.MaxLength = 0x20;
            this.txtMaTK.Name = "txtMaTK";
            this.txtMaTK.OldValue = null;
            this.txtMaTK.Size = new Size(100, 20);
            this.txtMaTK.TabIndex = 2;
            this.txtMaTK.TableName = "DM_TK";
            this.txtMaTK.TextDisplay = this.txtTenTK;
            this.txtMaTK.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaTK.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaTK.Value = manager.GetObject("txtMaTK.Value");
            this.lblMaTK.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMaTK.Location = new Point(12, 0x26);
            this.lblMaTK.Name = "lblMaTK";
            this.lblMaTK.Size = new Size(100, 0x1c);
            this.lblMaTK.TabIndex = 0x57;
            this.lblMaTK.Text = "<1040:Tài khoản:>";
            this.lblMaTK.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMaTK.TextStringID = 0x1a0;
            this.txtTen_Dt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_Dt.BackColor = SystemColors.Control;
            this.txtTen_Dt.BorderStyle = BorderStyle.None;
            this.txtTen_Dt.CheckTextSearched = false;
            this.txtTen_Dt.DisabledForeColor = Color.Blue;
            this.txtTen_Dt.Enabled = false;
            this.txtTen_Dt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtTen_Dt.ForeColor = Color.Blue;
            this.txtTen_Dt.Location = new Point(0xe5, 0xae);
            this.txtTen_Dt.Name = "txtTen_Dt";
            this.txtTen_Dt.OldValue = null;
            this.txtTen_Dt.Size = new Size(0x1ca, 13);
            this.txtTen_Dt.TabIndex = 3;
            this.txtTen_Dt.Value = manager.GetObject("txtTen_Dt.Value");
            this.txtMa_Dt.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Dt.CheckTextSearched = false;
            this.txtMa_Dt.DisabledForeColor = Color.Empty;
            this.txtMa_Dt.EmptyIsValid = true;
            this.txtMa_Dt.FieldDisplay = "TEN_DT";
            this.txtMa_Dt.FieldName = string.Empty;
            this.txtMa_Dt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtMa_Dt.FoundIsValid = true;
            this.txtMa_Dt.Location = new Point(0x7b, 170);
            this.txtMa_Dt.MaxLength = 0x20;
            this.txtMa_Dt.Name = "txtMa_Dt";
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new Size(100, 20);
            this.txtMa_Dt.TabIndex = 6;
            this.txtMa_Dt.TableName = "dm_dt";
            this.txtMa_Dt.TextDisplay = this.txtTen_Dt;
            this.txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = manager.GetObject("txtMa_Dt.Value");
            this.lblMa_Dt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMa_Dt.Location = new Point(12, 0xa6);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new Size(100, 0x1c);
            this.lblMa_Dt.TabIndex = 0x5e;
            this.lblMa_Dt.Text = "<1041:Đối t-ợng:>";
            this.lblMa_Dt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 0x145;
            this.lblMa_Nh_Dt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMa_Nh_Dt.Location = new Point(12, 0x86);
            this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
            this.lblMa_Nh_Dt.Size = new Size(100, 0x1c);
            this.lblMa_Nh_Dt.TabIndex = 0x5e;
            this.lblMa_Nh_Dt.Text = "<1040:Nhóm TK:>";
            this.lblMa_Nh_Dt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Nh_Dt.TextStringID = 0x410;
            this.txtMa_Nh_Dt.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Nh_Dt.CheckTextSearched = false;
            this.txtMa_Nh_Dt.DisabledForeColor = Color.Empty;
            this.txtMa_Nh_Dt.EmptyIsValid = true;
            this.txtMa_Nh_Dt.FieldDisplay = "TEN_NH_DT";
            this.txtMa_Nh_Dt.FieldName = string.Empty;
            this.txtMa_Nh_Dt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtMa_Nh_Dt.FoundIsValid = true;
            this.txtMa_Nh_Dt.Location = new Point(0x7b, 0x8a);
            this.txtMa_Nh_Dt.MaxLength = 0x20;
            this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
            this.txtMa_Nh_Dt.OldValue = null;
            this.txtMa_Nh_Dt.Size = new Size(100, 20);
            this.txtMa_Nh_Dt.TabIndex = 5;
            this.txtMa_Nh_Dt.TableName = "DM_NH_DT";
            this.txtMa_Nh_Dt.TextDisplay = this.txtTen_Nh_Dt;
            this.txtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Dt.Value = manager.GetObject("txtMa_Nh_Dt.Value");
            this.txtTen_Nh_Dt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_Nh_Dt.BackColor = SystemColors.Control;
            this.txtTen_Nh_Dt.BorderStyle = BorderStyle.None;
            this.txtTen_Nh_Dt.CheckTextSearched = false;
            this.txtTen_Nh_Dt.DisabledForeColor = Color.Blue;
            this.txtTen_Nh_Dt.Enabled = false;
            this.txtTen_Nh_Dt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtTen_Nh_Dt.ForeColor = Color.Blue;
            this.txtTen_Nh_Dt.Location = new Point(0xe5, 0x8e);
            this.txtTen_Nh_Dt.Name = "txtTen_Nh_Dt";
            this.txtTen_Nh_Dt.OldValue = null;
            this.txtTen_Nh_Dt.Size = new Size(0x1ca, 13);
            this.txtTen_Nh_Dt.TabIndex = 5;
            this.txtTen_Nh_Dt.Value = manager.GetObject("txtTen_Nh_Dt.Value");
            this.txtNgay_Ct2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtNgay_Ct2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new Point(0x15f, 10);
            this.txtNgay_Ct2.Mask = "99/99/9999";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = manager.GetObject("txtNgay_Ct2.Value");
            this.lblMa_Ct2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMa_Ct2.Location = new Point(0x10f, 6);
            this.lblMa_Ct2.Name = "lblMa_Ct2";
            this.lblMa_Ct2.Size = new Size(100, 0x1c);
            this.lblMa_Ct2.TabIndex = 0x61;
            this.lblMa_Ct2.Text = "<1038:đến ngày:>";
            this.lblMa_Ct2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Ct2.TextStringID = 0x110;
            this.txtNgay_Ct1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtNgay_Ct1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new Point(0x7b, 10);
            this.txtNgay_Ct1.Mask = "99/99/9999";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = manager.GetObject("txtNgay_Ct1.Value");
            this.lblMa_Ct1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMa_Ct1.Location = new Point(12, 6);
            this.lblMa_Ct1.Name = "lblMa_Ct1";
            this.lblMa_Ct1.Size = new Size(100, 0x1c);
            this.lblMa_Ct1.TabIndex = 0x62;
            this.lblMa_Ct1.Text = "<1037:Từ ngày:>";
            this.lblMa_Ct1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Ct1.TextStringID = 0x111;
            this.txtTen_Hd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_Hd.BackColor = SystemColors.Control;
            this.txtTen_Hd.BorderStyle = BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.DisabledForeColor = Color.Blue;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtTen_Hd.ForeColor = Color.Blue;
            this.txtTen_Hd.Location = new Point(0xe5, 0x6e);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new Size(0x1ca, 13);
            this.txtTen_Hd.TabIndex = 0x65;
            this.txtTen_Hd.Value = manager.GetObject("txtTen_Hd.Value");
            this.txtTen_Bp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_Bp.BackColor = SystemColors.Control;
            this.txtTen_Bp.BorderStyle = BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.DisabledForeColor = Color.Blue;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtTen_Bp.ForeColor = Color.Blue;
            this.txtTen_Bp.Location = new Point(0xe5, 0x4e);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new Size(0x1ca, 13);
            this.txtTen_Bp.TabIndex = 0x66;
            this.txtTen_Bp.Value = manager.GetObject("txtTen_Bp.Value");
            this.txtMa_Bp.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "TEN_BP";
            this.txtMa_Bp.FieldName = string.Empty;
            this.txtMa_Bp.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new Point(0x7b, 0x4a);
            this.txtMa_Bp.MaxLength = 0x20;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new Size(100, 20);
            this.txtMa_Bp.TabIndex = 3;
            this.txtMa_Bp.TableName = "dm_bp";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = manager.GetObject("txtMa_Bp.Value");
            this.lblMa_Bp.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMa_Bp.Location = new Point(12, 0x46);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new Size(100, 0x1c);
            this.lblMa_Bp.TabIndex = 0x68;
            this.lblMa_Bp.Text = "<1044:Bộ phận:>";
            this.lblMa_Bp.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 0x143;
            this.txtMa_Hd.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "TEN_HD";
            this.txtMa_Hd.FieldName = string.Empty;
            this.txtMa_Hd.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new Point(0x7b, 0x6a);
            this.txtMa_Hd.MaxLength = 0x20;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new Size(100, 20);
            this.txtMa_Hd.TabIndex = 4;
            this.txtMa_Hd.TableName = "dm_hd";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = manager.GetObject("txtMa_Hd.Value");
            this.lblMa_Hd.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMa_Hd.Location = new Point(12, 0x66);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new Size(100, 0x1c);
            this.lblMa_Hd.TabIndex = 0x67;
            this.lblMa_Hd.Text = "<1030:Hợp đồng:>";
            this.lblMa_Hd.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 0x144;
            base.CheckDetailMost = true;
            base.ClientSize = new Size(0x3ee, 0x2b0);
            item.DynamicBackColor = Color.White;
            item.DynamicFontColor = Color.Black;
            item.DynamicFontColorCondition = "[AMOUNT2DR] = null || [AMOUNT2CR] = null";
            item.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            this.DynamicFontColors.Add(item);
            this.Name = "FormVCD06NViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Defines ten report columns. Each entry holds a field name, a header, a third name and a
        /// numeric format or null. Headers join several text strings with "\n" to make multi-line
        /// captions.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so repeated calls do not add the two language fields twice.
            base.DynamicLanguageColumns.Clear();
            base.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_HD"));
            base.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_CT_RP"));
            object[][] localColNames = new object[10][];
            localColNames[0] = new object[] { "COLCODE", EZInstance.GetTextString(0x144, false) + "\n" + EZInstance.GetTextString(0x284, true), "COLSTYLE", null };
            string[] strArray = new string[] { EZInstance.GetTextString(0x144, false), "\n", EZInstance.GetTextString(0x4a0, false), "\n", EZInstance.GetTextString(0x26e, true) };
            localColNames[1] = new object[] { "TEN_HD", string.Concat(strArray), "COLNAME", null };
            string[] strArray2 = new string[] { EZInstance.GetTextString(0x144, false), "\n", EZInstance.GetTextString(0x4a0, false), "\n", EZInstance.GetTextString(0x26f, true) };
            localColNames[2] = new object[] { "TEN_CT_RP", string.Concat(strArray2), "COLNAME", null };
            localColNames[3] = new object[] { "NGAY_CT", EZInstance.GetTextString(0x1a6, true), "COLSTYLE", null };
            // Only AMOUNT2DR and AMOUNT2CR use LocalAmount. The five AMOUNT_DR columns use
            // Quantity.
            localColNames[4] = new object[] { "AMOUNT2DR", EZInstance.GetTextString(0x41a, true), "NGUYEN_TE_IN", EZInstance.TextNumericFormat.LocalAmount };
            localColNames[5] = new object[] { "AMOUNT_DR", EZInstance.GetTextString(0x14f, false) + "\n" + EZInstance.GetTextString(0x228, true), "NGUYEN_TE_IN", EZInstance.TextNumericFormat.Quantity };
            localColNames[6] = new object[] { "AMOUNT_DR_RP", EZInstance.GetTextString(0x14f, false) + "\n" + EZInstance.GetTextString(0x786, true), "NGUYEN_TE_IN", EZInstance.TextNumericFormat.Quantity };
            localColNames[7] = new object[] { "AMOUNT_DR_RP2", EZInstance.GetTextString(0x14f, false) + "\n" + EZInstance.GetTextString(0x787, true), "NGUYEN_TE_IN", EZInstance.TextNumericFormat.Quantity };
            localColNames[8] = new object[] { "AMOUNT_DR_RP3", EZInstance.GetTextString(0x14f, false) + "\n" + EZInstance.GetTextString(0x19e, true), "NGUYEN_TE_IN", EZInstance.TextNumericFormat.Quantity };
            localColNames[9] = new object[] { "AMOUNT2CR", EZInstance.GetTextString(0x69c, true), "NGUYEN_TE_IN", EZInstance.TextNumericFormat.LocalAmount };
            // Must be assigned before the base call, which builds the columns from LocalColNames.
            this.LocalColNames = localColNames;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Both date boxes must hold DateTime values; a null or other type throws here, before
            // any data is fetched.
            EZInstance.StartWorkingDate = (DateTime) this.txtNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime) this.txtNgay_Ct2.Value;
            // Builds the period caption from two report strings and both dates formatted as
            // dd/MM/yyyy. For example, 01/01/2024 and 31/03/2024 appear in that order between the
            // separators.
            string[] strArray = new string[] { EZInstance.GetReportString(0x111), "â€¯-â€¯", string.Format("{0:dd/MM/yyyy}", this.txtNgay_Ct1.Value), "â€¯-â€¯", EZInstance.GetReportString(0x52a), "â€¯-â€¯", string.Format("{0:dd/MM/yyyy}", this.txtNgay_Ct2.Value) };
            base.DateTimeString = string.Concat(strArray);
            ReportDataAccess access1 = new ReportDataAccess();
            // The filter values are passed as the raw control values together with the
            // subsidiaries and default language from EZInstance. An empty code is sent unchanged.
            base.LocalTable = access1.VCD06_Get(EZInstance.Subsidiaries, this.txtNgay_Ct1.Value, this.txtNgay_Ct2.Value, "NGUYEN_TE_IN", this.txtMaTK.Value, this.txtMa_Bp.Value, this.txtMa_Hd.Value, this.txtMa_Nh_Dt.Value, this.txtMa_Dt.Value, EZInstance.DefLanguage);
            // The base call runs only after LocalTable is set, so it works on the newly fetched
            // rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// Each filter gets a report parameter: an empty string when its code is empty, otherwise
        /// "label: name (code)". Each Value is converted with ToString, so the controls are
        /// expected to hold non-null values here.
        /// </summary>
        protected override void OnSendParameters()
        {
            // The period caption set by OnMakeReport is reused, so this relies on OnMakeReport
            // having run first.
            base.StimulReport["ReportTime"] = base.DateTimeString;
            if (string.IsNullOrEmpty(this.txtMaTK.Value.ToString()))
            {
                base.StimulReport["ParaTK"] = string.Empty;
            }
            else
            {
                // The name shown in the box and a fresh lookup of TEN_TK are combined by
                // MergeReportString before the code is appended in parentheses.
                object[] objArray1 = new object[] { EZInstance.GetReportString(0x1a0), ":â€¯", EZInstance.MergeReportString(this.txtTenTK.Value, this.txtMaTK.GetFieldData("TEN_TK")), "â€¯(", this.txtMaTK.Value, ")" };
                base.StimulReport["ParaTK"] = string.Concat(objArray1);
            }
            if (string.IsNullOrEmpty(this.txtMa_Bp.Value.ToString()))
            {
                base.StimulReport["ParaBp"] = string.Empty;
            }
            else
            {
                object[] objArray4 = new object[] { EZInstance.GetReportString(0x143), ":â€¯", EZInstance.MergeReportString(this.txtTen_Bp.Value, this.txtMa_Bp.GetFieldData("TEN_BP")), "â€¯(", this.txtMa_Bp.Value, ")" };
                base.StimulReport["ParaBp"] = string.Concat(objArray4);
            }
            if (string.IsNullOrEmpty(this.txtMa_Hd.Value.ToString()))
            {
                base.StimulReport["ParaMa_Hd"] = string.Empty;
            }
            else
            {
                // The contract caption looks up TEN_CT_RP, while the constructors fill txtTen_Hd
                // from TEN_HD.
                object[] objArray5 = new object[] { EZInstance.GetReportString(0x144), ":â€¯", EZInstance.MergeReportString(this.txtTen_Hd.Value, this.txtMa_Hd.GetFieldData("TEN_CT_RP")), "â€¯(", this.txtMa_Hd.Value, ")" };
                base.StimulReport["ParaMa_Hd"] = string.Concat(objArray5);
            }
            if (string.IsNullOrEmpty(this.txtMa_Nh_Dt.Value.ToString()))
            {
                base.StimulReport["ParaMa_Nh_Dt"] = string.Empty;
            }
            else
            {
                object[] objArray2 = new object[] { EZInstance.GetReportString(0x410), ":â€¯", EZInstance.MergeReportString(this.txtTen_Nh_Dt.Value, this.txtMa_Nh_Dt.GetFieldData("TEN_NH_DT")), "â€¯(", this.txtMa_Nh_Dt.Value, ")" };
                base.StimulReport["ParaMa_Nh_Dt"] = string.Concat(objArray2);
            }
            if (string.IsNullOrEmpty(this.txtMa_Dt.Value.ToString()))
            {
                base.StimulReport["ParaMa_Dt"] = string.Empty;
            }
            else
            {
                // Same pattern for the object filter, using report string 0x145 and TEN_DT.
                object[] objArray3 = new object[] { EZInstance.GetReportString(0x145), ":â€¯", EZInstance.MergeReportString(this.txtTen_Dt.Value, this.txtMa_Dt.GetFieldData("TEN_DT")), "â€¯(", this.txtMa_Dt.Value, ")" };
                base.StimulReport["ParaMa_Dt"] = string.Concat(objArray3);
            }
        }
    }
}
