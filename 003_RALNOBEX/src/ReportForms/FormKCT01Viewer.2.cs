/*
 * A report viewer form that builds a filtered voucher listing and hands it to the base viewer for
 * display in a Stimulsoft report. The filter panel holds a date range, an account and a contra
 * account, a side option, and two partner codes. Further filters live in plain object fields that
 * only the constructors and the OnExpression dialog change. OnMakeReport writes the chosen dates
 * back to the global EZInstance working period, queries ReportDataAccess.KCT01_Get into LocalTable
 * and then calls the base. OnSendParameters later reads the DateTimeString that OnMakeReport
 * built, so a report must be made before its parameters are sent.
 */
namespace RALNOBEX.ReportForms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using RALNOBEX;
    using RALNOBEX.Controls;
    using static RALNOBEX.PublicClass;
    using NorvaVel;
    using Stimulsoft.Report;

    /// <summary>
    /// Filter values held in the object fields start as DBNull.Value and are passed unchanged to
    /// KCT01_Get until a constructor or OnExpression replaces them.
    /// </summary>
    public class FormKCT01Viewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private LabelControl lblNoCoHint;
        /// <summary>
        /// Its value goes straight to the query as the side filter; the designer default "::" stays
        /// only if no constructor overwrites it.
        /// </summary>
        private TextOption txtNoCo;
        /// <summary>
        /// The four disabled name boxes are never typed into: each is the TextDisplay of one search
        /// box, and the filtering constructors also fill it from GetFieldData.
        /// </summary>
        private TextControl txtTenTkDu;
        private TextControl txtTenTk;
        private TextSearch txtTkDu;
        private TextSearch txtTk;
        private LabelControl lblTkDu;
        private LabelControl lblNoCo;
        private LabelControl lblTk;
        private TextControl txtTenMaDtDu;
        private TextControl txtTenMaDt;
        private TextSearch txtMaDtDu;
        private LabelControl lblMaDtDu;
        private TextSearch txtMaDt;
        private LabelControl lblMaDt;
        /// <summary>
        /// Both date boxes must hold a DateTime when OnMakeReport runs, because it casts their
        /// values without a check.
        /// </summary>
        private TextDate txtNgayCt2;
        private LabelControl lblNgayCt2;
        private TextDate txtNgayCt1;
        private LabelControl lblNgayCt1;
        /// <summary>
        /// Passed to the query as the voucher-type list; set by the filtering constructors and by
        /// OnExpression.
        /// </summary>
        private object maCtList = DBNull.Value;
        /// <summary>
        /// soCt1/soCt2 and tTienNt1/tTienNt2 go to the query as separate arguments in that order
        /// and are changed only through OnExpression.
        /// </summary>
        private object soCt1 = DBNull.Value;
        private object soCt2 = DBNull.Value;
        private object tTienNt1 = DBNull.Value;
        private object tTienNt2 = DBNull.Value;
        private object maBp = DBNull.Value;
        /// <summary>
        /// The name fields tenBp, tenHd, tenSp and tenKm are only handed to and read back from the
        /// OnExpression dialog; OnMakeReport never passes them to the query.
        /// </summary>
        private object tenBp = DBNull.Value;
        private object maHd = DBNull.Value;
        private object tenHd = DBNull.Value;
        /// <summary>
        /// Set only by OnExpression and passed to the query just before the txtMaDt value.
        /// </summary>
        private object maDt0 = DBNull.Value;
        private object maSp = DBNull.Value;
        private object tenSp = DBNull.Value;
        private object maKm = DBNull.Value;
        private object tenKm = DBNull.Value;
        private object dienGiai = DBNull.Value;
        private object descEn = DBNull.Value;
        private object ongBa = DBNull.Value;
        /// <summary>
        /// Starts at 1 and is sent to both the query and the dialog; only OnExpression changes it.
        /// </summary>
        private int posted = 1;

        /// <summary>
        /// Opens unfiltered without running the report, seeding the dates from the global working
        /// period that OnMakeReport last wrote.
        /// </summary>
        public FormKCT01Viewer()
        {
            this.InitializeComponent();
            this.txtNgayCt1.Value = EZInstance.StartWorkingDate;
            this.txtNgayCt2.Value = EZInstance.EndWorkingDate;
        }
 
        /// <summary>
        /// Opens already filtered and runs the report at once. ps_Ma_Ct is stored as the
        /// voucher-type list. The name boxes are filled from the
        /// code boxes, which means the codes must be set before the GetFieldData calls.
        /// CurrencyIndex is set before OnMakeReport because the query receives it.
        /// </summary>
        public FormKCT01Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_Tk, object ps_Tk_Du, object ps_No_Co, object ps_Ma_Dt, object ps_Ma_Dt_Du, int pi_Loai_Tte)
        {
            this.InitializeComponent();
            this.CurrencyIndex = pi_Loai_Tte;
            this.txtNgayCt1.Value = pd_Ngay_Ct1;
            this.txtNgayCt2.Value = pd_Ngay_Ct2;
            this.txtTk.Value = ps_Tk;
            this.txtTkDu.Value = ps_Tk_Du;
            this.txtNoCo.Value = ps_No_Co;
            this.txtMaDt.Value = ps_Ma_Dt;
            this.txtMaDtDu.Value = ps_Ma_Dt_Du;
            this.maCtList = ps_Ma_Ct;
            this.txtTenTk.Value = this.txtTk.GetFieldData("tk");
            this.txtTenTkDu.Value = this.txtTkDu.GetFieldData("tk");
            this.txtTenMaDt.Value = this.txtMaDt.GetFieldData("ma_dt");
            this.txtTenMaDtDu.Value = this.txtMaDtDu.GetFieldData("ma_dt");
            // The query runs inside the constructor, before the form is shown, so any exception
            // from it reaches the code that called new.
            this.OnMakeReport();
        }

        /// <summary>
        /// Same sequence as the nine-argument overload, but also presets maBp, maHd, maKm and maSp;
        /// their matching name fields stay DBNull, so the OnExpression dialog first receives these
        /// codes without names.
        /// </summary>
        public FormKCT01Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_Tk, object ps_Tk_Du, object ps_No_Co, object ps_Ma_Dt, object ps_Ma_Dt_Du, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Sp, int pi_Loai_Tte)
        {
            this.InitializeComponent();
            this.CurrencyIndex = pi_Loai_Tte;
            this.txtNgayCt1.Value = pd_Ngay_Ct1;
            this.txtNgayCt2.Value = pd_Ngay_Ct2;
            this.txtTk.Value = ps_Tk;
            this.txtTkDu.Value = ps_Tk_Du;
            this.txtNoCo.Value = ps_No_Co;
            this.txtMaDt.Value = ps_Ma_Dt;
            this.txtMaDtDu.Value = ps_Ma_Dt_Du;
            // These four codes go into fields rather than controls because the panel has no box
            // for them; after construction only OnExpression can change them.
            this.maBp = ps_Ma_Bp;
            this.maHd = ps_Ma_Hd;
            this.maKm = ps_Ma_Km;
            this.maSp = ps_Ma_Sp;
            this.maCtList = ps_Ma_Ct;
            this.txtTenTk.Value = this.txtTk.GetFieldData("tk");
            this.txtTenTkDu.Value = this.txtTkDu.GetFieldData("tk");
            this.txtTenMaDt.Value = this.txtMaDt.GetFieldData("ma_dt");
            this.txtTenMaDtDu.Value = this.txtMaDtDu.GetFieldData("ma_dt");
            this.OnMakeReport();
        }

        /// <summary>
        /// Disposes the container only when called from Dispose and the container exists, then
        /// always lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel inside ReportContainer.Panel1 with layout suspended, so the many
        /// property sets cause one layout pass at the end. Each search box is tied to its name box
        /// through TextDisplay: txtTk and txtTkDu look up table dmtk, txtMaDt and txtMaDtDu look up
        /// dmdt. The date values loaded from resources here are replaced by every constructor
        /// afterwards. One DynamicFontColors rule is added, drawing rows that meet "SoDu_Cuoi_Nt =
        /// 0" in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01Viewer));
            PublicClass.DynamicFontColorClass item = new PublicClass.DynamicFontColorClass();
            this.lblNoCoHint = new LabelControl();
            this.txtNoCo = new TextOption();
            this.txtTenTkDu = new TextControl();
            this.txtTenTk = new TextControl();
            this.txtTkDu = new TextSearch();
            this.txtTk = new TextSearch();
            this.lblTkDu = new LabelControl();
            this.lblNoCo = new LabelControl();
            this.lblTk = new LabelControl();
            this.txtTenMaDt = new TextControl();
            this.txtMaDt = new TextSearch();
            this.lblMaDt = new LabelControl();
            this.lblMaDtDu = new LabelControl();
            this.txtMaDtDu = new TextSearch();
            this.txtTenMaDtDu = new TextControl();
            this.txtNgayCt2 = new TextDate();
            this.lblNgayCt2 = new LabelControl();
            this.txtNgayCt1 = new TextDate();
            this.lblNgayCt1 = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this.txtNgayCt2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgayCt2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgayCt1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgayCt1);
            this.ReportContainer.Panel1.Controls.Add(this.txtTenMaDtDu);
            this.ReportContainer.Panel1.Controls.Add(this.txtTenMaDt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMaDtDu);
            this.ReportContainer.Panel1.Controls.Add(this.lblMaDtDu);
            this.ReportContainer.Panel1.Controls.Add(this.txtMaDt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMaDt);
            this.ReportContainer.Panel1.Controls.Add(this.lblNoCoHint);
            this.ReportContainer.Panel1.Controls.Add(this.txtNoCo);
            this.ReportContainer.Panel1.Controls.Add(this.txtTenTkDu);
            this.ReportContainer.Panel1.Controls.Add(this.txtTenTk);
            this.ReportContainer.Panel1.Controls.Add(this.txtTkDu);
            this.ReportContainer.Panel1.Controls.Add(this.txtTk);
            this.ReportContainer.Panel1.Controls.Add(this.lblTkDu);
            this.ReportContainer.Panel1.Controls.Add(this.lblNoCo);
            this.ReportContainer.Panel1.Controls.Add(this.lblTk);
            this.ReportContainer.SplitterDistance = 200;
            this.TextValidateLastControl.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.lblNoCoHint.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.lblNoCoHint.ForeColor = System.Drawing.Color.Blue;
            this.lblNoCoHint.Location = new System.Drawing.Point(0x97, 70);
            this.lblNoCoHint.Name = "lblNoCoHint";
            this.lblNoCoHint.Size = new System.Drawing.Size(0xd6, 0x1c);
            this.lblNoCoHint.TabIndex = 0x5c;
            this.lblNoCoHint.Text = "Label1";
            this.lblNoCoHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNoCoHint.TextStringID = 500;
            this.txtNoCo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoCo.CheckTextSearched = false;
            this.txtNoCo.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.txtNoCo.InputMask = "&LL";
            this.txtNoCo.Location = new System.Drawing.Point(0x7b, 0x4a);
            this.txtNoCo.Name = "txtNoCo";
            this.txtNoCo.OldValue = null;
            this.txtNoCo.Size = new System.Drawing.Size(0x16, 20);
            this.txtNoCo.TabIndex = 2;
            this.txtNoCo.Text = "::";
            this.txtNoCo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNoCo.Value = "::";
            this.txtTenTkDu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTenTkDu.BackColor = SystemColors.Control;
            this.txtTenTkDu.BorderStyle = BorderStyle.None;
            this.txtTenTkDu.CheckTextSearched = false;
            this.txtTenTkDu.Enabled = false;
            this.txtTenTkDu.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.txtTenTkDu.ForeColor = System.Drawing.Color.Blue;
            this.txtTenTkDu.Location = new System.Drawing.Point(0xe5, 110);
            this.txtTenTkDu.Name = "txtTenTkDu";
            this.txtTenTkDu.OldValue = null;
            this.txtTenTkDu.Size = new System.Drawing.Size(0x1ca, 13);
            this.txtTenTkDu.TabIndex = 90;
            this.txtTenTkDu.Value = resources.GetObject("txtTenTkDu.Value");
            this.txtTenTk.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTenTk.BackColor = SystemColors.Control;
            this.txtTenTk.BorderStyle = BorderStyle.None;
            this.txtTenTk.CheckTextSearched = false;
            this.txtTenTk.Enabled = false;
            this.txtTenTk.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.txtTenTk.ForeColor = System.Drawing.Color.Blue;
            this.txtTenTk.Location = new System.Drawing.Point(0xe5, 14);
            this.txtTenTk.Name = "txtTenTk";
            this.txtTenTk.OldValue = null;
            this.txtTenTk.Size = new System.Drawing.Size(0x1ca, 13);
            this.txtTenTk.TabIndex = 0x5b;
            this.txtTenTk.Value = resources.GetObject("txtTenTk.Value");
            this.txtTkDu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTkDu.CheckTextSearched = false;
            this.txtTkDu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTkDu.EmptyIsValid = true;
            this.txtTkDu.FieldDisplay = "tk";
            this.txtTkDu.FieldName = "";
            this.txtTkDu.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.txtTkDu.FoundIsValid = true;
            this.txtTkDu.Location = new System.Drawing.Point(0x7b, 0x6a);
            this.txtTkDu.MaxLength = 0x20;
            this.txtTkDu.Name = "txtTkDu";
            this.txtTkDu.OldValue = null;
            this.txtTkDu.Size = new System.Drawing.Size(100, 20);
            this.txtTkDu.TabIndex = 3;
            this.txtTkDu.TableName = "dmtk";
            this.txtTkDu.TextDisplay = this.txtTenTkDu;
            this.txtTkDu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTkDu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTkDu.Value = resources.GetObject("txtTkDu.Value");
            this.txtTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk.CheckTextSearched = false;
            this.txtTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk.FieldDisplay = "tk";
            this.txtTk.FieldName = "";
            this.txtTk.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.txtTk.FoundIsValid = true;
            this.txtTk.Location = new System.Drawing.Point(0x7b, 10);
            this.txtTk.MaxLength = 0x20;
            this.txtTk.Name = "txtTk";
            this.txtTk.OldValue = null;
            this.txtTk.Size = new System.Drawing.Size(100, 20);
            this.txtTk.TabIndex = 0;
            this.txtTk.TableName = "dmtk";
            this.txtTk.TextDisplay = this.txtTenTk;
            this.txtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk.Value = resources.GetObject("txtTk.Value");
            this.lblTkDu.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.lblTkDu.Location = new System.Drawing.Point(12, 0x66);
            this.lblTkDu.Name = "lblTkDu";
            this.lblTkDu.Size = new System.Drawing.Size(100, 0x1c);
            this.lblTkDu.TabIndex = 0x59;
            this.lblTkDu.Text = "Label1";
            this.lblTkDu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTkDu.TextStringID = 0x1a1;
            this.lblNoCo.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.lblNoCo.Location = new System.Drawing.Point(12, 70);
            this.lblNoCo.Name = "lblNoCo";
            this.lblNoCo.Size = new System.Drawing.Size(100, 0x1c);
            this.lblNoCo.TabIndex = 0x58;
            this.lblNoCo.Text = "Label1";
            this.lblNoCo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNoCo.TextStringID = 0x1d0;
            this.lblTk.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.lblTk.Location = new System.Drawing.Point(12, 6);
            this.lblTk.Name = "lblTk";
            this.lblTk.Size = new System.Drawing.Size(100, 0x1c);
            this.lblTk.TabIndex = 0x57;
            this.lblTk.Text = "Label1";
            this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk.TextStringID = 0x1a0;
            this.txtTenMaDt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTenMaDt.BackColor = SystemColors.Control;
            this.txtTenMaDt.BorderStyle = BorderStyle.None;
            this.txtTenMaDt.CheckTextSearched = false;
            this.txtTenMaDt.Enabled = false;
            this.txtTenMaDt.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.txtTenMaDt.ForeColor = System.Drawing.Color.Blue;
            this.txtTenMaDt.Location = new System.Drawing.Point(0xe5, 0x2e);
            this.txtTenMaDt.Name = "txtTenMaDt";
            this.txtTenMaDt.OldValue = null;
            this.txtTenMaDt.Size = new System.Drawing.Size(0x1ca, 13);
            this.txtTenMaDt.TabIndex = 0x5f;
            this.txtTenMaDt.Value = resources.GetObject("txtTenMaDt.Value");
            this.txtMaDt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaDt.CheckTextSearched = false;
            this.txtMaDt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaDt.EmptyIsValid = true;
            this.txtMaDt.FieldDisplay = "ma_dt";
            this.txtMaDt.FieldName = "";
            this.txtMaDt.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.txtMaDt.FoundIsValid = true;
            this.txtMaDt.Location = new System.Drawing.Point(0x7b, 0x2a);
            this.txtMaDt.MaxLength = 0x20;
            this.txtMaDt.Name = "txtMaDt";
            this.txtMaDt.OldValue = null;
            this.txtMaDt.Size = new System.Drawing.Size(100, 20);
            this.txtMaDt.TabIndex = 1;
            this.txtMaDt.TableName = "dmdt";
            this.txtMaDt.TextDisplay = this.txtTenMaDt;
            this.txtMaDt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaDt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaDt.Value = resources.GetObject("txtMaDt.Value");
            this.lblMaDt.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.lblMaDt.Location = new System.Drawing.Point(12, 0x26);
            this.lblMaDt.Name = "lblMaDt";
            this.lblMaDt.Size = new System.Drawing.Size(100, 0x1c);
            this.lblMaDt.TabIndex = 0x5e;
            this.lblMaDt.Text = "Label1";
            this.lblMaDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaDt.TextStringID = 0x145;
            this.lblMaDtDu.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.lblMaDtDu.Location = new System.Drawing.Point(12, 0x86);
            this.lblMaDtDu.Name = "lblMaDtDu";
            this.lblMaDtDu.Size = new System.Drawing.Size(100, 0x1c);
            this.lblMaDtDu.TabIndex = 0x5e;
            this.lblMaDtDu.Text = "Label1";
            this.lblMaDtDu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaDtDu.TextStringID = 0x537;
            this.txtMaDtDu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaDtDu.CheckTextSearched = false;
            this.txtMaDtDu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaDtDu.EmptyIsValid = true;
            this.txtMaDtDu.FieldDisplay = "ma_dt";
            this.txtMaDtDu.FieldName = "";
            this.txtMaDtDu.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.txtMaDtDu.FoundIsValid = true;
            this.txtMaDtDu.Location = new System.Drawing.Point(0x7b, 0x8a);
            this.txtMaDtDu.MaxLength = 0x20;
            this.txtMaDtDu.Name = "txtMaDtDu";
            this.txtMaDtDu.OldValue = null;
            this.txtMaDtDu.Size = new System.Drawing.Size(100, 20);
            this.txtMaDtDu.TabIndex = 4;
            this.txtMaDtDu.TableName = "dmdt";
            this.txtMaDtDu.TextDisplay = this.txtTenMaDtDu;
            this.txtMaDtDu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaDtDu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaDtDu.Value = resources.GetObject("txtMaDtDu.Value");
            this.txtTenMaDtDu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTenMaDtDu.BackColor = SystemColors.Control;
            this.txtTenMaDtDu.BorderStyle = BorderStyle.None;
            this.txtTenMaDtDu.CheckTextSearched = false;
            this.txtTenMaDtDu.Enabled = false;
            this.txtTenMaDtDu.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.txtTenMaDtDu.ForeColor = System.Drawing.Color.Blue;
            this.txtTenMaDtDu.Location = new System.Drawing.Point(0xe5, 0x8e);
            this.txtTenMaDtDu.Name = "txtTenMaDtDu";
            this.txtTenMaDtDu.OldValue = null;
            this.txtTenMaDtDu.Size = new System.Drawing.Size(0x1ca, 13);
            this.txtTenMaDtDu.TabIndex = 0x5f;
            this.txtTenMaDtDu.Value = resources.GetObject("txtTenMaDtDu.Value");
            this.txtNgayCt2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtNgayCt2.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.txtNgayCt2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgayCt2.Location = new System.Drawing.Point(0x15f, 170);
            this.txtNgayCt2.Mask = "&nnn/&nn/&nn";
            this.txtNgayCt2.Name = "txtNgayCt2";
            this.txtNgayCt2.OldValue = null;
            this.txtNgayCt2.Size = new System.Drawing.Size(100, 20);
            this.txtNgayCt2.TabIndex = 6;
            this.txtNgayCt2.Value = resources.GetObject("txtNgayCt2.Value");
            this.lblNgayCt2.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.lblNgayCt2.Location = new System.Drawing.Point(0xf5, 0xa6);
            this.lblNgayCt2.Name = "lblNgayCt2";
            this.lblNgayCt2.Size = new System.Drawing.Size(100, 0x1c);
            this.lblNgayCt2.TabIndex = 0x61;
            this.lblNgayCt2.Text = "Label3";
            this.lblNgayCt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgayCt2.TextStringID = 0x110;
            this.txtNgayCt1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtNgayCt1.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.txtNgayCt1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgayCt1.Location = new System.Drawing.Point(0x7b, 170);
            this.txtNgayCt1.Mask = "&nnn/&nn/&nn";
            this.txtNgayCt1.Name = "txtNgayCt1";
            this.txtNgayCt1.OldValue = null;
            this.txtNgayCt1.Size = new System.Drawing.Size(100, 20);
            this.txtNgayCt1.TabIndex = 5;
            this.txtNgayCt1.Value = resources.GetObject("txtNgayCt1.Value");
            this.lblNgayCt1.Font = new System.Drawing.Font(ClassFonts.Arial, 8.25f);
            this.lblNgayCt1.Location = new System.Drawing.Point(12, 0xa6);
            this.lblNgayCt1.Name = "lblNgayCt1";
            this.lblNgayCt1.Size = new System.Drawing.Size(100, 0x1c);
            this.lblNgayCt1.TabIndex = 0x62;
            this.lblNgayCt1.Text = "Label1";
            this.lblNgayCt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgayCt1.TextStringID = 0x111;
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(0x3ee, 0x2b0);
            item.DynamicBackColor = System.Drawing.Color.White;
            item.DynamicFontColor = System.Drawing.Color.Black;
            item.DynamicFontColorCondition = "SoDu_Cuoi_Nt = 0";
            item.DynamicFontStyle = new System.Drawing.Font(ClassFonts.Arial, 8.25f, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(item);
            this.Name = "FormKCT01Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Builds three column tables: LocalColNames and ForeignColNames with 12 rows each and
        /// BothCurrColNames with 16. Each row is an object[4] of field name, header caption, .NET
        /// type name and numeric format; the format slot stays null for non-numeric columns.
        /// Caption parts are joined with "\n" to give multi-line headers.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so repeated calls do not add the two language columns again; dien_giai
            // is tied to the local language and dien_giai_en to the foreign one.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "dien_giai"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "dien_giai_en"));
            // Local set: the eight shared columns at indexes 0 to 7, then four amount columns at 8
            // to 11, all formatted as LocalAmount.
            object[][] stringArrays1 = new object[12][];
            object[] item = new object[4];
            item[0] = "Ngay_Ct";
            // In every caption the boolean is false for each part followed by another and true for
            // the last part.
            item[1] = EZInstance.GetTextString(0x1f0, true);
            item[2] = "System.DateTime";
            stringArrays1[0] = item;
            object[] strArray2 = new object[4];
            strArray2[0] = "Ma_Ct";
            strArray2[1] = EZInstance.GetTextString(0x1ef, false) + "\n" + EZInstance.GetTextString(0x11c, true);
            strArray2[2] = "System.DateTime";
            stringArrays1[1] = strArray2;
            object[] strArray3 = new object[4];
            strArray3[0] = "So_Ct";
            strArray3[1] = EZInstance.GetTextString(0x1ef, false) + "\n" + EZInstance.GetTextString(0x10e, true);
            strArray3[2] = "System.String";
            stringArrays1[2] = strArray3;
            object[] strArray4 = new object[4];
            strArray4[0] = "tk";
            strArray4[1] = EZInstance.GetTextString(0x145, false) + "\n" + EZInstance.GetTextString(0x284, true);
            strArray4[2] = "System.String";
            stringArrays1[3] = strArray4;
            object[] strArray5 = new object[4];
            strArray5[0] = "ma_dt";
            strArray5[1] = EZInstance.GetTextString(0x145, false) + "\n" + EZInstance.GetTextString(0x4a0, true);
            strArray5[2] = "System.String";
            stringArrays1[4] = strArray5;
            object[] strArray6 = new object[4];
            strArray6[0] = "dien_giai";
            strArray6[1] = EZInstance.GetTextString(0x159, false) + "\n" + EZInstance.GetTextString(0x26e, true);
            strArray6[2] = "System.String";
            stringArrays1[5] = strArray6;
            object[] strArray7 = new object[4];
            strArray7[0] = "dien_giai_en";
            strArray7[1] = EZInstance.GetTextString(0x159, false) + "\n" + EZInstance.GetTextString(0x26f, true);
            strArray7[2] = "System.String";
            stringArrays1[6] = strArray7;
            object[] strArray8 = new object[4];
            strArray8[0] = "Ong_Ba";
            strArray8[1] = EZInstance.GetTextString(0x1a1, true);
            strArray8[2] = "System.String";
            stringArrays1[7] = strArray8;
            object[] strArray9 = new object[4];
            strArray9[0] = "TT_Nguyen_Te_No";
            strArray9[1] = EZInstance.GetTextString(0x1d0, false) + "\n" + EZInstance.GetTextString(0x27e, true);
            strArray9[2] = "System.Double";
            // Only the Double amount columns fill slot 3, the format used to display the number.
            strArray9[3] = EZInstance.TextNumericFormat.LocalAmount;
            stringArrays1[8] = strArray9;
            object[] strArray10 = new object[4];
            strArray10[0] = "TT_Nguyen_Te_Co";
            strArray10[1] = EZInstance.GetTextString(0x1d0, false) + "\n" + EZInstance.GetTextString(0x27f, true);
            strArray10[2] = "System.Double";
            strArray10[3] = EZInstance.TextNumericFormat.LocalAmount;
            stringArrays1[9] = strArray10;
            object[] strArray11 = new object[4];
            strArray11[0] = "ps_no_nt";
            strArray11[1] = EZInstance.GetTextString(0x587, false) + "\n" + EZInstance.GetTextString(0x27e, true);
            strArray11[2] = "System.Double";
            strArray11[3] = EZInstance.TextNumericFormat.LocalAmount;
            stringArrays1[10] = strArray11;
            object[] strArray12 = new object[4];
            strArray12[0] = "ps_co_nt";
            strArray12[1] = EZInstance.GetTextString(0x587, false) + "\n" + EZInstance.GetTextString(0x27f, true);
            strArray12[2] = "System.Double";
            strArray12[3] = EZInstance.TextNumericFormat.LocalAmount;
            stringArrays1[11] = strArray12;
            this.LocalColNames = stringArrays1;
            // Foreign set: the same first eight rows, then nt_no_nt, nt_co_nt, ps_no_nt and
            // ps_co_nt formatted as ForeignAmount.
            object[][] stringArrays2 = new object[12][];
            object[] strArray13 = new object[4];
            strArray13[0] = "Ngay_Ct";
            strArray13[1] = EZInstance.GetTextString(0x1f0, true);
            strArray13[2] = "System.DateTime";
            stringArrays2[0] = strArray13;
            object[] strArray14 = new object[4];
            strArray14[0] = "Ma_Ct";
            strArray14[1] = EZInstance.GetTextString(0x1ef, false) + "\n" + EZInstance.GetTextString(0x11c, true);
            strArray14[2] = "System.DateTime";
            stringArrays2[1] = strArray14;
            object[] strArray15 = new object[4];
            strArray15[0] = "So_Ct";
            strArray15[1] = EZInstance.GetTextString(0x1ef, false) + "\n" + EZInstance.GetTextString(0x10e, true);
            strArray15[2] = "System.String";
            stringArrays2[2] = strArray15;
            object[] strArray16 = new object[4];
            strArray16[0] = "tk";
            strArray16[1] = EZInstance.GetTextString(0x145, false) + "\n" + EZInstance.GetTextString(0x284, true);
            strArray16[2] = "System.String";
            stringArrays2[3] = strArray16;
            object[] strArray17 = new object[4];
            strArray17[0] = "ma_dt";
            strArray17[1] = EZInstance.GetTextString(0x145, false) + "\n" + EZInstance.GetTextString(0x4a0, true);
            strArray17[2] = "System.String";
            stringArrays2[4] = strArray17;
            object[] strArray18 = new object[4];
            strArray18[0] = "dien_giai";
            strArray18[1] = EZInstance.GetTextString(0x159, false) + "\n" + EZInstance.GetTextString(0x26e, true);
            strArray18[2] = "System.String";
            stringArrays2[5] = strArray18;
            object[] strArray19 = new object[4];
            strArray19[0] = "dien_giai_en";
            strArray19[1] = EZInstance.GetTextString(0x159, false) + "\n" + EZInstance.GetTextString(0x26f, true);
            strArray19[2] = "System.String";
            stringArrays2[6] = strArray19;
            object[] strArray20 = new object[4];
            strArray20[0] = "Ong_Ba";
            strArray20[1] = EZInstance.GetTextString(0x1a1, true);
            strArray20[2] = "System.String";
            stringArrays2[7] = strArray20;
            object[] strArray21 = new object[4];
            strArray21[0] = "nt_no_nt";
            strArray21[1] = EZInstance.GetTextString(0x1d0, false) + "\n" + EZInstance.GetTextString(0x27e, true);
            strArray21[2] = "System.Double";
            strArray21[3] = EZInstance.TextNumericFormat.ForeignAmount;
            stringArrays2[8] = strArray21;
            object[] strArray22 = new object[4];
            strArray22[0] = "nt_co_nt";
            strArray22[1] = EZInstance.GetTextString(0x1d0, false) + "\n" + EZInstance.GetTextString(0x27f, true);
            strArray22[2] = "System.Double";
            strArray22[3] = EZInstance.TextNumericFormat.ForeignAmount;
            stringArrays2[9] = strArray22;
            object[] strArray23 = new object[4];
            strArray23[0] = "ps_no_nt";
            strArray23[1] = EZInstance.GetTextString(0x587, false) + "\n" + EZInstance.GetTextString(0x27e, true);
            strArray23[2] = "System.Double";
            strArray23[3] = EZInstance.TextNumericFormat.ForeignAmount;
            stringArrays2[10] = strArray23;
            object[] strArray24 = new object[4];
            strArray24[0] = "ps_co_nt";
            strArray24[1] = EZInstance.GetTextString(0x587, false) + "\n" + EZInstance.GetTextString(0x27f, true);
            strArray24[2] = "System.Double";
            strArray24[3] = EZInstance.TextNumericFormat.ForeignAmount;
            stringArrays2[11] = strArray24;
            this.ForeignColNames = stringArrays2;
            // Both-currency set: the same first eight rows, four LocalAmount columns at indexes 8
            // to 11 whose captions start with DefaultCurrency, and four ForeignAmount columns at
            // 12 to 15 whose captions start with text 320.
            object[][] stringArrays3 = new object[0x10][];
            object[] strArray25 = new object[4];
            strArray25[0] = "Ngay_Ct";
            strArray25[1] = EZInstance.GetTextString(0x1f0, true);
            strArray25[2] = "System.DateTime";
            stringArrays3[0] = strArray25;
            object[] strArray26 = new object[4];
            strArray26[0] = "Ma_Ct";
            strArray26[1] = EZInstance.GetTextString(0x1ef, false) + "\n" + EZInstance.GetTextString(0x11c, true);
            strArray26[2] = "System.DateTime";
            stringArrays3[1] = strArray26;
            object[] strArray27 = new object[4];
            strArray27[0] = "So_Ct";
            strArray27[1] = EZInstance.GetTextString(0x1ef, false) + "\n" + EZInstance.GetTextString(0x10e, true);
            strArray27[2] = "System.String";
            stringArrays3[2] = strArray27;
            object[] strArray28 = new object[4];
            strArray28[0] = "tk";
            strArray28[1] = EZInstance.GetTextString(0x145, false) + "\n" + EZInstance.GetTextString(0x284, true);
            strArray28[2] = "System.String";
            stringArrays3[3] = strArray28;
            object[] strArray29 = new object[4];
            strArray29[0] = "ma_dt";
            strArray29[1] = EZInstance.GetTextString(0x145, false) + "\n" + EZInstance.GetTextString(0x4a0, true);
            strArray29[2] = "System.String";
            stringArrays3[4] = strArray29;
            object[] strArray30 = new object[4];
            strArray30[0] = "dien_giai";
            strArray30[1] = EZInstance.GetTextString(0x159, false) + "\n" + EZInstance.GetTextString(0x26e, true);
            strArray30[2] = "System.String";
            stringArrays3[5] = strArray30;
            object[] strArray31 = new object[4];
            strArray31[0] = "dien_giai_en";
            strArray31[1] = EZInstance.GetTextString(0x159, false) + "\n" + EZInstance.GetTextString(0x26f, true);
            strArray31[2] = "System.String";
            stringArrays3[6] = strArray31;
            object[] strArray32 = new object[4];
            strArray32[0] = "Ong_Ba";
            strArray32[1] = EZInstance.GetTextString(0x1a1, true);
            strArray32[2] = "System.String";
            stringArrays3[7] = strArray32;
            object[] strArray33 = new object[4];
            strArray33[0] = "TT_Nguyen_Te_No";
            // A three-line header: the currency code on top, then the group caption, then the side
            // caption.
            strArray33[1] = EZInstance.DefaultCurrency + "\n" + EZInstance.GetTextString(0x1d0, false) + "\n" + EZInstance.GetTextString(0x27e, true);
            strArray33[2] = "System.Double";
            strArray33[3] = EZInstance.TextNumericFormat.LocalAmount;
            stringArrays3[8] = strArray33;
            object[] strArray34 = new object[4];
            strArray34[0] = "TT_Nguyen_Te_Co";
            strArray34[1] = EZInstance.DefaultCurrency + "\n" + EZInstance.GetTextString(0x1d0, false) + "\n" + EZInstance.GetTextString(0x27f, true);
            strArray34[2] = "System.Double";
            strArray34[3] = EZInstance.TextNumericFormat.LocalAmount;
            stringArrays3[9] = strArray34;
            object[] strArray35 = new object[4];
            strArray35[0] = "ps_no_nt";
            strArray35[1] = EZInstance.DefaultCurrency + "\n" + EZInstance.GetTextString(0x587, false) + "\n" + EZInstance.GetTextString(0x27e, true);
            strArray35[2] = "System.Double";
            strArray35[3] = EZInstance.TextNumericFormat.LocalAmount;
            stringArrays3[10] = strArray35;
            object[] strArray36 = new object[4];
            strArray36[0] = "ps_co_nt";
            strArray36[1] = EZInstance.DefaultCurrency + "\n" + EZInstance.GetTextString(0x587, false) + "\n" + EZInstance.GetTextString(0x27f, true);
            strArray36[2] = "System.Double";
            strArray36[3] = EZInstance.TextNumericFormat.LocalAmount;
            stringArrays3[11] = strArray36;
            object[] strArray37 = new object[4];
            strArray37[0] = "nt_no_nt";
            strArray37[1] = EZInstance.GetTextString(320, false) + "\n" + EZInstance.GetTextString(0x1d0, false) + "\n" + EZInstance.GetTextString(0x27e, true);
            strArray37[2] = "System.Double";
            strArray37[3] = EZInstance.TextNumericFormat.ForeignAmount;
            stringArrays3[12] = strArray37;
            object[] strArray38 = new object[4];
            strArray38[0] = "nt_co_nt";
            strArray38[1] = EZInstance.GetTextString(320, false) + "\n" + EZInstance.GetTextString(0x1d0, false) + "\n" + EZInstance.GetTextString(0x27f, true);
            strArray38[2] = "System.Double";
            strArray38[3] = EZInstance.TextNumericFormat.ForeignAmount;
            stringArrays3[13] = strArray38;
            object[] strArray39 = new object[4];
            strArray39[0] = "ps_no_nt";
            strArray39[1] = EZInstance.GetTextString(320, false) + "\n" + EZInstance.GetTextString(0x587, false) + "\n" + EZInstance.GetTextString(0x27e, true);
            strArray39[2] = "System.Double";
            strArray39[3] = EZInstance.TextNumericFormat.ForeignAmount;
            stringArrays3[14] = strArray39;
            object[] strArray40 = new object[4];
            strArray40[0] = "ps_co_nt";
            strArray40[1] = EZInstance.GetTextString(320, false) + "\n" + EZInstance.GetTextString(0x587, false) + "\n" + EZInstance.GetTextString(0x27f, true);
            strArray40[2] = "System.Double";
            strArray40[3] = EZInstance.TextNumericFormat.ForeignAmount;
            stringArrays3[15] = strArray40;
            this.BothCurrColNames = stringArrays3;
            // Called last so the base sees all three arrays and the language columns already
            // filled.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Each run replaces LocalTable as a whole, so nothing from an earlier run is kept.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Writing the dates back to the shared EZInstance period is what makes the next
            // default-constructed viewer open on the same range.
            EZInstance.StartWorkingDate = (DateTime) this.txtNgayCt1.Value;
            EZInstance.EndWorkingDate = (DateTime) this.txtNgayCt2.Value;
            // Four parts joined by ", ": a report string, the start date as dd/MM/yyyy, a second
            // report string and the end date. It is saved in DateTimeString for OnSendParameters
            // to send later.
            this.DateTimeString = EZInstance.GetReportString(0x111) + ", " + string.Format("{0:dd/MM/yyyy}", this.txtNgayCt1.Value) + ", " + EZInstance.GetReportString(0x52a) + ", " + string.Format("{0:dd/MM/yyyy}", this.txtNgayCt2.Value);
            // Arguments are matched to KCT01_Get by position, so their order must follow its
            // parameter list: subsidiaries first, then the dates, the field-held filters and the
            // panel values, then posted, language and CurrencyIndex last.
            this.LocalTable = new ReportDataAccess().KCT01_Get(EZInstance.Subsidiaries, this.txtNgayCt1.Value, this.txtNgayCt2.Value, this.maCtList, this.soCt1, this.soCt2, this.tTienNt1, this.tTienNt2, this.txtTk.Value, this.txtTkDu.Value, this.txtNoCo.Value, this.maDt0, this.txtMaDt.Value, this.txtMaDtDu.Value, this.maHd, this.maBp, this.maKm, this.maSp, this.dienGiai, this.descEn, this.ongBa, this.posted, EZInstance.DefLanguage, this.CurrencyIndex);
            // The base runs only after LocalTable is set, so it always works on the fresh result.
            base.OnMakeReport();
        }

        /// <summary>
        /// Each header line has the form label + ": " + merged name + " (" + code + ")"; for
        /// account code 131 it ends in " (131)". ReportForString is always assigned, even when
        /// txtTk is empty.
        /// </summary>
        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = this.DateTimeString;
            this.StimulReport["ReportForString"] = EZInstance.GetReportString(0x1a0) + ": " + EZInstance.MergeReportString(this.txtTenTk.Value, this.txtTk.GetFieldData(ClassReportTexts.TK)) + " (" + this.txtTk.Value + ")";
            // DBNull.Value.ToString() gives an empty string, so a DBNull code counts as empty and
            // its variable is not assigned here.
            if (!string.IsNullOrEmpty(this.txtMaDt.Value.ToString()))
            {
                // MergeReportString receives both the name shown on the form and the one read from
                // the lookup field named in ClassReportTexts.
                this.StimulReport["Ma_DtString"] = EZInstance.GetReportString(0x145) + ": " + EZInstance.MergeReportString(this.txtTenMaDt.Value, this.txtMaDt.GetFieldData(ClassReportTexts.MA_DT0)) + " (" + this.txtMaDt.Value + ")";
            }
            if (!string.IsNullOrEmpty(this.txtTkDu.Value.ToString()))
            {
                this.StimulReport["Tk_DuString"] = EZInstance.GetReportString(0x1a1) + ": " + EZInstance.MergeReportString(this.txtTenTkDu.Value, this.txtTkDu.GetFieldData(ClassReportTexts.TK)) + " (" + this.txtTkDu.Value + ")";
            }
            if (!string.IsNullOrEmpty(this.txtMaDtDu.Value.ToString()))
            {
                this.StimulReport["Ma_Dt_DuString"] = EZInstance.GetReportString(0x537) + ": " + EZInstance.MergeReportString(this.txtTenMaDtDu.Value, this.txtMaDtDu.GetFieldData(ClassReportTexts.MA_DT0)) + " (" + this.txtMaDtDu.Value + ")";
            }
        }

        /// <summary>
        /// Copies every field-held filter into the dialog, shows it modally and copies every value
        /// back. The ShowDialog result is not checked, so whatever the dialog properties hold
        /// afterwards replaces the fields. The report is not rerun here; the new values take effect
        /// at the next OnMakeReport.
        /// </summary>
        protected override void OnExpression()
        {
            // The base runs before the dialog is built.
            base.OnExpression();
            FormKCT10Express express = new FormKCT10Express();
            express.Ma_Ct_List = this.maCtList;
            express.So_Ct1 = this.soCt1;
            express.So_Ct2 = this.soCt2;
            express.TTien_Nt1 = this.tTienNt1;
            express.TTien_Nt2 = this.tTienNt2;
            express.Ma_Bp = this.maBp;
            express.Ten_Bp = this.tenBp;
            express.Ma_Hd = this.maHd;
            express.Ten_Hd = this.tenHd;
            express.Ma_Dt0 = this.maDt0;
            express.Ma_Sp = this.maSp;
            express.Ten_Sp = this.tenSp;
            express.Ma_Km = this.maKm;
            express.Ten_Km = this.tenKm;
            express.Dien_Giai = this.dienGiai;
            express.Desc_EN = this.descEn;
            express.Ong_Ba = this.ongBa;
            express.Posted = this.posted;
            express.ShowDialog();
            // Copy-back mirrors the copy-in list one to one; a filter added to one list and not
            // the other would stop round-tripping through the dialog.
            this.maCtList = express.Ma_Ct_List;
            this.soCt1 = express.So_Ct1;
            this.soCt2 = express.So_Ct2;
            this.tTienNt1 = express.TTien_Nt1;
            this.tTienNt2 = express.TTien_Nt2;
            this.maBp = express.Ma_Bp;
            this.tenBp = express.Ten_Bp;
            this.maHd = express.Ma_Hd;
            this.tenHd = express.Ten_Hd;
            this.maDt0 = express.Ma_Dt0;
            this.maSp = express.Ma_Sp;
            this.tenSp = express.Ten_Sp;
            this.maKm = express.Ma_Km;
            this.tenKm = express.Ten_Km;
            this.dienGiai = express.Dien_Giai;
            this.descEn = express.Desc_EN;
            this.ongBa = express.Ong_Ba;
            this.posted = express.Posted;
        }

        /// <summary>
        /// Every font built in InitializeComponent names this one family, so changing it changes
        /// the whole panel.
        /// </summary>
        private static class ClassFonts
        {
            public const string Arial = "Arial";
        }

        /// <summary>
        /// The lookup fields a header line reads a name from, as the sibling viewers read them for
        /// an account and a partner.
        /// </summary>
        private static class ClassReportTexts
        {
            /// <summary>
            /// Used by OnSendParameters for both the account and the contra account header lines.
            /// </summary>
            public const string TK = "Ten_Tk";
            /// <summary>
            /// Used by OnSendParameters for both partner header lines.
            /// </summary>
            public const string MA_DT0 = "Ten_Dt";
        }
    }
}
