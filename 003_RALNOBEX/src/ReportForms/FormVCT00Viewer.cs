/*
 * Report viewer form that takes a date range and several code filters, loads rows through
 * ReportDataAccess.VCT00_Get and passes captions and parameters to a Stimulsoft report. It
 * overrides FormReportViewer hooks. OnGenerateColumns supplies column headers and number formats.
 * OnMakeReport fills LocalTable from the on-form filters plus a set of extra filter fields.
 * OnSendParameters writes report parameters. The extra filters sit in private fields that start as
 * DBNull.Value and change only in OnExpression, which passes them through a FormVCT00XExpress
 * dialog and back. Dates chosen in OnMakeReport are stored in the shared EZInstance working dates,
 * and each new viewer starts from them.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using EZInstance;
using NorvaVel;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Viewer for the VCT00 report, built on the shared FormReportViewer layout whose
    /// ReportContainer.Panel1 holds the filter controls.
    /// </summary>
    public class FormVCT00Viewer : FormReportViewer
    {
        #region ========== CONSTRUCTOR & DISPOSE ==========

        public FormVCT00Viewer()
        {
            // The controls must exist before their values are set, so the designer setup runs
            // first. The shared working dates then replace the date values loaded from resources.
            InitializeComponent();

            //- Main Field
            tboStartDate.Value = EZInstance.EZInstance.StartWorkingDate;
            tboEndDate.Value = EZInstance.EZInstance.EndWorkingDate;
            
        }

        /// <summary>
        /// Standard designer dispose: frees the component container only on an explicit dispose,
        /// then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region ========== DESIGNER ==========

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each TextSearch below is tied to the disabled blue TextControl beside it through
        /// TextDisplay, which serves as its name display next to the code box.
        /// </summary>
        private TextDate tboStartDate;
        private LabelControl lboStartDate;
        private TextDate tboEndDate;
        private LabelControl lboEndDate;
        private TextControl tboTen_Nh_Vt_L;
        private TextSearch tboMa_Nh_Vt;
        private LabelControl lboMa_Nh_Vt;
        private TextControl tboTen_Ph_L;
        private TextSearch tboMa_Ph;
        private LabelControl lboMa_Ph;
        private TextControl tboTen_Dt_L;
        private TextSearch tboMa_Dt;
        private LabelControl lboMa_Dt;
        private LabelControl lboMa_Src;
        private TextOption tboMa_Src;
        private LabelControl lboMa_Src2;

        /// <summary>
        /// Designer-generated layout. Layout is suspended while controls are added and configured,
        /// then resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT00Viewer));
            PublicClass.DynamicFontColorClass ClassRule33 = new PublicClass.DynamicFontColorClass();
            this.tboEndDate = new RALNOBEX.Controls.TextDate();
            this.lboEndDate = new RALNOBEX.Controls.LabelControl();
            this.tboStartDate = new RALNOBEX.Controls.TextDate();
            this.lboStartDate = new RALNOBEX.Controls.LabelControl();
            this.tboTen_Nh_Vt_L = new RALNOBEX.Controls.TextControl();
            this.tboMa_Nh_Vt = new RALNOBEX.Controls.TextSearch();
            this.lboMa_Nh_Vt = new RALNOBEX.Controls.LabelControl();
            this.tboTen_Ph_L = new RALNOBEX.Controls.TextControl();
            this.tboMa_Ph = new RALNOBEX.Controls.TextSearch();
            this.lboMa_Ph = new RALNOBEX.Controls.LabelControl();
            this.lboMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.tboMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.tboTen_Dt_L = new RALNOBEX.Controls.TextControl();
            this.lboMa_Src = new RALNOBEX.Controls.LabelControl();
            this.tboMa_Src = new RALNOBEX.Controls.TextOption();
            this.lboMa_Src2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lboMa_Src);
            this.ReportContainer.Panel1.Controls.Add(this.tboMa_Src);
            this.ReportContainer.Panel1.Controls.Add(this.lboMa_Src2);
            this.ReportContainer.Panel1.Controls.Add(this.tboTen_Ph_L);
            this.ReportContainer.Panel1.Controls.Add(this.tboMa_Ph);
            this.ReportContainer.Panel1.Controls.Add(this.lboMa_Ph);
            this.ReportContainer.Panel1.Controls.Add(this.tboTen_Nh_Vt_L);
            this.ReportContainer.Panel1.Controls.Add(this.tboMa_Nh_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.lboMa_Nh_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.tboEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lboEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.tboStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lboStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.tboTen_Dt_L);
            this.ReportContainer.Panel1.Controls.Add(this.tboMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lboMa_Dt);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // tboEndDate
            // 
            this.tboEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tboEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tboEndDate.Location = new System.Drawing.Point(351, 10);
            this.tboEndDate.Mask = "00/00/0000";
            this.tboEndDate.Name = "tboEndDate";
            this.tboEndDate.OldValue = null;
            this.tboEndDate.Size = new System.Drawing.Size(100, 20);
            this.tboEndDate.TabIndex = 3;
            this.tboEndDate.Value = resources.GetObject("tboEndDate.Value");
            // 
            // lboEndDate
            // 
            this.lboEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lboEndDate.Location = new System.Drawing.Point(245, 6);
            this.lboEndDate.Name = "lboEndDate";
            this.lboEndDate.Size = new System.Drawing.Size(100, 28);
            this.lboEndDate.TabIndex = 2;
            this.lboEndDate.Text = "reportEndDate";
            this.lboEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lboEndDate.TextStringID = 272;
            // 
            // tboStartDate
            // 
            this.tboStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tboStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tboStartDate.Location = new System.Drawing.Point(123, 10);
            this.tboStartDate.Mask = "00/00/0000";
            this.tboStartDate.Name = "tboStartDate";
            this.tboStartDate.OldValue = null;
            this.tboStartDate.Size = new System.Drawing.Size(100, 20);
            this.tboStartDate.TabIndex = 1;
            this.tboStartDate.Value = resources.GetObject("tboStartDate.Value");
            // 
            // lboStartDate
            // 
            this.lboStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lboStartDate.Location = new System.Drawing.Point(12, 6);
            this.lboStartDate.Name = "lboStartDate";
            this.lboStartDate.Size = new System.Drawing.Size(100, 28);
            this.lboStartDate.TabIndex = 0;
            this.lboStartDate.Text = "reportStartDate";
            this.lboStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lboStartDate.TextStringID = 273;
            // 
            // tboTen_Nh_Vt_L
            // 
            this.tboTen_Nh_Vt_L.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tboTen_Nh_Vt_L.BackColor = System.Drawing.SystemColors.Control;
            this.tboTen_Nh_Vt_L.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tboTen_Nh_Vt_L.Enabled = false;
            this.tboTen_Nh_Vt_L.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tboTen_Nh_Vt_L.ForeColor = System.Drawing.Color.Blue;
            this.tboTen_Nh_Vt_L.Location = new System.Drawing.Point(229, 142);
            this.tboTen_Nh_Vt_L.Name = "tboTen_Nh_Vt_L";
            this.tboTen_Nh_Vt_L.OldValue = null;
            this.tboTen_Nh_Vt_L.Size = new System.Drawing.Size(670, 13);
            this.tboTen_Nh_Vt_L.TabIndex = 15;
            this.tboTen_Nh_Vt_L.TargetTranslatorTextBox = null;
            this.tboTen_Nh_Vt_L.Value = resources.GetObject("tboTen_Nh_Vt_L.Value");
            // 
            // tboMa_Nh_Vt
            // 
            this.tboMa_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tboMa_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.tboMa_Nh_Vt.EmptyIsValid = true;
            this.tboMa_Nh_Vt.FieldDisplay = "Ma_Nh_Vt,Ten_Nh_Vt_L,Ten_Nh_Vt_E";
            this.tboMa_Nh_Vt.FieldName = string.Empty;
            this.tboMa_Nh_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tboMa_Nh_Vt.FoundIsValid = true;
            this.tboMa_Nh_Vt.Location = new System.Drawing.Point(123, 138);
            this.tboMa_Nh_Vt.MaxLength = 32;
            this.tboMa_Nh_Vt.Name = "tboMa_Nh_Vt";
            this.tboMa_Nh_Vt.OldValue = null;
            this.tboMa_Nh_Vt.Size = new System.Drawing.Size(100, 20);
            this.tboMa_Nh_Vt.TabIndex = 14;
            this.tboMa_Nh_Vt.TableName = "In_Nh_VatTu";
            this.tboMa_Nh_Vt.TargetTranslatorTextBox = null;
            this.tboMa_Nh_Vt.TextDisplay = this.tboTen_Nh_Vt_L;
            this.tboMa_Nh_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tboMa_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tboMa_Nh_Vt.Value = resources.GetObject("tboMa_Nh_Vt.Value");
            // 
            // lboMa_Nh_Vt
            // 
            this.lboMa_Nh_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lboMa_Nh_Vt.Location = new System.Drawing.Point(12, 134);
            this.lboMa_Nh_Vt.Name = "lboMa_Nh_Vt";
            this.lboMa_Nh_Vt.Size = new System.Drawing.Size(100, 28);
            this.lboMa_Nh_Vt.TabIndex = 13;
            this.lboMa_Nh_Vt.Text = "reportMa_Nh_Vt";
            this.lboMa_Nh_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lboMa_Nh_Vt.TextStringID = 427;
            // 
            // tboTen_Ph_L
            // 
            this.tboTen_Ph_L.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tboTen_Ph_L.BackColor = System.Drawing.SystemColors.Control;
            this.tboTen_Ph_L.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tboTen_Ph_L.Enabled = false;
            this.tboTen_Ph_L.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tboTen_Ph_L.ForeColor = System.Drawing.Color.Blue;
            this.tboTen_Ph_L.Location = new System.Drawing.Point(229, 78);
            this.tboTen_Ph_L.Name = "tboTen_Ph_L";
            this.tboTen_Ph_L.OldValue = null;
            this.tboTen_Ph_L.Size = new System.Drawing.Size(670, 13);
            this.tboTen_Ph_L.TabIndex = 9;
            this.tboTen_Ph_L.TargetTranslatorTextBox = null;
            this.tboTen_Ph_L.Value = resources.GetObject("tboTen_Ph_L.Value");
            // 
            // tboMa_Ph
            // 
            this.tboMa_Ph.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tboMa_Ph.DisabledForeColor = System.Drawing.Color.Empty;
            this.tboMa_Ph.EmptyIsValid = true;
            this.tboMa_Ph.FieldDisplay = "Ma_Ph,Ten_Ph_L,Ten_Ph_E";
            this.tboMa_Ph.FieldName = string.Empty;
            this.tboMa_Ph.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tboMa_Ph.FoundIsValid = true;
            this.tboMa_Ph.Location = new System.Drawing.Point(123, 74);
            this.tboMa_Ph.MaxLength = 32;
            this.tboMa_Ph.Name = "tboMa_Ph";
            this.tboMa_Ph.OldValue = null;
            this.tboMa_Ph.Size = new System.Drawing.Size(100, 20);
            this.tboMa_Ph.TabIndex = 8;
            this.tboMa_Ph.TableName = "Ca_PhongBan";
            this.tboMa_Ph.TargetTranslatorTextBox = null;
            this.tboMa_Ph.TextDisplay = this.tboTen_Ph_L;
            this.tboMa_Ph.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tboMa_Ph.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tboMa_Ph.Value = resources.GetObject("tboMa_Ph.Value");
            // 
            // lboMa_Ph
            // 
            this.lboMa_Ph.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lboMa_Ph.Location = new System.Drawing.Point(12, 70);
            this.lboMa_Ph.Name = "lboMa_Ph";
            this.lboMa_Ph.Size = new System.Drawing.Size(100, 28);
            this.lboMa_Ph.TabIndex = 7;
            this.lboMa_Ph.Text = "reportMa_Nh";
            this.lboMa_Ph.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lboMa_Ph.TextStringID = 425;
            // 
            // lboMa_Dt
            // 
            this.lboMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lboMa_Dt.Location = new System.Drawing.Point(12, 102);
            this.lboMa_Dt.Name = "lboMa_Dt";
            this.lboMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.lboMa_Dt.TabIndex = 10;
            this.lboMa_Dt.Text = "reportMa_Dt";
            this.lboMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lboMa_Dt.TextStringID = 332;
            // 
            // tboMa_Dt
            // 
            this.tboMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tboMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.tboMa_Dt.EmptyIsValid = true;
            this.tboMa_Dt.FieldDisplay = "Ma_Dt,Ten_Dt_L,Ten_Dt_E";
            this.tboMa_Dt.FieldName = string.Empty;
            this.tboMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tboMa_Dt.FoundIsValid = true;
            this.tboMa_Dt.Location = new System.Drawing.Point(123, 106);
            this.tboMa_Dt.MaxLength = 32;
            this.tboMa_Dt.Name = "tboMa_Dt";
            this.tboMa_Dt.OldValue = null;
            this.tboMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.tboMa_Dt.TabIndex = 11;
            this.tboMa_Dt.TableName = "In_Detinh";
            this.tboMa_Dt.TargetTranslatorTextBox = null;
            this.tboMa_Dt.TextDisplay = this.tboTen_Dt_L;
            this.tboMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tboMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tboMa_Dt.Value = resources.GetObject("tboMa_Dt.Value");
            // 
            // tboTen_Dt_L
            // 
            this.tboTen_Dt_L.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tboTen_Dt_L.BackColor = System.Drawing.SystemColors.Control;
            this.tboTen_Dt_L.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tboTen_Dt_L.Enabled = false;
            this.tboTen_Dt_L.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tboTen_Dt_L.ForeColor = System.Drawing.Color.Blue;
            this.tboTen_Dt_L.Location = new System.Drawing.Point(229, 110);
            this.tboTen_Dt_L.Name = "tboTen_Dt_L";
            this.tboTen_Dt_L.OldValue = null;
            this.tboTen_Dt_L.Size = new System.Drawing.Size(670, 13);
            this.tboTen_Dt_L.TabIndex = 12;
            this.tboTen_Dt_L.TargetTranslatorTextBox = null;
            this.tboTen_Dt_L.Value = resources.GetObject("tboTen_Dt_L.Value");
            // 
            // lboMa_Src
            // 
            this.lboMa_Src.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lboMa_Src.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lboMa_Src.ForeColor = System.Drawing.Color.Blue;
            this.lboMa_Src.Location = new System.Drawing.Point(151, 38);
            this.lboMa_Src.Name = "lboMa_Src";
            this.lboMa_Src.Size = new System.Drawing.Size(840, 28);
            this.lboMa_Src.TabIndex = 6;
            this.lboMa_Src.Text = "reportMa_Sp";
            this.lboMa_Src.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lboMa_Src.TextStringID = 2350;
            // 
            // tboMa_Src
            // 
            this.tboMa_Src.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tboMa_Src.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tboMa_Src.InputMask = "U";
            this.tboMa_Src.Location = new System.Drawing.Point(123, 42);
            this.tboMa_Src.Name = "tboMa_Src";
            this.tboMa_Src.OldValue = null;
            this.tboMa_Src.Size = new System.Drawing.Size(22, 20);
            this.tboMa_Src.TabIndex = 5;
            this.tboMa_Src.TargetTranslatorTextBox = null;
            this.tboMa_Src.Text = "";
            this.tboMa_Src.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tboMa_Src.Value = "";
            // 
            // lboMa_Src2
            // 
            this.lboMa_Src2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lboMa_Src2.Location = new System.Drawing.Point(12, 38);
            this.lboMa_Src2.Name = "lboMa_Src2";
            this.lboMa_Src2.Size = new System.Drawing.Size(100, 28);
            this.lboMa_Src2.TabIndex = 4;
            this.lboMa_Src2.Text = "reportMa_Src";
            this.lboMa_Src2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lboMa_Src2.TextStringID = 1835;
            // 
            // FormVCT00Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            ClassRule33.DynamicBackColor = System.Drawing.Color.White;
            ClassRule33.DynamicFontColor = System.Drawing.Color.Black;
            ClassRule33.DynamicFontColorCondition = "[Rd_St_M]==20";
            ClassRule33.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(ClassRule33);
            this.Name = "FormVCT00Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region ========== CUSTOM CODE ==========
        /// <summary>
        /// Extra filters edited only through OnExpression. DBNull.Value means no filter is set.
        /// These values persist across report runs for the life of the form. The Ten_ fields are
        /// not sent to VCT00_Get. They only travel through the dialog, and Ten_Nh_Vt/Ten_Nh_Vt_E
        /// also feed a report caption.
        /// </summary>
        object Ma_Ct_List = DBNull.Value;
        object So_Ct1 = DBNull.Value;
        object So_Ct2 = DBNull.Value;
        object TTien_Nt1 = DBNull.Value;
        object TTien_Nt2 = DBNull.Value;
        object Ma_Bp = DBNull.Value;
        object Ten_Bp = DBNull.Value;
        object Ma_Hd = DBNull.Value;
        object Ten_Hd = DBNull.Value;
        object Ma_Nh_Dt = DBNull.Value;
        object Ten_Nh_Dt = DBNull.Value;
        object Ma_Sp = DBNull.Value;
        object Ten_Sp = DBNull.Value;
        object Ma_Km = DBNull.Value;
        object Ten_Km = DBNull.Value;
        object Ma_Nx = DBNull.Value;
        object Ten_Nx = DBNull.Value;
        object Ma_Nh_Vt = DBNull.Value;
        object Ten_Nh_Vt = DBNull.Value;
        object Ten_Nh_Vt_E = DBNull.Value;
        object Tk_No = DBNull.Value;
        object Ten_Tk_No = DBNull.Value;
        object Tk_Co = DBNull.Value;
        object Ten_Tk_Co = DBNull.Value;
        object Dien_Giai = DBNull.Value;
        object Desc_EN = DBNull.Value;
        object Ong_Ba = DBNull.Value;

        /// <summary>
        /// Builds the column header table, then hands it to the base class.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            //- Complex
            DynamicLanguageColumns.Clear();
            // Cleared first so that running this hook again does not add the two language columns
            // twice.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Nh_Vt_L"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Nh_Vt_E"));

            //- Generate Local Col Names
            object[][] ColNames = new object[][] 
                {
                    new object[]{"Rd_St_Dt", EZInstance.EZInstance.GetTextString(495) + "|" + EZInstance.EZInstance.GetTextString(644, true), TextStringCaseStyle.Lower, null},
                    new object[]{"Rd_En_Dt", EZInstance.EZInstance.GetTextString(495) + "|" + EZInstance.EZInstance.GetTextString(284, true), TextStringCaseStyle.Lower, null},
                    new object[]{"Ma_Ct", EZInstance.EZInstance.GetTextString(495) + "|" + EZInstance.EZInstance.GetTextString(270, true), TextStringCaseStyle.Lower, null},
                    new object[]{"So_Ct", EZInstance.EZInstance.GetTextString(325) + "|" + EZInstance.EZInstance.GetTextString(644, true), TextStringCaseStyle.Lower, null},
                    new object[]{"So_Ct_Goc", EZInstance.EZInstance.GetTextString(325) + "|" + EZInstance.EZInstance.GetTextString(1184, true), TextStringCaseStyle.Lower, null},
                    new object[]{"Ma_Ph", EZInstance.EZInstance.GetTextString(345) + "|" + EZInstance.EZInstance.GetTextString(622, true), TextStringCaseStyle.Upper, null},
                    new object[]{"Ma_Bp", EZInstance.EZInstance.GetTextString(345) + "|" + EZInstance.EZInstance.GetTextString(623, true), TextStringCaseStyle.Upper, null},
                    new object[]{"Ma_Src", EZInstance.EZInstance.GetTextString(365, true), TextStringCaseStyle.Lower, null},
                    new object[]{"Ma_Dt", EZInstance.EZInstance.GetTextString(450, true), TextStringCaseStyle.Lower, null},
                    new object[]{"Ma_Nh_Vt", EZInstance.EZInstance.GetTextString(340) + "|" + EZInstance.EZInstance.GetTextString(644, true), TextStringCaseStyle.Lower, null},
                    new object[]{"Ma_Nh", EZInstance.EZInstance.GetTextString(340) + "|" + EZInstance.EZInstance.GetTextString(334, true), TextStringCaseStyle.Lower, null},
                    new object[]{"Ma_Sp", EZInstance.EZInstance.GetTextString(340) + "|" + EZInstance.EZInstance.GetTextString(416, true), TextStringCaseStyle.Lower, null},
                    new object[]{"Mo", EZInstance.EZInstance.GetTextString(416) + "|" + EZInstance.EZInstance.GetTextString(638, true), TextStringCaseStyle.Lower, null},
                    new object[]{"Mo_Ct", EZInstance.EZInstance.GetTextString(416) + "|" + EZInstance.EZInstance.GetTextString(639, true), TextStringCaseStyle.Lower, null},
                    new object[]{"Ma_Nv", EZInstance.EZInstance.GetTextString(463, true), TextStringCaseStyle.Lower, null},
                    new object[]{"CkMay", EZInstance.EZInstance.GetTextString(335) + "|" + EZInstance.EZInstance.GetTextString(1799, true), TextStringCaseStyle.Lower, TextNumericFormat.Quantity},
                    new object[]{"So_Luong", EZInstance.EZInstance.GetTextString(335) + "|" + EZInstance.EZInstance.GetTextString(335, true), TextStringCaseStyle.Lower, TextNumericFormat.Quantity},
                    new object[]{"Gia_Nt", EZInstance.EZInstance.GetTextString(336, true), TextStringCaseStyle.Lower, TextNumericFormat.LocalPrice},
                    new object[]{"TTien_Nt", EZInstance.EZInstance.GetTextString(353, true), TextStringCaseStyle.Lower, TextNumericFormat.LocalAmount},
                    new object[]{"TGio", EZInstance.EZInstance.GetTextString(1698, true), TextStringCaseStyle.Lower, TextNumericFormat.IntNumber},
                    new object[]{"Tk_No", EZInstance.EZInstance.GetTextString(359, true), TextStringCaseStyle.Lower, null},
                    new object[]{"Tk_Co", EZInstance.EZInstance.GetTextString(360, true), TextStringCaseStyle.Upper, null},
                    new object[]{"Ghi_Chu", EZInstance.EZInstance.GetTextString(271, false) + "|CHUAN|1", TextStringCaseStyle.Lower, null},
                    new object[]{"Ghi_Chu2", EZInstance.EZInstance.GetTextString(271, false) + "|CHUAN|2", TextStringCaseStyle.Lower, null},
                    new object[]{"Ghi_Chu3", EZInstance.EZInstance.GetTextString(271, false) + "|CHUAN|3", TextStringCaseStyle.Lower, null},
                };

            //- Save
            LocalColNames = ColNames;

            //- Base call
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            //- Main Field
            EZInstance.EZInstance.StartWorkingDate = (DateTime)tboStartDate.Value;
            // The unchecked casts throw if either date box does not hold a DateTime. Storing the
            // dates here means the next viewer opened starts with this range.
            EZInstance.EZInstance.EndWorkingDate = (DateTime)tboEndDate.Value;

            //- Main code
            DateTimeString = EZInstance.EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", tboStartDate.Value) + "    " + EZInstance.EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", tboEndDate.Value);

            // The arguments are positional and mix on-form control values with the extra filter
            // fields, so their order has to match VCT00_Get's parameter list exactly. The result
            // is stored in LocalTable before the base call.
            ReportDataAccess DataAccess = new ReportDataAccess();
            LocalTable = DataAccess.VCT00_Get(
                        EZInstance.EZInstance.Subsidiaries,
                        Ma_Ct_List,
                        tboStartDate.Value,
                        tboEndDate.Value,
                        So_Ct1,
                        So_Ct2,
                        TTien_Nt1,
                        TTien_Nt2,
                        Ma_Nh_Dt,
                        tboMa_Nh_Vt.Value,
                        Dien_Giai,
                        Desc_EN,
                        Ma_Nh_Vt,
                        tboMa_Ph.Value,
                        tboMa_Dt.Value,
                        Ma_Bp,
                        Ma_Sp,
                        Ma_Hd,
                        Ma_Km,
                        Ma_Nx,
                        Tk_No,
                        Tk_Co,
                        Ong_Ba,
                        tboMa_Src.Value,
                        EZInstance.EZInstance.DefLanguage);

            //- Base call
            base.OnMakeReport();
        }

        /// <summary>
        /// Sets the date caption and up to four optional captions. Each caption is set only when
        /// its code is non-empty.
        /// </summary>
        protected override void OnSendParameters()
        {
            //- Additional for report
            StimulReport["P_DateTimeString"] = DateTimeString;

            //- Additional
            if (!string.IsNullOrEmpty(tboMa_Dt.Value.ToString())) StimulReport["P_Ten_Dt"] = EZInstance.EZInstance.GetReportString(340) + ": " + EZInstance.EZInstance.MergeReportString(tboTen_Dt_L.Value, tboMa_Dt.GetFieldData("Ten_Dt_L")) + "   (" + tboMa_Dt.Value + ")";
            // Each caption follows the pattern "label: merged name   (code)". For example, an
            // item-group code of ABC ends with "   (ABC)".
            if (!string.IsNullOrEmpty(tboMa_Nh_Vt.Value.ToString())) StimulReport["P_Ten_Nh_Vt"] = EZInstance.EZInstance.GetReportString(325) + ": " + EZInstance.EZInstance.MergeReportString(tboTen_Nh_Vt_L.Value, tboMa_Nh_Vt.GetFieldData("Ten_Nh_Vt_L")) + "   (" + tboMa_Nh_Vt.Value + ")";
            if (!string.IsNullOrEmpty(tboMa_Ph.Value.ToString())) StimulReport["P_Ten_Ph"] = EZInstance.EZInstance.GetReportString(365) + ": " + EZInstance.EZInstance.MergeReportString(tboTen_Ph_L.Value, tboMa_Ph.GetFieldData("Ten_Ph_L")) + "   (" + tboMa_Ph.Value + ")";
            // Ma_Nh_Vt here is the extra filter field, not the on-form box. It starts as
            // DBNull.Value, whose ToString() is an empty string, so this caption is skipped until
            // the dialog sets a code.
            if (!string.IsNullOrEmpty(Ma_Nh_Vt.ToString())) StimulReport["P_Ten_Nh_Vt_Ex"] = EZInstance.EZInstance.GetReportString(426) + ": " + EZInstance.EZInstance.MergeReportString(Ten_Nh_Vt, Ten_Nh_Vt_E) + "   (" + Ma_Nh_Vt + ")";
        }

        /// <summary>
        /// Opens the extended filter dialog preloaded with all 27 extra filter fields, then copies
        /// every field back.
        /// </summary>
        protected override void OnExpression()
        {
            //- Base class
            base.OnExpression();

            //- Main form
            FormVCT00XExpress F = new FormVCT00XExpress();
            F.Ma_Ct_List = Ma_Ct_List;
            F.So_Ct1 = So_Ct1;
            F.So_Ct2 = So_Ct2;
            F.TTien_Nt1 = TTien_Nt1;
            F.TTien_Nt2 = TTien_Nt2;
            F.Ma_Bp = Ma_Bp;
            F.Ten_Bp = Ten_Bp;
            F.Ma_Hd = Ma_Hd;
            F.Ten_Hd = Ten_Hd;
            F.Ma_Nh_Dt = Ma_Nh_Dt;
            F.Ten_Nh_Dt = Ten_Nh_Dt;
            F.Ma_Sp = Ma_Sp;
            F.Ten_Sp = Ten_Sp;
            F.Ma_Km = Ma_Km;
            F.Ten_Km = Ten_Km;
            F.Ma_Nx = Ma_Nx;
            F.Ten_Nx = Ten_Nx;
            F.Ma_Nh_Vt = Ma_Nh_Vt;
            F.Ten_Nh_Vt = Ten_Nh_Vt;
            F.Ten_Nh_Vt_E = Ten_Nh_Vt_E;
            F.Tk_No = Tk_No;
            F.Ten_Tk_No = Ten_Tk_No;
            F.Tk_Co = Tk_Co;
            F.Ten_Tk_Co = Ten_Tk_Co;
            F.Dien_Giai = Dien_Giai;
            F.Desc_EN = Desc_EN;
            F.Ong_Ba = Ong_Ba;

            // The dialog result is ignored. Whatever values the dialog's properties hold when it
            // closes replace the stored filters, including after a cancel.
            F.ShowDialog();

            //- Retrieve Values
            Ma_Ct_List = F.Ma_Ct_List;
            So_Ct1 = F.So_Ct1;
            So_Ct2 = F.So_Ct2;
            TTien_Nt1 = F.TTien_Nt1;
            TTien_Nt2 = F.TTien_Nt2;
            Ma_Bp = F.Ma_Bp;
            Ten_Bp = F.Ten_Bp;
            Ma_Hd = F.Ma_Hd;
            Ten_Hd = F.Ten_Hd;
            Ma_Nh_Dt = F.Ma_Nh_Dt;
            Ten_Nh_Dt = F.Ten_Nh_Dt;
            Ma_Sp = F.Ma_Sp;
            Ten_Sp = F.Ten_Sp;
            Ma_Km = F.Ma_Km;
            Ten_Km = F.Ten_Km;
            Ma_Nx = F.Ma_Nx;
            Ten_Nx = F.Ten_Nx;
            Ma_Nh_Vt = F.Ma_Nh_Vt;
            Ten_Nh_Vt = F.Ten_Nh_Vt;
            Ten_Nh_Vt_E = F.Ten_Nh_Vt_E;
            Tk_No = F.Tk_No;
            Ten_Tk_No = F.Ten_Tk_No;
            Tk_Co = F.Tk_Co;
            Ten_Tk_Co = F.Ten_Tk_Co;
            Dien_Giai = F.Dien_Giai;
            Desc_EN = F.Desc_EN;
            Ong_Ba = F.Ong_Ba;
        }
        #endregion
        
    }
}
