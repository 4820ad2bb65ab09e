/*
 * Shows the KTH18 report in a viewer form. Its top panel holds a date range and five code filters,
 * and each filter is a search box paired with a read-only name box. The parameterised constructor
 * fills every filter and builds the report at once, while the default constructor only sets
 * defaults and does not call OnMakeReport. OnMakeReport saves the chosen period into the shared
 * EZInstance working dates, formats the period caption and loads LocalTable from
 * ReportDataAccess.KTH18_Get. OnGenerateColumns defines local, foreign and both-currency column
 * sets. OnSendParameters hands the caption and one criteria line per filter to the Stimulsoft
 * report as variables.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    using NorvaVel;
    using static RALNOBEX.PublicClass;
    using Stimulsoft.Report;

	/// <summary>
	/// Report viewer for KTH18, filtered by date range, account, department, contract, partner group and partner.
	/// </summary>
    public class FormKTH18Viewer : RALNOBEX.Controls.FormReportViewer
    {
        // Required designer variable.
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Read-only name box for the account; txtTK points at it through TextDisplay, and the
		/// parameterised constructor fills it from txtTK.GetFieldData.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtTK_Name;
        /// <summary>
        /// Account code search over table TAX; unlike the other four code boxes it does not set
        /// EmptyIsValid, and the default constructor presets it to DataConstraintConstants.OPEN.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtTK;
        /// <summary>
        /// Account row label; its TextStringID 416 is the same ID OnSendParameters uses to title
        /// the account criteria line.
        /// </summary>
        private RALNOBEX.Controls.LabelControl labelControl10;
        private RALNOBEX.Controls.TextControl txtMa_Nh_Dt_Name;
        private RALNOBEX.Controls.TextControl txtMa_Dt_Name;
        /// <summary>
        /// Partner group code search over table tx_nh_dt, upper-cased and limited to 32 characters
        /// like the other code boxes.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtMa_Nh_Dt;
		private RALNOBEX.Controls.LabelControl labelControl4;
        /// <summary>
        /// Partner code search; it uses table tx_hd, the same table as txtMa_Hd, but shows
        /// HopDong.Ma_Dt.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtMa_Dt;
        private RALNOBEX.Controls.LabelControl labelControl5;
		/// <summary>
		/// End date with mask ##/##/####; OnMakeReport unboxes its Value to DateTime.
		/// </summary>
		private RALNOBEX.Controls.TextDate txtNgay_Ct2;
		private RALNOBEX.Controls.LabelControl labelControl2;
		/// <summary>
		/// Start date; its label's TextStringID 273 is also the first part of the period caption
		/// built in OnMakeReport.
		/// </summary>
		private RALNOBEX.Controls.TextDate txtNgay_Ct1;
		private RALNOBEX.Controls.LabelControl labelControl3;
		private RALNOBEX.Controls.TextControl txtMa_Bp_Name;
		private RALNOBEX.Controls.TextControl txtMa_Hd_Name;
		/// <summary>
		/// Department code search over table DM_BP.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txtMa_Bp;
		private RALNOBEX.Controls.LabelControl labelControl7;
		/// <summary>
		/// Contract code search over table tx_hd, displaying CTUSCHEMA.DIEN_GIAI.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txtMa_Hd;
		private RALNOBEX.Controls.LabelControl labelControl8;


        /// <summary>
        /// Creates the viewer with the current working dates.
        /// </summary>
        public FormKTH18Viewer()
        {
            // The controls must exist before the lines below assign to them.
            InitializeComponent();
            
            // Starts from the shared working dates, which OnMakeReport overwrites with the last
            // period the user ran.
            txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            txtNgay_Ct2.Value = EZInstance.EndWorkingDate;
            txtTK.Value = DataConstraintConstants.OPEN;
        }

        /// <summary>
        /// Creates the viewer with the given report parameters and builds the report.
        /// </summary>
        public FormKTH18Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();


            // Kept for OnMakeReport, which passes it to KTH18_Get as the currency choice.
            CurrencyIndex = pi_Loai_Tte;
            txtNgay_Ct1.Value = pd_Ngay_Ct1;
            txtNgay_Ct2.Value = pd_Ngay_Ct2;
            txtTK.Value = ps_Tk;
            txtMa_Bp.Value = ps_Ma_Bp;
            txtMa_Hd.Value = ps_Ma_Hd;
            txtMa_Nh_Dt.Value = ps_Ma_Nh_Dt;
            txtMa_Dt.Value = ps_Ma_Dt;
            
            // Each name box is filled from the same field its search box names in FieldDisplay, so
            // the caption matches the passed code.
            txtTK_Name.Value = txtTK.GetFieldData(TAX.MaTK);
            txtMa_Bp_Name.Value = txtMa_Bp.GetFieldData(DanhMucConstants.Ma_Bp);
            txtMa_Hd_Name.Value = txtMa_Hd.GetFieldData(CTUSCHEMA.DIEN_GIAI);
            txtMa_Nh_Dt_Name.Value = txtMa_Nh_Dt.GetFieldData(BusinessPartnerConstants.Ma_Nh_Dt);
            txtMa_Dt_Name.Value = txtMa_Dt.GetFieldData(HopDong.Ma_Dt);

            // Must come last, because it reads the controls and CurrencyIndex set above.
            OnMakeReport();
        }

        // Clean up any resources being used.
	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    protected override void Dispose( bool disposing )
	    {
	        // Only the designer container is disposed here; the base viewer then releases its own
	        // resources.
	        if( disposing && (components != null) )	
			{
				components.Dispose();
	        }
	        base.Dispose( disposing );
	    }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH18Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtTK_Name = new RALNOBEX.Controls.TextControl();
            this.txtTK = new RALNOBEX.Controls.TextSearch();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Dt_Name = new RALNOBEX.Controls.TextControl();
            this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Nh_Dt_Name = new RALNOBEX.Controls.TextControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bp_Name = new RALNOBEX.Controls.TextControl();
            this.txtMa_Hd_Name = new RALNOBEX.Controls.TextControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Hd_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl8);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.txtTK_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txtTK);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl10);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtTK_Name
            // 
            this.txtTK_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTK_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtTK_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTK_Name.CheckTextSearched = false;
            this.txtTK_Name.Enabled = false;
            this.txtTK_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTK_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtTK_Name.Location = new System.Drawing.Point(229, 45);
            this.txtTK_Name.Name = "txtTK_Name";
            this.txtTK_Name.OldValue = null;
            this.txtTK_Name.Size = new System.Drawing.Size(458, 13);
            this.txtTK_Name.TabIndex = 1;
            this.txtTK_Name.Value = ((object)(resources.GetObject("txtTK_Name.Value")));
            // 
            // txtTK
            // 
            this.txtTK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTK.CheckTextSearched = false;
            this.txtTK.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTK.FieldDisplay = PublicClass.TAX.MaTK;
            this.txtTK.FieldName = "";
            this.txtTK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTK.FoundIsValid = true;
            this.txtTK.Location = new System.Drawing.Point(123, 42);
            this.txtTK.MaxLength = 32;
            this.txtTK.Name = "txtTK";
            this.txtTK.OldValue = null;
            this.txtTK.Size = new System.Drawing.Size(100, 20);
            this.txtTK.TabIndex = 2;
            this.txtTK.TableName = "TAX";
            this.txtTK.TextDisplay = this.txtTK_Name;
            this.txtTK.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTK.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTK.Value = ((object)(resources.GetObject("txtTK.Value")));
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 38);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 28);
            this.labelControl10.TabIndex = 87;
            this.labelControl10.Text = "32066615";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 416;
            // 
            // txtMa_Dt_Name
            // 
            this.txtMa_Dt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Dt_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Dt_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Dt_Name.CheckTextSearched = false;
            this.txtMa_Dt_Name.Enabled = false;
            this.txtMa_Dt_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Dt_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Dt_Name.Location = new System.Drawing.Point(229, 173);
            this.txtMa_Dt_Name.Name = "txtMa_Dt_Name";
            this.txtMa_Dt_Name.OldValue = null;
            this.txtMa_Dt_Name.Size = new System.Drawing.Size(458, 13);
            this.txtMa_Dt_Name.TabIndex = 3;
            this.txtMa_Dt_Name.Value = ((object)(resources.GetObject("txtMa_Dt_Name.Value")));
            // 
            // txtMa_Dt
            // 
            this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt.CheckTextSearched = false;
            this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt.EmptyIsValid = true;
            this.txtMa_Dt.FieldDisplay = PublicClass.HopDong.Ma_Dt;
            this.txtMa_Dt.FieldName = "";
            this.txtMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Dt.FoundIsValid = true;
            this.txtMa_Dt.Location = new System.Drawing.Point(123, 170);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = "txtMa_Dt";
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt.TabIndex = 6;
            this.txtMa_Dt.TableName = "tx_hd";
            this.txtMa_Dt.TextDisplay = this.txtMa_Dt_Name;
            this.txtMa_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = ((object)(resources.GetObject("txtMa_Dt.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 166);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 94;
            this.labelControl4.Text = "33660649";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 325;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 134);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 94;
            this.labelControl5.Text = "33073353";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 1040;
            // 
            // txtMa_Nh_Dt
            // 
            this.txtMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Dt.CheckTextSearched = false;
            this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Dt.EmptyIsValid = true;
            this.txtMa_Nh_Dt.FieldDisplay = PublicClass.BusinessPartnerConstants.Ma_Nh_Dt;
            this.txtMa_Nh_Dt.FieldName = "";
            this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Dt.FoundIsValid = true;
            this.txtMa_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.txtMa_Nh_Dt.MaxLength = 32;
            this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
            this.txtMa_Nh_Dt.OldValue = null;
            this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Dt.TabIndex = 5;
            this.txtMa_Nh_Dt.TableName = "tx_nh_dt";
            this.txtMa_Nh_Dt.TextDisplay = this.txtMa_Nh_Dt_Name;
            this.txtMa_Nh_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Dt.Value = ((object)(resources.GetObject("txtMa_Nh_Dt.Value")));
            // 
            // txtMa_Nh_Dt_Name
            // 
            this.txtMa_Nh_Dt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Nh_Dt_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Nh_Dt_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Nh_Dt_Name.CheckTextSearched = false;
            this.txtMa_Nh_Dt_Name.Enabled = false;
            this.txtMa_Nh_Dt_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Dt_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Nh_Dt_Name.Location = new System.Drawing.Point(229, 142);
            this.txtMa_Nh_Dt_Name.Name = "txtMa_Nh_Dt_Name";
            this.txtMa_Nh_Dt_Name.OldValue = null;
            this.txtMa_Nh_Dt_Name.Size = new System.Drawing.Size(458, 13);
            this.txtMa_Nh_Dt_Name.TabIndex = 5;
            this.txtMa_Nh_Dt_Name.Value = ((object)(resources.GetObject("txtMa_Nh_Dt_Name.Value")));
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.txtNgay_Ct2.Mask = "##/##/####";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = ((object)(resources.GetObject("txtNgay_Ct2.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(245, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 97;
            this.labelControl2.Text = "33674742";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 272;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.txtNgay_Ct1.Mask = "##/##/####";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = ((object)(resources.GetObject("txtNgay_Ct1.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 98;
            this.labelControl3.Text = "32066679";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 273;
            // 
            // txtMa_Bp_Name
            // 
            this.txtMa_Bp_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Bp_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Bp_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Bp_Name.CheckTextSearched = false;
            this.txtMa_Bp_Name.Enabled = false;
            this.txtMa_Bp_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Bp_Name.Location = new System.Drawing.Point(229, 78);
            this.txtMa_Bp_Name.Name = "txtMa_Bp_Name";
            this.txtMa_Bp_Name.OldValue = null;
            this.txtMa_Bp_Name.Size = new System.Drawing.Size(458, 13);
            this.txtMa_Bp_Name.TabIndex = 102;
            this.txtMa_Bp_Name.Value = ((object)(resources.GetObject("txtMa_Bp_Name.Value")));
            // 
            // txtMa_Hd_Name
            // 
            this.txtMa_Hd_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Hd_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Hd_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Hd_Name.CheckTextSearched = false;
            this.txtMa_Hd_Name.Enabled = false;
            this.txtMa_Hd_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Hd_Name.Location = new System.Drawing.Point(229, 110);
            this.txtMa_Hd_Name.Name = "txtMa_Hd_Name";
            this.txtMa_Hd_Name.OldValue = null;
            this.txtMa_Hd_Name.Size = new System.Drawing.Size(458, 13);
            this.txtMa_Hd_Name.TabIndex = 101;
            this.txtMa_Hd_Name.Value = ((object)(resources.GetObject("txtMa_Hd_Name.Value")));
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = PublicClass.DanhMucConstants.Ma_Bp;
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(123, 74);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 3;
            this.txtMa_Bp.TableName = "DM_BP";
            this.txtMa_Bp.TextDisplay = this.txtMa_Bp_Name;
            this.txtMa_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = ((object)(resources.GetObject("txtMa_Bp.Value")));
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 104;
            this.labelControl7.Text = "33731942";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 323;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = PublicClass.CTUSCHEMA.DIEN_GIAI;
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(123, 106);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 4;
            this.txtMa_Hd.TableName = "tx_hd";
            this.txtMa_Hd.TextDisplay = this.txtMa_Hd_Name;
            this.txtMa_Hd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = ((object)(resources.GetObject("txtMa_Hd.Value")));
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(12, 102);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 28);
            this.labelControl8.TabIndex = 103;
            this.labelControl8.Text = "32066537";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 324;
            // 
            // FormKTH18Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "[Dien_Giai] != \'    Ghi Tăng'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH18Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Generates column names for interface & report languages
		/// </summary>
		protected override void OnGenerateColumns()
		{
			EZInstance.InterfaceLanguageEnum LocalLang = EZInstance.InterfaceLanguageEnum.LocalLanguage;
			EZInstance.InterfaceLanguageEnum OtherLang = EZInstance.InterfaceLanguageEnum.ForeignLanguage;
            
			// Cleared first so that repeated calls do not add the two language entries again.
			DynamicLanguageColumns.Clear();
			// The description column follows the interface language: DIEN_GIAI in the local
			// language, DIEN_GIAI_2 in the foreign one.
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(LocalLang, PublicClass.CTUSCHEMA.DIEN_GIAI));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(OtherLang, CTUSCHEMA.DIEN_GIAI_2));

            // Each row holds a field name, header text, an empty string and a numeric format,
            // which is null for text and date columns. Header parts are text strings joined with
            // Constants.SEPARATOR. The last four rows are the amounts in LocalAmount format.
            LocalColNames = new Object[][] {
                                            
                new Object[] { PublicClass.CTUSCHEMA.MA_CT, EZInstance.GetTextString(1803,false) + Constants.SEPARATOR + EZInstance.GetTextString(644,true), "", null},
                new Object[] { CTUSCHEMA.DIEN_GIAI, EZInstance.GetTextString(1803,false) + Constants.SEPARATOR + EZInstance.GetTextString(1184,false) + Constants.SEPARATOR + EZInstance.GetTextString(622,true), "", null},
                new Object[] { CTUSCHEMA.DIEN_GIAI_2, EZInstance.GetTextString(1803,false) + Constants.SEPARATOR + EZInstance.GetTextString(1184,false) + Constants.SEPARATOR + EZInstance.GetTextString(623,true), "", null},
                new Object[] { CTUSCHEMA.NG_PHAT_SINH, EZInstance.GetTextString(284,false) + Constants.SEPARATOR + EZInstance.GetTextString(1805,true), "", null},
                new Object[] { CTUSCHEMA.NG_HOP_DONG, EZInstance.GetTextString(284,false) + Constants.SEPARATOR + EZInstance.GetTextString(1806,true), "", null},
                new Object[] { CTUSCHEMA.GIO_BD_LV, EZInstance.GetTextString(284,false) + Constants.SEPARATOR + EZInstance.GetTextString(464,true), "", null},

                new Object[] { AR.SO_TIEN, EZInstance.GetTextString(989,true), "", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] { TX.THUE_TTDB, EZInstance.GetTextString(1807,true), "", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] { TX.THUE_GTGT, EZInstance.GetTextString(1808,true), "", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] { TX.TONG_CONG, EZInstance.GetTextString(1332,true), "", EZInstance.TextNumericFormat.LocalAmount},

            };

            // Same six leading columns; the four amounts switch to the fields ending in 2 with
            // ForeignAmount format but keep the same headers.
            ForeignColNames = new Object[][] {
                new Object[] { PublicClass.CTUSCHEMA.MA_CT, EZInstance.GetTextString(1803,false) + Constants.SEPARATOR + EZInstance.GetTextString(644,true), "", null},
                new Object[] { CTUSCHEMA.DIEN_GIAI, EZInstance.GetTextString(1803,false) + Constants.SEPARATOR + EZInstance.GetTextString(1184,false) + Constants.SEPARATOR + EZInstance.GetTextString(622,true), "", null},
                new Object[] { CTUSCHEMA.DIEN_GIAI_2, EZInstance.GetTextString(1803,false) + Constants.SEPARATOR + EZInstance.GetTextString(1184,false) + Constants.SEPARATOR + EZInstance.GetTextString(623,true), "", null},
                new Object[] { CTUSCHEMA.NG_PHAT_SINH, EZInstance.GetTextString(284,false) + Constants.SEPARATOR + EZInstance.GetTextString(1805,true), "", null},
                new Object[] { CTUSCHEMA.NG_HOP_DONG, EZInstance.GetTextString(284,false) + Constants.SEPARATOR + EZInstance.GetTextString(1806,true), "", null},
                new Object[] { CTUSCHEMA.GIO_BD_LV, EZInstance.GetTextString(284,false) + Constants.SEPARATOR + EZInstance.GetTextString(464,true), "", null},
                
                new Object[] { AR.SO_TIEN2, EZInstance.GetTextString(989,true), "", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] { TX.THUE_TTDB2,EZInstance.GetTextString(1807,true), "", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] { TX.THUE_GTGT2, EZInstance.GetTextString(1808,true), "", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] { TX.TONG_CONG2, EZInstance.GetTextString(1332,true), "", EZInstance.TextNumericFormat.ForeignAmount},

            };

            // Fourteen columns: the six leading ones, four local amounts and then four foreign
            // amounts. Their base headers are equal, so local ones gain an
            // EZInstance.DefaultCurrency prefix and foreign ones text 320. For example, SO_TIEN
            // reads DefaultCurrency, SEPARATOR, text 989.
            BothCurrColNames = new Object[][] {
            
                new Object[] { PublicClass.CTUSCHEMA.MA_CT, EZInstance.GetTextString(1803,false) + Constants.SEPARATOR + EZInstance.GetTextString(644,true), "", null},
                new Object[] { CTUSCHEMA.DIEN_GIAI, EZInstance.GetTextString(1803,false) + Constants.SEPARATOR + EZInstance.GetTextString(1184,false) + Constants.SEPARATOR + EZInstance.GetTextString(622,true), "", null},
                new Object[] { CTUSCHEMA.DIEN_GIAI_2, EZInstance.GetTextString(1803,false) + Constants.SEPARATOR + EZInstance.GetTextString(1184,false) + Constants.SEPARATOR + EZInstance.GetTextString(623,true), "", null},
                new Object[] { CTUSCHEMA.NG_PHAT_SINH, EZInstance.GetTextString(284,false) + Constants.SEPARATOR + EZInstance.GetTextString(1805,true), "", null},
                new Object[] { CTUSCHEMA.NG_HOP_DONG, EZInstance.GetTextString(284,false) + Constants.SEPARATOR + EZInstance.GetTextString(1806,true), "", null},
                new Object[] { CTUSCHEMA.GIO_BD_LV, EZInstance.GetTextString(284,false) + Constants.SEPARATOR + EZInstance.GetTextString(464,true), "", null},
                                                                                                      
                new Object[] { AR.SO_TIEN, EZInstance.DefaultCurrency + Constants.SEPARATOR + EZInstance.GetTextString(989,true), "", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] { TX.THUE_TTDB, EZInstance.DefaultCurrency + Constants.SEPARATOR + EZInstance.GetTextString(1807,true), "", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] { TX.THUE_GTGT, EZInstance.DefaultCurrency + Constants.SEPARATOR + EZInstance.GetTextString(1808,true), "", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] { TX.TONG_CONG, EZInstance.DefaultCurrency + Constants.SEPARATOR + EZInstance.GetTextString(1332,true), "", EZInstance.TextNumericFormat.LocalAmount},
                                                                                                      
                new Object[] { AR.SO_TIEN2, EZInstance.GetTextString(320,false) + Constants.SEPARATOR + EZInstance.GetTextString(989,true), "", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] { TX.THUE_TTDB2,EZInstance.GetTextString(320,false) + Constants.SEPARATOR + EZInstance.GetTextString(1807,true), "", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] { TX.THUE_GTGT2, EZInstance.GetTextString(320,false) + Constants.SEPARATOR + EZInstance.GetTextString(1808,true), "", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] { TX.TONG_CONG2, EZInstance.GetTextString(320,false) + Constants.SEPARATOR + EZInstance.GetTextString(1332,true), "", EZInstance.TextNumericFormat.ForeignAmount},
            };

			// Called after all three arrays are assigned, so the base sees the sets built here.
			base.OnGenerateColumns();
		}
        /// <summary>
        /// OnMakeReport Stimulsoft
        /// </summary>
        protected override void OnMakeReport()
        {
            // Writes the period into shared EZInstance state, so a viewer later opened with the
            // default constructor starts from it. The unboxing cast throws if a date box holds
            // null or a value that is not a DateTime.
            EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;                             

            // Builds text 273, start date, text 1322, end date, with day and month padded to two
            // digits and the year to four. OnSendParameters passes it on as DateTimeString.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", txtNgay_Ct1.Value) + " " + EZInstance.GetReportString(1322) + " " +
                    string.Format("{0:dd/MM/yyyy}", txtNgay_Ct2.Value);

            ReportDataAccess DataAccess = new ReportDataAccess();

            // Filters go in as the raw control values, together with Subsidiaries, DefLanguage and
            // CurrencyIndex. LocalTable must be assigned before the base call below.
            LocalTable = DataAccess.KTH18_Get(EZInstance.Subsidiaries, txtNgay_Ct1.Value, txtNgay_Ct2.Value, txtTK.Value, txtMa_Bp.Value, txtMa_Hd.Value, txtMa_Nh_Dt.Value, txtMa_Dt.Value, EZInstance.DefLanguage, CurrencyIndex);

            // Runs after LocalTable is set, so the base works on the freshly loaded table.
            base.OnMakeReport();
        }
        /// <summary>
        /// OnSendParameters Stimulsoft
        /// </summary>
        protected override void OnSendParameters()
        {
            // Reuses the caption computed in OnMakeReport rather than reformatting the dates.
            StimulReport["DateTimeString"] = DateTimeString;

            // Each filter fills one report variable. An empty code gives an empty string.
            // Otherwise the line is label text, colon, merged name, code in brackets and
            // Constants.ENTER. The label IDs 416, 323, 324, 1040 and 325 match the TextStringIDs
            // of the row labels.
            if (string.IsNullOrEmpty(txtTK.Value.ToString()))
            {
                StimulReport["CriteriaString"] = string.Empty;
            }
            else
            {
                // MergeReportString receives the displayed name and the account's TenTK field. For
                // example, code ABC yields text 416, ": ", the merged name, " [ABC]", ENTER.
                StimulReport["CriteriaString"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(txtTK_Name.Value, txtTK.GetFieldData(PublicClass.TAX.TenTK)) + " [" + txtTK.Value + "]" + Constants.ENTER;
            }

            if (string.IsNullOrEmpty(txtMa_Bp.Value.ToString()))
            {
                StimulReport["CriteriaString1"] = string.Empty;
            }
            else
            {
                // Department line goes to CriteriaString1, merging the name box with the
                // DanhMucConstants.Ten field.
                StimulReport["CriteriaString1"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(txtMa_Bp_Name.Value, txtMa_Bp.GetFieldData(PublicClass.DanhMucConstants.Ten)) + " [" + txtMa_Bp.Value + "]" + Constants.ENTER;
            }

            if (string.IsNullOrEmpty(txtMa_Hd.Value.ToString()))
            {
                StimulReport["CriteriaString2"] = string.Empty;
            }
            else
            {
                // Contract line goes to CriteriaString2; its name box shows DIEN_GIAI, and
                // DIEN_GIAI_2 is fetched here as the second name.
                StimulReport["CriteriaString2"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(txtMa_Hd_Name.Value, txtMa_Hd.GetFieldData(PublicClass.CTUSCHEMA.DIEN_GIAI_2)) + " [" + txtMa_Hd.Value + "]" + Constants.ENTER;
            }

            if (string.IsNullOrEmpty(txtMa_Nh_Dt.Value.ToString()))
            {
                StimulReport["CriteriaString3"] = string.Empty;
            }
            else
            {
                // Partner group line goes to CriteriaString3, merged with the Ten_Nh field.
                StimulReport["CriteriaString3"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(txtMa_Nh_Dt_Name.Value, txtMa_Nh_Dt.GetFieldData(PublicClass.BusinessPartnerConstants.Ten_Nh)) + " [" + txtMa_Nh_Dt.Value + "]" + Constants.ENTER;
            }

            if (string.IsNullOrEmpty(txtMa_Dt.Value.ToString()))
            {
                StimulReport["CriteriaString4"] = string.Empty;
            }
            else
            {
                // Partner line goes to CriteriaString4, merged with the Ten_Dt field.
                StimulReport["CriteriaString4"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(txtMa_Dt_Name.Value, txtMa_Dt.GetFieldData(PublicClass.BusinessPartnerConstants.Ten_Dt)) + " [" + txtMa_Dt.Value + "]" + Constants.ENTER;
            }

        }

    }
}
