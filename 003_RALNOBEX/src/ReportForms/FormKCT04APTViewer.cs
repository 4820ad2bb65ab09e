/*
 * Collects the filters for the KCT04A report: two document dates, an account code, department,
 * contract, two customer-related codes and a one-digit currency option. It fetches the rows
 * through ReportDataAccess.KCT04A_Get and passes them to the FormReportViewer base. Each
 * TextSearch box is linked to a disabled blue TextControl that shows the looked-up name.
 * OnGenerateColumns defines three column layouts, OnMakeReport loads LocalTable and writes the
 * chosen dates back to EZInstance, and OnSendParameters turns each filled filter into a header
 * string for the Stimulsoft report. The parameterised constructor fills every filter and builds
 * the report during construction.
 */
using System;
using NorvaVel;
using Stimulsoft.Report;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Shares EZInstance's working dates with the rest of the program: the default constructor
    /// reads them and OnMakeReport overwrites them.
    /// </summary>
    public class FormKCT04APTViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disabled, borderless display field that receives the account name (TEN_TK) from txtTK
        /// through its TextDisplay link.
        /// </summary>
        private TextControl txtTK_LV;
        /// <summary>
        /// Account search box on table TK; input is upper-cased, trimmed and limited to 32
        /// characters.
        /// </summary>
        private TextSearch txtTK;
        private LabelControl labTK;
        /// <summary>
        /// Display field linked as the TextDisplay of txtMA_DT, so it shows TEN_KH from table KH.
        /// </summary>
        private TextControl txtMA_BP_LV;
        private TextControl txtMA_NH_DT_LV;
        /// <summary>
        /// Search box on table NH_KH; an empty value is accepted, and its name goes to
        /// txtMA_NH_DT_LV.
        /// </summary>
        private TextSearch txtMA_NH_DT;
        private LabelControl labMA_DT_EX;
        private TextSearch txtMA_DT;
        private LabelControl labMA_DT;
        /// <summary>
        /// End date of the range, typed through the ##/##/#### mask; OnMakeReport casts its Value
        /// to DateTime.
        /// </summary>
        private TextDate txtNGAY_CT2_NT;
        private LabelControl labNGAY_CT2;
        private TextDate txtNGAY_CT1_NT;
        private LabelControl labNGAY_CT1;
        private TextControl txtMA_HD_LV;
        private TextControl txtMA_BP_LV_EX;
        private TextSearch txtMA_BP_LV_EX_LV;
        private LabelControl labMA_BP_EX;
        private TextSearch txtMA_HD_LV_EX;
        private LabelControl labMA_HD_EX;
        private LabelControl labNH_DT;
        /// <summary>
        /// One-digit option (its input mask allows a single digit, starting at "0"), passed
        /// unchanged to KCT04A_Get.
        /// </summary>
        private TextOption txtLOAI_TIEN;
        private LabelControl labLOAI_TIEN;

        /// <summary>
        /// Opens with only a fixed account code and the program-wide working dates filled in, and
        /// does not build the report.
        /// </summary>
        public FormKCT04APTViewer()
        {
            InitializeComponent();

            //Trường công nợ
			txtTK.Value = "PK.14";
            // Fills the account-name field from the lookup for the code just set.
            txtTK_LV.Value = txtTK.GetFieldData("TEN_TK");

            //Ngày chứng từ
            txtNGAY_CT1_NT.Value = EZInstance.StartWorkingDate;
            // Because OnMakeReport stores the last chosen range back into EZInstance, a new viewer
            // opens on that range.
            txtNGAY_CT2_NT.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Opens the report preset by other code: the arguments go into the filter boxes and the
        /// report is generated immediately. Both date arguments must be DateTime values, or the
        /// casts in OnMakeReport throw.
        /// </summary>
        public FormKCT04APTViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();

            // CurrencyIndex is set first so it is already in place when OnMakeReport passes it to
            // KCT04A_Get.
            CurrencyIndex = pi_Loai_Tte;

            //Điền các thông tin báo cáo
            txtNGAY_CT1_NT.Value = pd_Ngay_Ct1;
            txtNGAY_CT2_NT.Value = pd_Ngay_Ct2;

            txtTK.Value = ps_Tk;
            txtMA_BP_LV_EX_LV.Value = ps_Ma_Bp;
            txtMA_HD_LV_EX.Value = ps_Ma_Hd;
            txtMA_DT.Value = ps_Ma_Dt;
            txtMA_NH_DT.Value = ps_Ma_Nh_Dt;

            // Each name field is filled from its own search box's lookup; txtMA_DT feeds
            // txtMA_BP_LV, matching the TextDisplay links set in InitializeComponent.
            txtTK_LV.Value = txtTK.GetFieldData("TEN_TK");
            txtMA_BP_LV_EX.Value = txtMA_BP_LV_EX_LV.GetFieldData("TEN_BP");
            txtMA_HD_LV.Value = txtMA_HD_LV_EX.GetFieldData("TEN_HD");
            txtMA_BP_LV.Value = txtMA_DT.GetFieldData("TEN_KH");
            txtMA_NH_DT_LV.Value = txtMA_NH_DT.GetFieldData("TEN_NH_KH");

            // Runs only after every filter box and name field is set, because OnMakeReport reads
            // the boxes directly.
            OnMakeReport();
        }

        /// <summary>
        /// Releases components when disposing managed resources, then lets the base form clean up.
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
        /// Builds the filter panel in ReportContainer.Panel1. Each TextSearch gets a TableName and
        /// a TextDisplay name field, and initial values come from the form's resources. It also
        /// adds one DynamicFontColor entry with condition "VITRI &gt; 3", bold Tahoma, black on
        /// white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04APTViewer));
            PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtTK_LV = new RALNOBEX.Controls.TextControl();
            this.txtTK = new RALNOBEX.Controls.TextSearch();
            this.labTK = new RALNOBEX.Controls.LabelControl();
            this.txtMA_BP_LV = new RALNOBEX.Controls.TextControl();
            this.txtMA_DT = new RALNOBEX.Controls.TextSearch();
            this.labMA_DT = new RALNOBEX.Controls.LabelControl();
            this.labMA_DT_EX = new RALNOBEX.Controls.LabelControl();
            this.txtMA_NH_DT = new RALNOBEX.Controls.TextSearch();
            this.txtMA_NH_DT_LV = new RALNOBEX.Controls.TextControl();
            this.txtNGAY_CT2_NT = new RALNOBEX.Controls.TextDate();
            this.labNGAY_CT2 = new RALNOBEX.Controls.LabelControl();
            this.txtNGAY_CT1_NT = new RALNOBEX.Controls.TextDate();
            this.labNGAY_CT1 = new RALNOBEX.Controls.LabelControl();
            this.txtMA_HD_LV = new RALNOBEX.Controls.TextControl();
            this.txtMA_BP_LV_EX = new RALNOBEX.Controls.TextControl();
            this.txtMA_BP_LV_EX_LV = new RALNOBEX.Controls.TextSearch();
            this.labMA_BP_EX = new RALNOBEX.Controls.LabelControl();
            this.txtMA_HD_LV_EX = new RALNOBEX.Controls.TextSearch();
            this.labMA_HD_EX = new RALNOBEX.Controls.LabelControl();
            this.labNH_DT = new RALNOBEX.Controls.LabelControl();
            this.txtLOAI_TIEN = new RALNOBEX.Controls.TextOption();
            this.labLOAI_TIEN = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labNH_DT);
            this.ReportContainer.Panel1.Controls.Add(this.txtLOAI_TIEN);
            this.ReportContainer.Panel1.Controls.Add(this.txtMA_HD_LV);
            this.ReportContainer.Panel1.Controls.Add(this.labLOAI_TIEN);
            this.ReportContainer.Panel1.Controls.Add(this.txtMA_BP_LV_EX);
            this.ReportContainer.Panel1.Controls.Add(this.txtMA_HD_LV_EX);
            this.ReportContainer.Panel1.Controls.Add(this.labMA_BP_EX);
            this.ReportContainer.Panel1.Controls.Add(this.txtMA_BP_LV_EX_LV);
            this.ReportContainer.Panel1.Controls.Add(this.labMA_HD_EX);
            this.ReportContainer.Panel1.Controls.Add(this.txtNGAY_CT2_NT);
            this.ReportContainer.Panel1.Controls.Add(this.labNGAY_CT2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNGAY_CT1_NT);
            this.ReportContainer.Panel1.Controls.Add(this.labNGAY_CT1);
            this.ReportContainer.Panel1.Controls.Add(this.txtMA_NH_DT_LV);
            this.ReportContainer.Panel1.Controls.Add(this.txtMA_BP_LV);
            this.ReportContainer.Panel1.Controls.Add(this.txtMA_NH_DT);
            this.ReportContainer.Panel1.Controls.Add(this.labMA_DT_EX);
            this.ReportContainer.Panel1.Controls.Add(this.txtMA_DT);
            this.ReportContainer.Panel1.Controls.Add(this.labMA_DT);
            this.ReportContainer.Panel1.Controls.Add(this.txtTK_LV);
            this.ReportContainer.Panel1.Controls.Add(this.txtTK);
            this.ReportContainer.Panel1.Controls.Add(this.labTK);
            this.ReportContainer.SplitterDistance = 200;
            this.ReportContainer.TabIndex = 0;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtTK_LV
            // 
            this.txtTK_LV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTK_LV.BackColor = System.Drawing.SystemColors.Control;
            this.txtTK_LV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTK_LV.CheckTextSearched = false;
            this.txtTK_LV.Enabled = false;
            this.txtTK_LV.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTK_LV.ForeColor = System.Drawing.Color.Blue;
            this.txtTK_LV.Location = new System.Drawing.Point(229, 46);
            this.txtTK_LV.Name = "txtTK_LV";
            this.txtTK_LV.OldValue = null;
            this.txtTK_LV.Size = new System.Drawing.Size(458, 13);
            this.txtTK_LV.TabIndex = 1;
            this.txtTK_LV.Value = resources.GetObject("txtTK_LV.Value");
            // 
            // txtTK
            // 
            this.txtTK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTK.CheckTextSearched = false;
            this.txtTK.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTK.FieldDisplay = "TEN_TK";
            this.txtTK.FieldName = string.Empty;
            this.txtTK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTK.FoundIsValid = true;
            this.txtTK.Location = new System.Drawing.Point(123, 42);
            this.txtTK.MaxLength = 32;
            this.txtTK.Name = "txtTK";
            this.txtTK.OldValue = null;
            this.txtTK.Size = new System.Drawing.Size(100, 20);
            this.txtTK.TabIndex = 3;
            this.txtTK.TableName = "TK";
            this.txtTK.TextDisplay = this.txtTK_LV;
            this.txtTK.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTK.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTK.Value = resources.GetObject("txtTK.Value");
            // 
            // labTK
            // 
            this.labTK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labTK.Location = new System.Drawing.Point(12, 38);
            this.labTK.Name = "labTK";
            this.labTK.Size = new System.Drawing.Size(100, 28);
            this.labTK.TabIndex = 87;
            this.labTK.Text = "Trường công nợ";
            this.labTK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labTK.TextStringID = 416;
            // 
            // txtMA_BP_LV
            // 
            this.txtMA_BP_LV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMA_BP_LV.BackColor = System.Drawing.SystemColors.Control;
            this.txtMA_BP_LV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMA_BP_LV.CheckTextSearched = false;
            this.txtMA_BP_LV.Enabled = false;
            this.txtMA_BP_LV.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_BP_LV.ForeColor = System.Drawing.Color.Blue;
            this.txtMA_BP_LV.Location = new System.Drawing.Point(229, 142);
            this.txtMA_BP_LV.Name = "txtMA_BP_LV";
            this.txtMA_BP_LV.OldValue = null;
            this.txtMA_BP_LV.Size = new System.Drawing.Size(458, 13);
            this.txtMA_BP_LV.TabIndex = 3;
            this.txtMA_BP_LV.Value = resources.GetObject("txtMA_BP_LV.Value");
            // 
            // txtMA_DT
            // 
            this.txtMA_DT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_DT.CheckTextSearched = false;
            this.txtMA_DT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_DT.EmptyIsValid = true;
            this.txtMA_DT.FieldDisplay = "TEN_KH";
            this.txtMA_DT.FieldName = string.Empty;
            this.txtMA_DT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_DT.FoundIsValid = true;
            this.txtMA_DT.Location = new System.Drawing.Point(123, 138);
            this.txtMA_DT.MaxLength = 32;
            this.txtMA_DT.Name = "txtMA_DT";
            this.txtMA_DT.OldValue = null;
            this.txtMA_DT.Size = new System.Drawing.Size(100, 20);
            this.txtMA_DT.TabIndex = 6;
            this.txtMA_DT.TableName = "KH";
            this.txtMA_DT.TextDisplay = this.txtMA_BP_LV;
            this.txtMA_DT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMA_DT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMA_DT.Value = resources.GetObject("txtMA_DT.Value");
            // 
            // labMA_DT
            // 
            this.labMA_DT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labMA_DT.Location = new System.Drawing.Point(12, 166);
            this.labMA_DT.Name = "labMA_DT";
            this.labMA_DT.Size = new System.Drawing.Size(100, 28);
            this.labMA_DT.TabIndex = 94;
            this.labMA_DT.Text = "Mã đối tượng";
            this.labMA_DT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMA_DT.TextStringID = 325;
            // 
            // labMA_DT_EX
            // 
            this.labMA_DT_EX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labMA_DT_EX.Location = new System.Drawing.Point(12, 134);
            this.labMA_DT_EX.Name = "labMA_DT_EX";
            this.labMA_DT_EX.Size = new System.Drawing.Size(100, 28);
            this.labMA_DT_EX.TabIndex = 94;
            this.labMA_DT_EX.Text = "Nhóm đối tượng";
            this.labMA_DT_EX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMA_DT_EX.TextStringID = 1040;
            // 
            // txtMA_NH_DT
            // 
            this.txtMA_NH_DT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_NH_DT.CheckTextSearched = false;
            this.txtMA_NH_DT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_NH_DT.EmptyIsValid = true;
            this.txtMA_NH_DT.FieldDisplay = "TEN_NH_KH";
            this.txtMA_NH_DT.FieldName = string.Empty;
            this.txtMA_NH_DT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_NH_DT.FoundIsValid = true;
            this.txtMA_NH_DT.Location = new System.Drawing.Point(123, 170);
            this.txtMA_NH_DT.MaxLength = 32;
            this.txtMA_NH_DT.Name = "txtMA_NH_DT";
            this.txtMA_NH_DT.OldValue = null;
            this.txtMA_NH_DT.Size = new System.Drawing.Size(100, 20);
            this.txtMA_NH_DT.TabIndex = 7;
            this.txtMA_NH_DT.TableName = "NH_KH";
            this.txtMA_NH_DT.TextDisplay = this.txtMA_NH_DT_LV;
            this.txtMA_NH_DT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMA_NH_DT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMA_NH_DT.Value = resources.GetObject("txtMA_NH_DT.Value");
            // 
            // txtMA_NH_DT_LV
            // 
            this.txtMA_NH_DT_LV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMA_NH_DT_LV.BackColor = System.Drawing.SystemColors.Control;
            this.txtMA_NH_DT_LV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMA_NH_DT_LV.CheckTextSearched = false;
            this.txtMA_NH_DT_LV.Enabled = false;
            this.txtMA_NH_DT_LV.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_NH_DT_LV.ForeColor = System.Drawing.Color.Blue;
            this.txtMA_NH_DT_LV.Location = new System.Drawing.Point(229, 174);
            this.txtMA_NH_DT_LV.Name = "txtMA_NH_DT_LV";
            this.txtMA_NH_DT_LV.OldValue = null;
            this.txtMA_NH_DT_LV.Size = new System.Drawing.Size(458, 13);
            this.txtMA_NH_DT_LV.TabIndex = 5;
            this.txtMA_NH_DT_LV.Value = resources.GetObject("txtMA_NH_DT_LV.Value");
            // 
            // txtNGAY_CT2_NT
            // 
            this.txtNGAY_CT2_NT.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNGAY_CT2_NT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNGAY_CT2_NT.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNGAY_CT2_NT.Location = new System.Drawing.Point(351, 10);
            this.txtNGAY_CT2_NT.Mask = "##/##/####";
            this.txtNGAY_CT2_NT.Name = "txtNGAY_CT2_NT";
            this.txtNGAY_CT2_NT.OldValue = null;
            this.txtNGAY_CT2_NT.Size = new System.Drawing.Size(100, 20);
            this.txtNGAY_CT2_NT.TabIndex = 1;
            this.txtNGAY_CT2_NT.Value = resources.GetObject("txtNGAY_CT2_NT.Value");
            // 
            // labNGAY_CT2
            // 
            this.labNGAY_CT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labNGAY_CT2.Location = new System.Drawing.Point(245, 6);
            this.labNGAY_CT2.Name = "labNGAY_CT2";
            this.labNGAY_CT2.Size = new System.Drawing.Size(100, 28);
            this.labNGAY_CT2.TabIndex = 97;
            this.labNGAY_CT2.Text = "Ngày chứng từ 2";
            this.labNGAY_CT2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labNGAY_CT2.TextStringID = 272;
            // 
            // txtNGAY_CT1_NT
            // 
            this.txtNGAY_CT1_NT.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNGAY_CT1_NT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNGAY_CT1_NT.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNGAY_CT1_NT.Location = new System.Drawing.Point(123, 10);
            this.txtNGAY_CT1_NT.Mask = "##/##/####";
            this.txtNGAY_CT1_NT.Name = "txtNGAY_CT1_NT";
            this.txtNGAY_CT1_NT.OldValue = null;
            this.txtNGAY_CT1_NT.Size = new System.Drawing.Size(100, 20);
            this.txtNGAY_CT1_NT.TabIndex = 0;
            this.txtNGAY_CT1_NT.Value = resources.GetObject("txtNGAY_CT1_NT.Value");
            // 
            // labNGAY_CT1
            // 
            this.labNGAY_CT1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labNGAY_CT1.Location = new System.Drawing.Point(12, 6);
            this.labNGAY_CT1.Name = "labNGAY_CT1";
            this.labNGAY_CT1.Size = new System.Drawing.Size(100, 28);
            this.labNGAY_CT1.TabIndex = 98;
            this.labNGAY_CT1.Text = "Ngày chứng từ 1";
            this.labNGAY_CT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNGAY_CT1.TextStringID = 273;
            // 
            // txtMA_HD_LV
            // 
            this.txtMA_HD_LV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMA_HD_LV.BackColor = System.Drawing.SystemColors.Control;
            this.txtMA_HD_LV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMA_HD_LV.CheckTextSearched = false;
            this.txtMA_HD_LV.Enabled = false;
            this.txtMA_HD_LV.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_HD_LV.ForeColor = System.Drawing.Color.Blue;
            this.txtMA_HD_LV.Location = new System.Drawing.Point(229, 110);
            this.txtMA_HD_LV.Name = "txtMA_HD_LV";
            this.txtMA_HD_LV.OldValue = null;
            this.txtMA_HD_LV.Size = new System.Drawing.Size(458, 13);
            this.txtMA_HD_LV.TabIndex = 102;
            this.txtMA_HD_LV.Value = resources.GetObject("txtMA_HD_LV.Value");
            // 
            // txtMA_BP_LV_EX
            // 
            this.txtMA_BP_LV_EX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMA_BP_LV_EX.BackColor = System.Drawing.SystemColors.Control;
            this.txtMA_BP_LV_EX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMA_BP_LV_EX.CheckTextSearched = false;
            this.txtMA_BP_LV_EX.Enabled = false;
            this.txtMA_BP_LV_EX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_BP_LV_EX.ForeColor = System.Drawing.Color.Blue;
            this.txtMA_BP_LV_EX.Location = new System.Drawing.Point(229, 78);
            this.txtMA_BP_LV_EX.Name = "txtMA_BP_LV_EX";
            this.txtMA_BP_LV_EX.OldValue = null;
            this.txtMA_BP_LV_EX.Size = new System.Drawing.Size(458, 13);
            this.txtMA_BP_LV_EX.TabIndex = 100;
            this.txtMA_BP_LV_EX.Value = resources.GetObject("txtMA_BP_LV_EX.Value");
            // 
            // txtMA_BP_LV_EX_LV
            // 
            this.txtMA_BP_LV_EX_LV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_BP_LV_EX_LV.CheckTextSearched = false;
            this.txtMA_BP_LV_EX_LV.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_BP_LV_EX_LV.EmptyIsValid = true;
            this.txtMA_BP_LV_EX_LV.FieldDisplay = "TEN_BP";
            this.txtMA_BP_LV_EX_LV.FieldName = string.Empty;
            this.txtMA_BP_LV_EX_LV.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_BP_LV_EX_LV.FoundIsValid = true;
            this.txtMA_BP_LV_EX_LV.Location = new System.Drawing.Point(123, 74);
            this.txtMA_BP_LV_EX_LV.MaxLength = 32;
            this.txtMA_BP_LV_EX_LV.Name = "txtMA_BP_LV_EX_LV";
            this.txtMA_BP_LV_EX_LV.OldValue = null;
            this.txtMA_BP_LV_EX_LV.Size = new System.Drawing.Size(100, 20);
            this.txtMA_BP_LV_EX_LV.TabIndex = 4;
            this.txtMA_BP_LV_EX_LV.TableName = "BP";
            this.txtMA_BP_LV_EX_LV.TextDisplay = this.txtMA_BP_LV_EX;
            this.txtMA_BP_LV_EX_LV.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMA_BP_LV_EX_LV.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMA_BP_LV_EX_LV.Value = resources.GetObject("txtMA_BP_LV_EX_LV.Value");
            // 
            // labMA_BP_EX
            // 
            this.labMA_BP_EX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labMA_BP_EX.Location = new System.Drawing.Point(12, 70);
            this.labMA_BP_EX.Name = "labMA_BP_EX";
            this.labMA_BP_EX.Size = new System.Drawing.Size(100, 28);
            this.labMA_BP_EX.TabIndex = 104;
            this.labMA_BP_EX.Text = "Mã bộ phận";
            this.labMA_BP_EX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMA_BP_EX.TextStringID = 323;
            // 
            // txtMA_HD_LV_EX
            // 
            this.txtMA_HD_LV_EX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_HD_LV_EX.CheckTextSearched = false;
            this.txtMA_HD_LV_EX.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_HD_LV_EX.EmptyIsValid = true;
            this.txtMA_HD_LV_EX.FieldDisplay = "TEN_HD";
            this.txtMA_HD_LV_EX.FieldName = string.Empty;
            this.txtMA_HD_LV_EX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_HD_LV_EX.FoundIsValid = true;
            this.txtMA_HD_LV_EX.Location = new System.Drawing.Point(123, 106);
            this.txtMA_HD_LV_EX.MaxLength = 32;
            this.txtMA_HD_LV_EX.Name = "txtMA_HD_LV_EX";
            this.txtMA_HD_LV_EX.OldValue = null;
            this.txtMA_HD_LV_EX.Size = new System.Drawing.Size(100, 20);
            this.txtMA_HD_LV_EX.TabIndex = 5;
            this.txtMA_HD_LV_EX.TableName = "HD";
            this.txtMA_HD_LV_EX.TextDisplay = this.txtMA_HD_LV;
            this.txtMA_HD_LV_EX.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMA_HD_LV_EX.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMA_HD_LV_EX.Value = resources.GetObject("txtMA_HD_LV_EX.Value");
            // 
            // labMA_HD_EX
            // 
            this.labMA_HD_EX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labMA_HD_EX.Location = new System.Drawing.Point(12, 102);
            this.labMA_HD_EX.Name = "labMA_HD_EX";
            this.labMA_HD_EX.Size = new System.Drawing.Size(100, 28);
            this.labMA_HD_EX.TabIndex = 103;
            this.labMA_HD_EX.Text = "Mã hợp đồng";
            this.labMA_HD_EX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMA_HD_EX.TextStringID = 324;
            // 
            // labNH_DT
            // 
            this.labNH_DT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labNH_DT.ForeColor = System.Drawing.Color.Blue;
            this.labNH_DT.Location = new System.Drawing.Point(612, 6);
            this.labNH_DT.Name = "labNH_DT";
            this.labNH_DT.Size = new System.Drawing.Size(241, 28);
            this.labNH_DT.TabIndex = 116;
            this.labNH_DT.Text = "(Nếu nhỏ hơn 2)";
            this.labNH_DT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNH_DT.TextStringID = 1776;
            // 
            // txtLOAI_TIEN
            // 
            this.txtLOAI_TIEN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLOAI_TIEN.CheckTextSearched = false;
            this.txtLOAI_TIEN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLOAI_TIEN.InputMask = ">\\9";
            this.txtLOAI_TIEN.Location = new System.Drawing.Point(584, 10);
            this.txtLOAI_TIEN.Name = "txtLOAI_TIEN";
            this.txtLOAI_TIEN.OldValue = null;
            this.txtLOAI_TIEN.Size = new System.Drawing.Size(22, 20);
            this.txtLOAI_TIEN.TabIndex = 2;
            this.txtLOAI_TIEN.Text = "0";
            this.txtLOAI_TIEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLOAI_TIEN.Value = "0";
            // 
            // labLOAI_TIEN
            // 
            this.labLOAI_TIEN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labLOAI_TIEN.Location = new System.Drawing.Point(478, 6);
            this.labLOAI_TIEN.Name = "labLOAI_TIEN";
            this.labLOAI_TIEN.Size = new System.Drawing.Size(100, 28);
            this.labLOAI_TIEN.TabIndex = 115;
            this.labLOAI_TIEN.Text = "Loại tiền";
            this.labLOAI_TIEN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labLOAI_TIEN.TextStringID = 1474;
            // 
            // FormKCT04APTViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass1.DynamicFontColorCondition = "VITRI > 3";
            DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColorClass1);
            this.Name = "FormKCT04APTViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Defines three column layouts: local, foreign and both currencies. Each row holds a field
        /// name, a header text, a one-character code string, and a numeric format or null.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            //Ngôn ngữ yêu cầu
            DynamicLanguageColumns.Clear();
            // The list is cleared first so repeated calls don't add the same two entries again.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "DOI_TUONG"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "DIEN_GIAI"));

            //Tên cột theo ngôn ngữ VN
            LocalColNames = new object[][]
            {
                new object[] {"STT", EZInstance.GetTextString(496, true), "0", null}, 
                new object[] {"NGAY_CT", EZInstance.GetTextString(495, false) + Environment.NewLine + EZInstance.GetTextString(284, true), "0", null}, 
                new object[] {"NGAY_TG", EZInstance.GetTextString(495, false) + Environment.NewLine + EZInstance.GetTextString(270, true), "1", null}, 
                new object[] {"DOI_TUONG", EZInstance.GetTextString(345, false) + Environment.NewLine + EZInstance.GetTextString(622, true), "1", null}, 
                new object[] {"DIEN_GIAI", EZInstance.GetTextString(345, false) + Environment.NewLine + EZInstance.GetTextString(623, true), "1", null}, 
				new object[] {"MA_BP", EZInstance.GetTextString(1325, true), "1", null}, 
                new object[] {"TIEN_NT_VN", EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(638, true), "2", EZInstance.TextNumericFormat.LocalAmount}, 
                new object[] {"TIEN_DA_TRA_NT_VN", EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(639, true), "2", EZInstance.TextNumericFormat.LocalAmount}, 
                new object[] {"MA_NT", EZInstance.GetTextString(325, true), "1", null}
            };

            //Tên cột theo ngôn ngữ NN
            ForeignColNames = new object[][]
            {
                new object[] {"STT", EZInstance.GetTextString(496, true), "0", null}, 
                new object[] {"NGAY_CT", EZInstance.GetTextString(495, false) + Environment.NewLine + EZInstance.GetTextString(284, true), "0", null}, 
                new object[] {"NGAY_TG", EZInstance.GetTextString(495, false) + Environment.NewLine + EZInstance.GetTextString(270, true), "1", null}, 
				new object[] {"DOI_TUONG", EZInstance.GetTextString(345, false) + Environment.NewLine + EZInstance.GetTextString(622, true), "1", null}, 
                new object[] {"DIEN_GIAI", EZInstance.GetTextString(345, false) + Environment.NewLine + EZInstance.GetTextString(623, true), "1", null}, 
                new object[] {"MA_BP", EZInstance.GetTextString(1325, true), "1", null}, 
                new object[] {"TIEN_NT_NN", EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(638, true), "2", EZInstance.TextNumericFormat.ForeignAmount}, 
                new object[] {"TIEN_DA_TRA_NT_NN", EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(639, true), "2", EZInstance.TextNumericFormat.ForeignAmount}, 
                new object[] {"MA_NT", EZInstance.GetTextString(325, true), "1", null}
            };

            //Tên cột theo cả 2 ngôn ngữ
            BothCurrColNames = new object[][]
            {
                new object[] {"STT", EZInstance.GetTextString(496, true), "0", null}, 
                new object[] {"NGAY_CT", EZInstance.GetTextString(495, false) + Environment.NewLine + EZInstance.GetTextString(284, true), "0", null}, 
                new object[] {"NGAY_TG", EZInstance.GetTextString(495, false) + Environment.NewLine + EZInstance.GetTextString(270, true), "1", null}, 
				new object[] {"DOI_TUONG", EZInstance.GetTextString(345, false) + Environment.NewLine + EZInstance.GetTextString(622, true), "1", null}, 
                new object[] {"DIEN_GIAI", EZInstance.GetTextString(345, false) + Environment.NewLine + EZInstance.GetTextString(623, true), "1", null}, 
                new object[] {"MA_BP", EZInstance.GetTextString(1325, true), "1", null}, 
                new object[] {"TIEN_NT_VN", EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.DefaultCurrency + Environment.NewLine + EZInstance.GetTextString(638, true), "2", EZInstance.TextNumericFormat.LocalAmount}, 
                new object[] {"TIEN_DA_TRA_NT_VN", EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.DefaultCurrency + Environment.NewLine + EZInstance.GetTextString(639, true), "2", EZInstance.TextNumericFormat.LocalAmount}, 
                new object[] {"TIEN_NT_NN", EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(320, false) + Environment.NewLine + EZInstance.GetTextString(638, true), "2", EZInstance.TextNumericFormat.ForeignAmount}, 
                new object[] {"TIEN_DA_TRA_NT_NN", EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(320, false) + Environment.NewLine + EZInstance.GetTextString(639, true), "2", EZInstance.TextNumericFormat.ForeignAmount}, 
                new object[] {"MA_NT", EZInstance.GetTextString(325, true), "1", null}
            };

            // The base call comes last, after all three arrays exist. In the both-currency layout,
            // amount headers gain a middle line: TIEN_NT_VN reads text 464, then DefaultCurrency,
            // then text 638, while the foreign amounts use text 320 in that place. The local and
            // foreign layouts have 9 columns each, the combined one 11.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Reads the filter boxes directly, so all of them must be set before it runs.
        /// </summary>
        protected override void OnMakeReport()
        {
            //Các điều kiện tìm kiếm
            EZInstance.StartWorkingDate = (DateTime)txtNGAY_CT1_NT.Value;
            // Writing both dates into EZInstance changes the program-wide working range; a Value
            // that isn't a DateTime makes these casts throw.
            EZInstance.EndWorkingDate = (DateTime)txtNGAY_CT2_NT.Value;

            //Ghi chú chung
            DateTimeString = EZInstance.GetReportString(273) + CR2 + string.Format(EZDefClass.Date_Format2, txtNGAY_CT1_NT.Value) + CR2 + EZInstance.GetReportString(1322) + CR2 + string.Format(EZDefClass.Date_Format2, txtNGAY_CT2_NT.Value);

            //Khai báo đối tượng db
            ReportDataAccess reportDB = new ReportDataAccess();

            //Khởi tạo bảng các nguồn dữ liệu cơ sở
            LocalTable = reportDB.KCT04A_Get(EZInstance.Subsidiaries, txtNGAY_CT1_NT.Value, txtNGAY_CT2_NT.Value, txtTK.Value, txtMA_BP_LV_EX_LV.Value, txtMA_HD_LV_EX.Value, txtMA_DT.Value, txtMA_NH_DT.Value, txtLOAI_TIEN.Value, EZInstance.DefLanguage, CurrencyIndex);

            //Đổ báo cáo
            base.OnMakeReport();
        }

        /// <summary>
        /// Sends one header string per filter: empty when the box is empty, otherwise report text,
        /// Space1c, the merged name, Space3, the code and RightArrow. For code X in txtTK that
        /// gives text 416 + Space1c + name + Space3 + X + RightArrow. The MA_NH_DT parameter is
        /// built from txtMA_DT with text 1040, and MA_DT from txtMA_NH_DT with text 325.
        /// </summary>
        protected override void OnSendParameters()
        {
			// DateTimeString comes from OnMakeReport: text 273, the start date, text 1322 and the
			// end date, joined by CR2.
			StimulReport["DATETIME"] = DateTimeString;
			
			//Debt account
			if (string.IsNullOrEmpty(txtTK.Value.ToString()))
			    StimulReport["TK"] = string.Empty;
			else
			    StimulReport["TK"] = EZInstance.GetReportString(416) + Space1c + EZInstance.MergeReportString(txtTK_LV.Value, txtTK.GetFieldData("TEN_TK")) + Space3 + txtTK.Value + RightArrow;

			//Department
			if (string.IsNullOrEmpty(txtMA_BP_LV_EX_LV.Value.ToString()))
			    StimulReport["MA_BP"] = string.Empty;
			else
			    StimulReport["MA_BP"] = EZInstance.GetReportString(323) + Space1c + EZInstance.MergeReportString(txtMA_BP_LV_EX.Value, txtMA_BP_LV_EX_LV.GetFieldData("TEN_BP")) + Space3 + txtMA_BP_LV_EX_LV.Value + RightArrow;
            
            //Contract
            if (string.IsNullOrEmpty(txtMA_HD_LV_EX.Value.ToString()))
                StimulReport["MA_HD"] = string.Empty;
            else
                StimulReport["MA_HD"] = EZInstance.GetReportString(324) + Space1c + EZInstance.MergeReportString(txtMA_HD_LV.Value, txtMA_HD_LV_EX.GetFieldData("TEN_HD")) + Space3 + txtMA_HD_LV_EX.Value + RightArrow;

			//Customer group
			if (string.IsNullOrEmpty(txtMA_DT.Value.ToString()))
				StimulReport["MA_NH_DT"] = string.Empty;
			else
				StimulReport["MA_NH_DT"] = EZInstance.GetReportString(1040) + Space1c + EZInstance.MergeReportString(txtMA_BP_LV.Value, txtMA_DT.GetFieldData("TEN_KH")) + Space3 + txtMA_DT.Value + RightArrow;
			
			//Customer
            if (string.IsNullOrEmpty(txtMA_NH_DT.Value.ToString()))
                StimulReport["MA_DT"] = string.Empty;
            else
                StimulReport["MA_DT"] = EZInstance.GetReportString(325) + Space1c + EZInstance.MergeReportString(txtMA_NH_DT_LV.Value, txtMA_NH_DT.GetFieldData("TEN_NH_KH")) + Space3 + txtMA_NH_DT.Value + RightArrow;
        }
    }
}
