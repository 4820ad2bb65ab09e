/*
 * Runs a filtered report: the filters are a date range plus five lookup codes (TK, Ma_BP, Ma_Hd,
 * MA_NH_DT, MA_DT), and each lookup shows its looked-up name in a disabled text box beside it.
 * Either constructor fills the filters, the parameterized one from its caller and the default one
 * from EZInstance. OnMakeReport writes the dates back to EZInstance, builds DateTimeString and
 * loads LocalTable through ReportDataAccess.KTH11_Get before handing over to the base viewer.
 * OnGenerateColumns defines local, foreign and combined column layouts. OnSendParameters turns
 * DateTimeString and the filters into report captions. OnShowDetail opens a FormKCT04PTViewer for
 * the selected grid row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EZAPP.PublicClass;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Extends FormReportViewer by overriding four hooks: column generation, report building,
    /// detail drill-down and parameter sending.
    /// </summary>
    public class FormKTH11NViewer : RALNOBEX.Controls.FormReportViewer
    {
        #region "Form Design"
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only display for the account name; TK writes into it through its TextDisplay link,
        /// and the constructors also fill it by calling GetFieldData.
        /// </summary>
        private RALNOBEX.Controls.TextControl TK_Name;
        /// <summary>
        /// Account lookup box; upper-cases input, trims all spaces and allows at most 32
        /// characters, like the other four lookups.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TK;
        private RALNOBEX.Controls.LabelControl LBL_TK;
        private RALNOBEX.Controls.TextControl MA_NH_DT_Name;
        private RALNOBEX.Controls.TextControl MA_DT_Name;
        private RALNOBEX.Controls.TextSearch MA_NH_DT;
        private RALNOBEX.Controls.LabelControl LBL_MA_NH_DT;
        private RALNOBEX.Controls.TextSearch MA_DT;
        private RALNOBEX.Controls.LabelControl LBL_MA_DT;
        /// <summary>
        /// End date of the report range; OnMakeReport casts its Value to DateTime.
        /// </summary>
        private RALNOBEX.Controls.TextDate Ngay_Ct2;
        private RALNOBEX.Controls.LabelControl LBL_Ngay_Ct2;
        /// <summary>
        /// Start date of the report range; OnMakeReport casts its Value to DateTime.
        /// </summary>
        private RALNOBEX.Controls.TextDate Ngay_Ct1;
        private RALNOBEX.Controls.LabelControl LBL_Ngay_Ct1;
        private RALNOBEX.Controls.TextControl Ma_BP_Name;
        private RALNOBEX.Controls.TextControl Ma_Hd_Name;
        private RALNOBEX.Controls.TextSearch Ma_BP;
        private RALNOBEX.Controls.LabelControl LBL_Ma_BP;
        private RALNOBEX.Controls.TextSearch Ma_Hd;
        private RALNOBEX.Controls.LabelControl LBL_Ma_Hd;
        
        /// <summary>
        /// Disposes components only on an explicit Dispose (disposing true) and when it is
        /// non-null, then always lets the base viewer release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) 
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls in ReportContainer.Panel1, whose splitter is set to 200.
        /// Layout is suspended for the whole setup and resumed at the end, so the many property
        /// changes cause one layout pass. The method also registers one DynamicFontColors rule
        /// (bold black text on white), whose condition string comes from StringDecryptor.Get.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH11NViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TK_Name = new RALNOBEX.Controls.TextControl();
            this.TK = new RALNOBEX.Controls.TextSearch();
            this.LBL_TK = new RALNOBEX.Controls.LabelControl();
            this.MA_DT_Name = new RALNOBEX.Controls.TextControl();
            this.MA_DT = new RALNOBEX.Controls.TextSearch();
            this.LBL_MA_DT = new RALNOBEX.Controls.LabelControl();
            this.LBL_MA_NH_DT = new RALNOBEX.Controls.LabelControl();
            this.MA_NH_DT = new RALNOBEX.Controls.TextSearch();
            this.MA_NH_DT_Name = new RALNOBEX.Controls.TextControl();
            this.Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.LBL_Ngay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.LBL_Ngay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.Ma_BP_Name = new RALNOBEX.Controls.TextControl();
            this.Ma_Hd_Name = new RALNOBEX.Controls.TextControl();
            this.Ma_BP = new RALNOBEX.Controls.TextSearch();
            this.LBL_Ma_BP = new RALNOBEX.Controls.LabelControl();
            this.Ma_Hd = new RALNOBEX.Controls.TextSearch();
            this.LBL_Ma_Hd = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.Ma_BP_Name);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Hd_Name);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_BP);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_Ma_BP);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_Ma_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.MA_NH_DT_Name);
            this.ReportContainer.Panel1.Controls.Add(this.MA_DT_Name);
            this.ReportContainer.Panel1.Controls.Add(this.MA_NH_DT);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_MA_NH_DT);
            this.ReportContainer.Panel1.Controls.Add(this.MA_DT);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_MA_DT);
            this.ReportContainer.Panel1.Controls.Add(this.TK_Name);
            this.ReportContainer.Panel1.Controls.Add(this.TK);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_TK);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TK_Name
            // 
            this.TK_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TK_Name.BackColor = System.Drawing.SystemColors.Control;
            this.TK_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TK_Name.CheckTextSearched = false;
            this.TK_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.TK_Name.Enabled = false;
            this.TK_Name.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TK_Name.ForeColor = System.Drawing.Color.Blue;
            this.TK_Name.Location = new System.Drawing.Point(229, 46);
            this.TK_Name.Name = StringDecryptor.Get(-1796222449);
            this.TK_Name.OldValue = null;
            this.TK_Name.Size = new System.Drawing.Size(458, 13);
            this.TK_Name.TabIndex = 1;
            this.TK_Name.Value = resources.GetObject(StringDecryptor.Get(-1796222401));
            // 
            // TK
            // 
            this.TK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TK.CheckTextSearched = false;
            this.TK.DisabledForeColor = System.Drawing.Color.Empty;
            this.TK.FieldDisplay = EZInstance.ADFieldNames.TK_Name;
            this.TK.FieldName = string.Empty;
            this.TK.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TK.FoundIsValid = true;
            this.TK.Location = new System.Drawing.Point(123, 42);
            this.TK.MaxLength = 32;
            this.TK.Name = StringDecryptor.Get(-1796222423);
            this.TK.OldValue = null;
            this.TK.Size = new System.Drawing.Size(100, 20);
            this.TK.TabIndex = 2;
            this.TK.TableName = StringDecryptor.Get(-1796298596);
            this.TK.TextDisplay = this.TK_Name;
            this.TK.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TK.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TK.Value = resources.GetObject(StringDecryptor.Get(-1796222243));
            // 
            // LBL_TK
            // 
            this.LBL_TK.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_TK.Location = new System.Drawing.Point(12, 38);
            this.LBL_TK.Name = StringDecryptor.Get(-1796222261);
            this.LBL_TK.Size = new System.Drawing.Size(100, 28);
            this.LBL_TK.TabIndex = 87;
            this.LBL_TK.Text = StringDecryptor.Get(-1796222209);
            this.LBL_TK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_TK.TextStringID = 416;
            // 
            // MA_DT_Name
            // 
            this.MA_DT_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MA_DT_Name.BackColor = System.Drawing.SystemColors.Control;
            this.MA_DT_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MA_DT_Name.CheckTextSearched = false;
            this.MA_DT_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.MA_DT_Name.Enabled = false;
            this.MA_DT_Name.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.MA_DT_Name.ForeColor = System.Drawing.Color.Blue;
            this.MA_DT_Name.Location = new System.Drawing.Point(229, 174);
            this.MA_DT_Name.Name = StringDecryptor.Get(-1796279499);
            this.MA_DT_Name.OldValue = null;
            this.MA_DT_Name.Size = new System.Drawing.Size(458, 13);
            this.MA_DT_Name.TabIndex = 3;
            this.MA_DT_Name.Value = resources.GetObject(StringDecryptor.Get(-1796279515));
            // 
            // MA_DT
            // 
            this.MA_DT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MA_DT.CheckTextSearched = false;
            this.MA_DT.DisabledForeColor = System.Drawing.Color.Empty;
            this.MA_DT.EmptyIsValid = true;
            this.MA_DT.FieldDisplay = EZInstance.ADFieldNames.Ma_Dt_Name;
            this.MA_DT.FieldName = string.Empty;
            this.MA_DT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.MA_DT.FoundIsValid = true;
            this.MA_DT.Location = new System.Drawing.Point(123, 170);
            this.MA_DT.MaxLength = 32;
            this.MA_DT.Name = StringDecryptor.Get(-1796328300);
            this.MA_DT.OldValue = null;
            this.MA_DT.Size = new System.Drawing.Size(100, 20);
            this.MA_DT.TabIndex = 6;
            this.MA_DT.TableName = StringDecryptor.Get(-1796308008);
            this.MA_DT.TextDisplay = this.MA_DT_Name;
            this.MA_DT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.MA_DT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.MA_DT.Value = resources.GetObject(StringDecryptor.Get(-1796328313));
            // 
            // LBL_MA_DT
            // 
            this.LBL_MA_DT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_MA_DT.Location = new System.Drawing.Point(12, 166);
            this.LBL_MA_DT.Name = StringDecryptor.Get(-1796328283);
            this.LBL_MA_DT.Size = new System.Drawing.Size(100, 28);
            this.LBL_MA_DT.TabIndex = 94;
            this.LBL_MA_DT.Text = StringDecryptor.Get(-1796328108);
            this.LBL_MA_DT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_MA_DT.TextStringID = 325;
            // 
            // LBL_MA_NH_DT
            // 
            this.LBL_MA_NH_DT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_MA_NH_DT.Location = new System.Drawing.Point(12, 134);
            this.LBL_MA_NH_DT.Name = StringDecryptor.Get(-1796426740);
            this.LBL_MA_NH_DT.Size = new System.Drawing.Size(100, 28);
            this.LBL_MA_NH_DT.TabIndex = 94;
            this.LBL_MA_NH_DT.Text = StringDecryptor.Get(-1796251960);
            this.LBL_MA_NH_DT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_MA_NH_DT.TextStringID = 1040;
            // 
            // MA_NH_DT
            // 
            this.MA_NH_DT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MA_NH_DT.CheckTextSearched = false;
            this.MA_NH_DT.DisabledForeColor = System.Drawing.Color.Empty;
            this.MA_NH_DT.EmptyIsValid = true;
            this.MA_NH_DT.FieldDisplay = EZInstance.SQLFieldNames.Ma_Nh_Dt_Name;
            this.MA_NH_DT.FieldName = string.Empty;
            this.MA_NH_DT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.MA_NH_DT.FoundIsValid = true;
            this.MA_NH_DT.Location = new System.Drawing.Point(123, 138);
            this.MA_NH_DT.MaxLength = 32;
            this.MA_NH_DT.Name = StringDecryptor.Get(-1796252018);
            this.MA_NH_DT.OldValue = null;
            this.MA_NH_DT.Size = new System.Drawing.Size(100, 20);
            this.MA_NH_DT.TabIndex = 5;
            this.MA_NH_DT.TableName = StringDecryptor.Get(-1796298605);
            this.MA_NH_DT.TextDisplay = this.MA_NH_DT_Name;
            this.MA_NH_DT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.MA_NH_DT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.MA_NH_DT.Value = resources.GetObject(StringDecryptor.Get(-1796251972));
            // 
            // MA_NH_DT_Name
            // 
            this.MA_NH_DT_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MA_NH_DT_Name.BackColor = System.Drawing.SystemColors.Control;
            this.MA_NH_DT_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MA_NH_DT_Name.CheckTextSearched = false;
            this.MA_NH_DT_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.MA_NH_DT_Name.Enabled = false;
            this.MA_NH_DT_Name.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.MA_NH_DT_Name.ForeColor = System.Drawing.Color.Blue;
            this.MA_NH_DT_Name.Location = new System.Drawing.Point(229, 142);
            this.MA_NH_DT_Name.Name = StringDecryptor.Get(-1796251996);
            this.MA_NH_DT_Name.OldValue = null;
            this.MA_NH_DT_Name.Size = new System.Drawing.Size(458, 13);
            this.MA_NH_DT_Name.TabIndex = 5;
            this.MA_NH_DT_Name.Value = resources.GetObject(StringDecryptor.Get(-1796251821));
            // 
            // Ngay_Ct2
            // 
            this.Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Ngay_Ct2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Ngay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.Ngay_Ct2.Mask = StringDecryptor.Get(-1796285778);
            this.Ngay_Ct2.Name = StringDecryptor.Get(-1796281751);
            this.Ngay_Ct2.OldValue = null;
            this.Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.Ngay_Ct2.TabIndex = 1;
            this.Ngay_Ct2.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // 
            // LBL_Ngay_Ct2
            // 
            this.LBL_Ngay_Ct2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_Ngay_Ct2.Location = new System.Drawing.Point(245, 6);
            this.LBL_Ngay_Ct2.Name = StringDecryptor.Get(-1796281793);
            this.LBL_Ngay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.LBL_Ngay_Ct2.TabIndex = 97;
            this.LBL_Ngay_Ct2.Text = StringDecryptor.Get(-1796281811);
            this.LBL_Ngay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Ngay_Ct2.TextStringID = 272;
            // 
            // Ngay_Ct1
            // 
            this.Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Ngay_Ct1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Ngay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.Ngay_Ct1.Mask = StringDecryptor.Get(-1796285778);
            this.Ngay_Ct1.Name = StringDecryptor.Get(-1796281644);
            this.Ngay_Ct1.OldValue = null;
            this.Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.Ngay_Ct1.TabIndex = 0;
            this.Ngay_Ct1.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
            // 
            // LBL_Ngay_Ct1
            // 
            this.LBL_Ngay_Ct1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_Ngay_Ct1.Location = new System.Drawing.Point(12, 6);
            this.LBL_Ngay_Ct1.Name = StringDecryptor.Get(-1796281622);
            this.LBL_Ngay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.LBL_Ngay_Ct1.TabIndex = 98;
            this.LBL_Ngay_Ct1.Text = StringDecryptor.Get(-1796281704);
            this.LBL_Ngay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Ngay_Ct1.TextStringID = 273;
            // 
            // Ma_BP_Name
            // 
            this.Ma_BP_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Ma_BP_Name.BackColor = System.Drawing.SystemColors.Control;
            this.Ma_BP_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ma_BP_Name.CheckTextSearched = false;
            this.Ma_BP_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_BP_Name.Enabled = false;
            this.Ma_BP_Name.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.Ma_BP_Name.ForeColor = System.Drawing.Color.Blue;
            this.Ma_BP_Name.Location = new System.Drawing.Point(229, 78);
            this.Ma_BP_Name.Name = StringDecryptor.Get(-1796327781);
            this.Ma_BP_Name.OldValue = null;
            this.Ma_BP_Name.Size = new System.Drawing.Size(458, 13);
            this.Ma_BP_Name.TabIndex = 102;
            this.Ma_BP_Name.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
            // 
            // Ma_Hd_Name
            // 
            this.Ma_Hd_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Ma_Hd_Name.BackColor = System.Drawing.SystemColors.Control;
            this.Ma_Hd_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ma_Hd_Name.CheckTextSearched = false;
            this.Ma_Hd_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Hd_Name.Enabled = false;
            this.Ma_Hd_Name.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.Ma_Hd_Name.ForeColor = System.Drawing.Color.Blue;
            this.Ma_Hd_Name.Location = new System.Drawing.Point(229, 110);
            this.Ma_Hd_Name.Name = StringDecryptor.Get(-1796327743);
            this.Ma_Hd_Name.OldValue = null;
            this.Ma_Hd_Name.Size = new System.Drawing.Size(458, 13);
            this.Ma_Hd_Name.TabIndex = 101;
            this.Ma_Hd_Name.Value = resources.GetObject(StringDecryptor.Get(-1796327695));
            // 
            // Ma_BP
            // 
            this.Ma_BP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_BP.CheckTextSearched = false;
            this.Ma_BP.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_BP.EmptyIsValid = true;
            this.Ma_BP.FieldDisplay = EZInstance.SQLFieldNames.Ma_BP_Name;
            this.Ma_BP.FieldName = string.Empty;
            this.Ma_BP.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.Ma_BP.FoundIsValid = true;
            this.Ma_BP.Location = new System.Drawing.Point(123, 74);
            this.Ma_BP.MaxLength = 32;
            this.Ma_BP.Name = StringDecryptor.Get(-1796327673);
            this.Ma_BP.OldValue = null;
            this.Ma_BP.Size = new System.Drawing.Size(100, 20);
            this.Ma_BP.TabIndex = 3;
            this.Ma_BP.TableName = StringDecryptor.Get(-1796298380);
            this.Ma_BP.TextDisplay = this.Ma_BP_Name;
            this.Ma_BP.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_BP.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_BP.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
            // 
            // LBL_Ma_BP
            // 
            this.LBL_Ma_BP.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_Ma_BP.Location = new System.Drawing.Point(12, 70);
            this.LBL_Ma_BP.Name = StringDecryptor.Get(-1796327645);
            this.LBL_Ma_BP.Size = new System.Drawing.Size(100, 28);
            this.LBL_Ma_BP.TabIndex = 104;
            this.LBL_Ma_BP.Text = StringDecryptor.Get(-1796327470);
            this.LBL_Ma_BP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Ma_BP.TextStringID = 323;
            // 
            // Ma_Hd
            // 
            this.Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Hd.CheckTextSearched = false;
            this.Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Hd.EmptyIsValid = true;
            this.Ma_Hd.FieldDisplay = EZInstance.SQLFieldNames.Ma_Hd_Name;
            this.Ma_Hd.FieldName = string.Empty;
            this.Ma_Hd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.Ma_Hd.FoundIsValid = true;
            this.Ma_Hd.Location = new System.Drawing.Point(123, 106);
            this.Ma_Hd.MaxLength = 32;
            this.Ma_Hd.Name = StringDecryptor.Get(-1796327599);
            this.Ma_Hd.OldValue = null;
            this.Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.Ma_Hd.TabIndex = 4;
            this.Ma_Hd.TableName = StringDecryptor.Get(-1796298565);
            this.Ma_Hd.TextDisplay = this.Ma_Hd_Name;
            this.Ma_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Hd.Value = resources.GetObject(StringDecryptor.Get(-1796327616));
            // 
            // LBL_Ma_Hd
            // 
            this.LBL_Ma_Hd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_Ma_Hd.Location = new System.Drawing.Point(12, 102);
            this.LBL_Ma_Hd.Name = StringDecryptor.Get(-1796327571);
            this.LBL_Ma_Hd.Size = new System.Drawing.Size(100, 28);
            this.LBL_Ma_Hd.TabIndex = 103;
            this.LBL_Ma_Hd.Text = StringDecryptor.Get(-1796327652);
            this.LBL_Ma_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Ma_Hd.TextStringID = 324;
            // 
            // FormKTH11NViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = StringDecryptor.Get(-1796464182);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Builds the form with default filters and does not call OnMakeReport, so no data is
        /// loaded at construction.
        /// </summary>
        public FormKTH11NViewer()
        {
            InitializeComponent();

            #region "Set singkeyfield to control"
            // TK.Value is set before GetFieldData is called on TK, so the name lookup runs with
            // that account code in place.
            TK.Value = EZInstance.AccCode;
            TK_Name.Value = TK.GetFieldData(EZInstance.ADFieldNames.TK_Name);
            // These EZInstance dates are the ones OnMakeReport writes back, so a new viewer opens
            // on the range of the most recent report.
            Ngay_Ct1.Value = EZInstance.StartWorkingDate;
            Ngay_Ct2.Value = EZInstance.EndWorkingDate;
            #endregion
        }

        /// <summary>
        /// Drill-down entry point: the caller supplies every filter plus pi_Loai_Tte, and the
        /// report is built at once. pd_Ngay_Ct1 and pd_Ngay_Ct2 must be boxed DateTime values,
        /// because OnMakeReport casts them.
        /// </summary>
        public FormKTH11NViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd,
                                object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();

            #region "Set singkeyfield to control"
            // CurrencyIndex is set first because OnMakeReport, called at the end of this
            // constructor, passes it to KTH11_Get.
            CurrencyIndex = pi_Loai_Tte;
            Ngay_Ct1.Value = pd_Ngay_Ct1;
            Ngay_Ct2.Value = pd_Ngay_Ct2;
            TK.Value = ps_Tk;
            Ma_BP.Value = ps_Ma_Bp;
            Ma_Hd.Value = ps_Ma_Hd;
            MA_NH_DT.Value = ps_Ma_Nh_Dt;
            MA_DT.Value = ps_Ma_Dt;
            // The name displays are filled only after every code has been assigned, so each
            // GetFieldData call runs with its lookup's code in place.
            TK_Name.Value = TK.GetFieldData(EZInstance.ADFieldNames.TK_Name);
            Ma_BP_Name.Value = Ma_BP.GetFieldData(EZInstance.SQLFieldNames.Ma_BP_Name);
            Ma_Hd_Name.Value = Ma_Hd.GetFieldData(EZInstance.SQLFieldNames.Ma_Hd_Name);
            MA_NH_DT_Name.Value = MA_NH_DT.GetFieldData(EZInstance.SQLFieldNames.Ma_Nh_Dt_Name);
            MA_DT_Name.Value = MA_DT.GetFieldData(EZInstance.ADFieldNames.Ma_Dt_Name);
            #endregion

            // Builds the report during construction, before the form is shown.
            OnMakeReport();
        }

        #region "Generate Columns"
        /// <summary>
        /// Each column row is {field name, header text, data type, numeric format or null}. A
        /// header joins translated text pieces with "_". For example, the So_Ct header is
        /// GetTextString(324) + "_" + GetTextString(644). The base call comes last, so the base
        /// sees the new arrays.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            #region "Dynamic Language"
            // Cleared first so that repeated calls do not add duplicate entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, EZInstance.SQLFieldNames.Ma_Hd_Name));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, EZInstance.SQLFieldNames.Ten_Bp_Name));
            #endregion

            #region "Local Currency Columns Name"
            // Local layout with 11 columns: six Varchar columns with a null format, then five
            // Amount columns formatted as LocalAmount.
            LocalColNames = new object[][] {
				new object [] { EZInstance.SQLFieldNames.So_Ct, EZInstance.GetTextString(324, false) + "_" + EZInstance.GetTextString(644, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.SQLFieldNames.Ma_Hd_Name, EZInstance.GetTextString(324, false) + "_" + EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(622, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.SQLFieldNames.Ten_Bp_Name, EZInstance.GetTextString(324, false) + "_" + EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(623, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.SQLFieldNames.Ngay_Ct, EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(644, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.ADFieldNames.Ma_Dt_Name, EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(1184, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.SQLFieldNames.So_Ct_Goc, EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(328, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.SQLFieldNames.Tk_No, EZInstance.GetTextString(1050, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.LocalAmount },
				new object [] { EZInstance.SQLFieldNames.Tk_Co, EZInstance.GetTextString(552, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.LocalAmount },
				new object [] { StringDecryptor.Get(-1796231630), EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(1923, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.LocalAmount },
				new object [] { EZInstance.SQLFieldNames.Ma_Dt_Name, EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(1924, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.LocalAmount },
				new object [] { EZInstance.SQLFieldNames.DienGiai, EZInstance.GetTextString(554, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.LocalAmount }};
            #endregion

            #region "Foreign Currency Columns Name"
            // Foreign layout with the same headers as the local one. Its amount columns read
            // Nt_Tk_No, Nt_Tk_Co and three other fields, all formatted as ForeignAmount.
            ForeignColNames = new object[][] {
				new object [] { EZInstance.SQLFieldNames.So_Ct, EZInstance.GetTextString(324, false) + "_" + EZInstance.GetTextString(644, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.SQLFieldNames.Ma_Hd_Name, EZInstance.GetTextString(324, false) + "_" + EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(622, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.SQLFieldNames.Ten_Bp_Name, EZInstance.GetTextString(324, false) + "_" + EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(623, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.SQLFieldNames.Ngay_Ct, EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(644, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.ADFieldNames.Ma_Dt_Name, EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(1184, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.SQLFieldNames.So_Ct_Goc, EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(328, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] { EZInstance.SQLFieldNames.Nt_Tk_No, EZInstance.GetTextString(1050, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { EZInstance.SQLFieldNames.Nt_Tk_Co, EZInstance.GetTextString(552, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { StringDecryptor.Get(-1796425786), EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(1923, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { StringDecryptor.Get(-1796425735), EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(1924, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { StringDecryptor.Get(-1796287748), EZInstance.GetTextString(554, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.ForeignAmount }};
            #endregion

            #region "Total Currency Columns Name"
            // Combined layout with 16 columns: the six text columns, the five local amounts with
            // EZInstance.DefaultCurrency added to the front of the header, and the five foreign
            // amounts with text 320 added to the front.
            BothCurrColNames = new object[][] {
				new object [] {EZInstance.SQLFieldNames.So_Ct, EZInstance.GetTextString(324, false) + "_" + EZInstance.GetTextString(644, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] {EZInstance.SQLFieldNames.Ma_Hd_Name, EZInstance.GetTextString(324, false) + "_" + EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(622, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] {EZInstance.SQLFieldNames.Ten_Bp_Name, EZInstance.GetTextString(324, false) + "_" + EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(623, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] {EZInstance.SQLFieldNames.Ngay_Ct, EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(644, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] {EZInstance.ADFieldNames.Ma_Dt_Name, EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(1184, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] {EZInstance.SQLFieldNames.So_Ct_Goc, EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(328, true), EZInstance.TextDataTypes.Varchar, null },
				new object [] {EZInstance.SQLFieldNames.Tk_No, EZInstance.DefaultCurrency + "_" + EZInstance.GetTextString(1050, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.LocalAmount },
				new object [] {EZInstance.SQLFieldNames.Tk_Co, EZInstance.DefaultCurrency + "_" + EZInstance.GetTextString(552, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.LocalAmount },
				new object [] {StringDecryptor.Get(-1796231630), EZInstance.DefaultCurrency + "_" + EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(1923, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.LocalAmount },
				new object [] {EZInstance.SQLFieldNames.Ma_Dt_Name, EZInstance.DefaultCurrency + "_" + EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(1924, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.LocalAmount },
				new object [] {EZInstance.SQLFieldNames.DienGiai, EZInstance.DefaultCurrency + "_" + EZInstance.GetTextString(554, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.LocalAmount },
				new object [] { EZInstance.SQLFieldNames.Nt_Tk_No, EZInstance.GetTextString(320, false) + "_" + EZInstance.GetTextString(1050, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { EZInstance.SQLFieldNames.Nt_Tk_Co, EZInstance.GetTextString(320, false) + "_" + EZInstance.GetTextString(552, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { StringDecryptor.Get(-1796425786), EZInstance.GetTextString(320, false) + "_" + EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(1923, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { StringDecryptor.Get(-1796425735), EZInstance.GetTextString(320, false) + "_" + EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(1924, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { StringDecryptor.Get(-1796287748), EZInstance.GetTextString(320, false) + "_" + EZInstance.GetTextString(554, true), EZInstance.TextDataTypes.Amount, EZInstance.TextNumericFormat.ForeignAmount }};
            #endregion

            base.OnGenerateColumns();
        }
        #endregion

        #region "Make Report"
        /// <summary>
        /// Order matters here: the dates are saved, the caption is built, and the data is fetched
        /// before the base call, so the base works with the fresh LocalTable.
        /// </summary>
        protected override void OnMakeReport()
        {
            #region "Set StartWorkingDate and EndWorkingDate"
            // Throws InvalidCastException if a date box holds something other than a DateTime, and
            // throws NullReferenceException if it holds null.
            EZInstance.StartWorkingDate = (DateTime)Ngay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)Ngay_Ct2.Value;
            #endregion

            #region "Set DateTimeString"
            // Gives report text 273, then the start date, then report text 1322, then the end
            // date, with the same separator string between each pair. The dates use
            // SysDataFormat.DateFormat. OnSendParameters later reads this value.
            DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-1796285374) + string.Format(EZInstance.SysDataFormat.DateFormat, Ngay_Ct1.Value) + 
                             StringDecryptor.Get(-1796285374) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-1796285374) + string.Format(EZInstance.SysDataFormat.DateFormat, Ngay_Ct2.Value);
            #endregion

            ReportDataAccess objRDA = new ReportDataAccess();
            // Every filter value is passed as the control holds it, together with the
            // subsidiaries, the language and CurrencyIndex. The result replaces LocalTable.
            LocalTable = objRDA.KTH11_Get(EZInstance.Subsidiaries, Ngay_Ct1.Value, Ngay_Ct2.Value, EZInstance.TextDataTypes.Amount, 
                                          TK.Value, Ma_BP.Value, Ma_Hd.Value, MA_NH_DT.Value, MA_DT.Value, EZInstance.DefLanguage, CurrencyIndex);

            #region "Call OnMakeReport virtual function in FormReportViewer"
            // Called only after LocalTable and DateTimeString are set.
            base.OnMakeReport();
            #endregion
        }
        #endregion

        #region "Show Detail"
        /// <summary>
        /// Opens a detail report for the selected row, reusing this form's filters.
        /// </summary>
        protected override void OnShowDetail()
        {
            // Needs the grid to have a current row bound to a DataRowView.
            System.Data.DataRow currentRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            // A DataRow returns DBNull.Value for an empty cell, so the null check only returns
            // early for a null reference; DBNull goes on to the next step.
            object objSo_Ct_Goc = currentRow[EZInstance.SQLFieldNames.So_Ct];
            if (objSo_Ct_Goc == null) { return; }
            
            // Passes on the same dates, TK, Ma_BP, MA_NH_DT, MA_DT and CurrencyIndex. The row's
            // So_Ct goes in the fifth position, where this form's own constructor takes ps_Ma_Hd.
            FormKCT04PTViewer objFKTRPViewer = new FormKCT04PTViewer(Ngay_Ct1.Value, Ngay_Ct2.Value, TK.Value, Ma_BP.Value, objSo_Ct_Goc, MA_NH_DT.Value, MA_DT.Value, CurrencyIndex);
            objFKTRPViewer.TitleText = EZInstance.GetTextString(1392);
            objFKTRPViewer.ReportTitle = EZInstance.GetReportString(1392);
            // The title text and report title both use string id 1392, and the report file is
            // KCT04BY_1_RD. Show opens the detail form without blocking this one.
            objFKTRPViewer.ReportFile = EZInstance.DBReportNames.KCT04BY_1_RD;
            objFKTRPViewer.Show();
        }
        #endregion

        #region "Send Parameters To Report Generator"
        // Send Report Parameters 
        protected override void OnSendParameters()
        {
            // DateTimeString holds the value built by the last OnMakeReport.
            StimulReport[EZInstance.SQLFieldNames.DATETIME] = DateTimeString;
            // A filter with an empty code gives an empty caption. Otherwise the caption is label +
            // ": " + MergeReportString(name display, second field) + " [" + code + "] ". For
            // example, code 111 gives "...: <merged name> [111] ". Value must not be null, because
            // ToString is called on it.
            StimulReport[EZInstance.SQLFieldNames.Tk] = string.IsNullOrEmpty(TK.Value.ToString())    ? string.Empty : EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(TK_Name.Value, TK.GetFieldData(StringDecryptor.Get(-1796316314))) + " [" + TK.Value + "] ";
            StimulReport[EZInstance.SQLFieldNames.Ma_BP] = string.IsNullOrEmpty(Ma_BP.Value.ToString())  ? string.Empty : EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(Ma_BP_Name.Value, Ma_BP.GetFieldData(StringDecryptor.Get(-1796259264))) + " [" + Ma_BP.Value + "] ";
            // For the Ma_Hd caption, the second field passed to MergeReportString is Ten_Bp_Name.
            StimulReport[EZInstance.SQLFieldNames.Ma_Hd] = string.IsNullOrEmpty(Ma_Hd.Value.ToString())  ? string.Empty : EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(Ma_Hd_Name.Value, Ma_Hd.GetFieldData(EZInstance.SQLFieldNames.Ten_Bp_Name)) + " [" + Ma_Hd.Value + "] ";
            StimulReport[EZInstance.SQLFieldNames.Ma_Nh_Dt] = string.IsNullOrEmpty(MA_NH_DT.Value.ToString())  ? string.Empty : EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(MA_NH_DT_Name.Value, MA_NH_DT.GetFieldData(StringDecryptor.Get(-1796426413))) + " [" + MA_NH_DT.Value + "] ";
            // Uses the same pattern with label 325; this is the last of the five filter captions
            // sent to StimulReport.
            StimulReport[EZInstance.SQLFieldNames.Ma_Dt] = string.IsNullOrEmpty(MA_DT.Value.ToString())  ? string.Empty : EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(MA_DT_Name.Value, MA_DT.GetFieldData(StringDecryptor.Get(-1796255665))) + " [" + MA_DT.Value + "] ";
        }
        #endregion
    }
}
