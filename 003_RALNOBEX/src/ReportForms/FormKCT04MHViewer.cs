/*
 * A report viewer form that puts filter inputs (a date range, Tk, Ma_Bp, Ma_Hd, Ma_Nh_Dt, Ma_Dt
 * and Loai_Tte) in the top panel of the inherited ReportContainer and runs the KCT04 query through
 * the FormReportViewer hooks. OnMakeReport writes the chosen dates back to EZInstance, builds the
 * period caption, fills LocalTable from ReportDataAccess.KCT04_Get and then defers to the base.
 * OnSendParameters pushes that caption and one caption per filled filter into StimulReport, so it
 * relies on OnMakeReport having set DateTimeString first. OnGenerateColumns supplies three column
 * layouts: local amounts, foreign amounts and both together. The parameterless constructor only
 * presets defaults, while the parameterised one fills every filter and builds the report at once.
 */
using System;

using System.Drawing;
using System.Windows.Forms;


using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKCT04MHViewer : FormReportViewer
    {
        /// <summary>
        /// Released in Dispose when not null; nothing in this form adds to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disabled, borderless name box that ps_Tk fills through its TextDisplay link; its value
        /// is also merged into the Txt_Tk report caption.
        /// </summary>
        private RALNOBEX.Controls.TextControl pcTKName;
        /// <summary>
        /// Upper-cased code search over AM_ACCOUNTS, at most 32 characters; unlike the other four
        /// search boxes it does not set EmptyIsValid = true.
        /// </summary>
        private RALNOBEX.Controls.TextSearch ps_Tk;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextControl pcMA_NH_DTName;
        private RALNOBEX.Controls.TextControl pcMA_DTName;
        private RALNOBEX.Controls.TextSearch ps_Ma_Nh_Dt;
        private RALNOBEX.Controls.LabelControl labelControl8;
        private RALNOBEX.Controls.TextSearch ps_Ma_Dt;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.TextDate pd_Ngay_Ct2;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.TextDate pd_Ngay_Ct1;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.TextControl pcMA_BPName;
        private RALNOBEX.Controls.TextControl pcMA_HDName;
        private RALNOBEX.Controls.TextSearch ps_Ma_Bp;
        private RALNOBEX.Controls.LabelControl labelControl7;
        private RALNOBEX.Controls.TextSearch ps_Ma_Hd;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.LabelControl labelControl9;
        /// <summary>
        /// Single-digit option (InputMask "9") that starts at "0"; its text is passed to KCT04_Get
        /// alongside CurrencyIndex.
        /// </summary>
        private RALNOBEX.Controls.TextOption ps_Loai_Tte;
        private RALNOBEX.Controls.LabelControl labelControl10;

        public FormKCT04MHViewer()
        {
            InitializeComponent();

            // Presets the account code to "131" and copies the matched row's AccountCode field
            // into the name box.
            ps_Tk.Value = "131";
            pcTKName.Value = ps_Tk.GetFieldData("AccountCode");

            // Seeds the range from the shared working dates, which OnMakeReport overwrites, so the
            // last range run is offered again.
            pd_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
            pd_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <param name="pd_Ngay_Ct1">Ngay_Ct1</param>
        /// <param name="pd_Ngay_Ct2">Ngay_Ct2</param>
        /// <param name="ps_Tk">Tk</param>
        /// <param name="ps_Ma_Bp">Ma_Bp</param>
        /// <param name="ps_Ma_Hd">Ma_Hd</param>
        /// <param name="ps_Ma_Nh_Dt">Ma_Nh_Dt</param>
        /// <param name="ps_Ma_Dt">Ma_Dt</param>
        /// <param name="pi_Loai_Tte">Loai_Tte</param>
        public FormKCT04MHViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, 
            object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            // Everything below overrides the designer defaults, so it has to come after
            // InitializeComponent.
            InitializeComponent();

            // CurrencyIndex and the option box receive the same number, once as int and once as
            // text, because KCT04_Get takes both.
            CurrencyIndex = pi_Loai_Tte;
            this.ps_Loai_Tte.Value = pi_Loai_Tte.ToString();

            this.pd_Ngay_Ct1.Value = pd_Ngay_Ct1;
            this.pd_Ngay_Ct2.Value = pd_Ngay_Ct2;

            this.ps_Tk.Value = ps_Tk;
            this.ps_Ma_Bp.Value = ps_Ma_Bp;
            this.ps_Ma_Hd.Value = ps_Ma_Hd;
            this.ps_Ma_Nh_Dt.Value = ps_Ma_Nh_Dt;
            this.ps_Ma_Dt.Value = ps_Ma_Dt;

            // The name boxes are filled only after all five codes are assigned, so each lookup
            // runs against the code that was just passed in.
            pcTKName.Value = this.ps_Tk.GetFieldData("AccountCode");
            pcMA_BPName.Value = this.ps_Ma_Bp.GetFieldData("PB_Code");
            pcMA_HDName.Value = this.ps_Ma_Hd.GetFieldData("Contract_Code");
            pcMA_NH_DTName.Value = this.ps_Ma_Nh_Dt.GetFieldData("Group_Account_Code");
            pcMA_DTName.Value = this.ps_Ma_Dt.GetFieldData("AC_Code");

            // Builds the report immediately; both date arguments must be boxed DateTime values, or
            // the casts in OnMakeReport throw.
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

        /// <summary>
        /// Designer layout: every filter control goes into ReportContainer.Panel1 with the splitter
        /// at 200, each search box points at its name box via TextDisplay, and one
        /// DynamicFontColors rule shows rows matching Line2 = 'T' in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04MHViewer));
            PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.pcTKName = new RALNOBEX.Controls.TextControl();
            this.ps_Tk = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.pcMA_HDName = new RALNOBEX.Controls.TextControl();
            this.ps_Ma_Hd = new RALNOBEX.Controls.TextSearch();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.ps_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.pcMA_DTName = new RALNOBEX.Controls.TextControl();
            this.labelControl4 = null;
            this.pd_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.pd_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.pcMA_BPName = new RALNOBEX.Controls.TextControl();
            this.pcMA_NH_DTName = new RALNOBEX.Controls.TextControl();
            this.ps_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.ps_Ma_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.ps_Loai_Tte = new RALNOBEX.Controls.TextOption();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labelControl9);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Loai_Tte);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl10);
            this.ReportContainer.Panel1.Controls.Add(this.pcMA_BPName);
            this.ReportContainer.Panel1.Controls.Add(this.pcMA_HDName);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ma_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.pd_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.pd_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.pcMA_NH_DTName);
            this.ReportContainer.Panel1.Controls.Add(this.pcMA_DTName);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ma_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl8);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.pcTKName);
            this.ReportContainer.Panel1.Controls.Add(this.ps_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // pcTKName
            // 
            this.pcTKName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pcTKName.BackColor = System.Drawing.SystemColors.Control;
            this.pcTKName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pcTKName.CheckTextSearched = false;
            this.pcTKName.Enabled = false;
            this.pcTKName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pcTKName.ForeColor = System.Drawing.Color.Blue;
            this.pcTKName.Location = new System.Drawing.Point(229, 46);
            this.pcTKName.Name = "pcTKName";
            this.pcTKName.OldValue = null;
            this.pcTKName.Size = new System.Drawing.Size(458, 13);
            this.pcTKName.TabIndex = 1;
            this.pcTKName.Value = ((object)(resources.GetObject("pcTKName.Value")));
            // 
            // ps_Tk
            // 
            this.ps_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ps_Tk.CheckTextSearched = false;
            this.ps_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.ps_Tk.FieldDisplay = "AccountCode";
            this.ps_Tk.FieldName = "";
            this.ps_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ps_Tk.FoundIsValid = true;
            this.ps_Tk.Location = new System.Drawing.Point(123, 42);
            this.ps_Tk.MaxLength = 32;
            this.ps_Tk.Name = "ps_Tk";
            this.ps_Tk.OldValue = null;
            this.ps_Tk.Size = new System.Drawing.Size(100, 20);
            this.ps_Tk.TabIndex = 3;
            this.ps_Tk.TableName = "AM_ACCOUNTS";
            this.ps_Tk.TextDisplay = this.pcTKName;
            this.ps_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ps_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ps_Tk.Value = ((object)(resources.GetObject("ps_Tk.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 87;
            this.labelControl1.Text = "Tk";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 416;
            // 
            // pcMA_HDName
            // 
            this.pcMA_HDName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pcMA_HDName.BackColor = System.Drawing.SystemColors.Control;
            this.pcMA_HDName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pcMA_HDName.CheckTextSearched = false;
            this.pcMA_HDName.Enabled = false;
            this.pcMA_HDName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pcMA_HDName.ForeColor = System.Drawing.Color.Blue;
            this.pcMA_HDName.Location = new System.Drawing.Point(229, 110);
            this.pcMA_HDName.Name = "pcMA_HDName";
            this.pcMA_HDName.OldValue = null;
            this.pcMA_HDName.Size = new System.Drawing.Size(458, 13);
            this.pcMA_HDName.TabIndex = 101;
            this.pcMA_HDName.Value = ((object)(resources.GetObject("pcMA_HDName.Value")));
            // 
            // ps_Ma_Hd
            // 
            this.ps_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ps_Ma_Hd.CheckTextSearched = false;
            this.ps_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.ps_Ma_Hd.EmptyIsValid = true;
            this.ps_Ma_Hd.FieldDisplay = "Contract_Code";
            this.ps_Ma_Hd.FieldName = "";
            this.ps_Ma_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ps_Ma_Hd.FoundIsValid = true;
            this.ps_Ma_Hd.Location = new System.Drawing.Point(123, 106);
            this.ps_Ma_Hd.MaxLength = 32;
            this.ps_Ma_Hd.Name = "ps_Ma_Hd";
            this.ps_Ma_Hd.OldValue = null;
            this.ps_Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.ps_Ma_Hd.TabIndex = 5;
            this.ps_Ma_Hd.TableName = "ZAM_NH_HOPDONG";
            this.ps_Ma_Hd.TextDisplay = this.pcMA_HDName;
            this.ps_Ma_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ps_Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ps_Ma_Hd.Value = ((object)(resources.GetObject("ps_Ma_Hd.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 102);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Ma_Hd";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 324;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 166);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 94;
            this.labelControl2.Text = "Ma_Dt";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 325;
            // 
            // ps_Ma_Dt
            // 
            this.ps_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ps_Ma_Dt.CheckTextSearched = false;
            this.ps_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.ps_Ma_Dt.EmptyIsValid = true;
            this.ps_Ma_Dt.FieldDisplay = "AC_Code";
            this.ps_Ma_Dt.FieldName = "";
            this.ps_Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ps_Ma_Dt.FoundIsValid = true;
            this.ps_Ma_Dt.Location = new System.Drawing.Point(123, 170);
            this.ps_Ma_Dt.MaxLength = 32;
            this.ps_Ma_Dt.Name = "ps_Ma_Dt";
            this.ps_Ma_Dt.OldValue = null;
            this.ps_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.ps_Ma_Dt.TabIndex = 7;
            this.ps_Ma_Dt.TableName = "AM_ACS";
            this.ps_Ma_Dt.TextDisplay = this.pcMA_DTName;
            this.ps_Ma_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ps_Ma_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ps_Ma_Dt.Value = ((object)(resources.GetObject("ps_Ma_Dt.Value")));
            // 
            // pcMA_DTName
            // 
            this.pcMA_DTName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pcMA_DTName.BackColor = System.Drawing.SystemColors.Control;
            this.pcMA_DTName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pcMA_DTName.CheckTextSearched = false;
            this.pcMA_DTName.Enabled = false;
            this.pcMA_DTName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pcMA_DTName.ForeColor = System.Drawing.Color.Blue;
            this.pcMA_DTName.Location = new System.Drawing.Point(229, 174);
            this.pcMA_DTName.Name = "pcMA_DTName";
            this.pcMA_DTName.OldValue = null;
            this.pcMA_DTName.Size = new System.Drawing.Size(458, 13);
            this.pcMA_DTName.TabIndex = 3;
            this.pcMA_DTName.Value = ((object)(resources.GetObject("pcMA_DTName.Value")));
            // 
            // pd_Ngay_Ct2
            // 
            this.pd_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.pd_Ngay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pd_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.pd_Ngay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.pd_Ngay_Ct2.Mask = "00/00/0000";
            this.pd_Ngay_Ct2.Name = "pd_Ngay_Ct2";
            this.pd_Ngay_Ct2.OldValue = null;
            this.pd_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.pd_Ngay_Ct2.TabIndex = 1;
            this.pd_Ngay_Ct2.Value = ((object)(resources.GetObject("pd_Ngay_Ct2.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(245, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 97;
            this.labelControl5.Text = "ToDate";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl5.TextStringID = 272;
            // 
            // pd_Ngay_Ct1
            // 
            this.pd_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.pd_Ngay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pd_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.pd_Ngay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.pd_Ngay_Ct1.Mask = "00/00/0000";
            this.pd_Ngay_Ct1.Name = "pd_Ngay_Ct1";
            this.pd_Ngay_Ct1.OldValue = null;
            this.pd_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.pd_Ngay_Ct1.TabIndex = 0;
            this.pd_Ngay_Ct1.Value = ((object)(resources.GetObject("pd_Ngay_Ct1.Value")));
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 98;
            this.labelControl6.Text = "FromDate";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 273;
            // 
            // pcMA_BPName
            // 
            this.pcMA_BPName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pcMA_BPName.BackColor = System.Drawing.SystemColors.Control;
            this.pcMA_BPName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pcMA_BPName.CheckTextSearched = false;
            this.pcMA_BPName.Enabled = false;
            this.pcMA_BPName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pcMA_BPName.ForeColor = System.Drawing.Color.Blue;
            this.pcMA_BPName.Location = new System.Drawing.Point(229, 78);
            this.pcMA_BPName.Name = "pcMA_BPName";
            this.pcMA_BPName.OldValue = null;
            this.pcMA_BPName.Size = new System.Drawing.Size(458, 13);
            this.pcMA_BPName.TabIndex = 102;
            this.pcMA_BPName.Value = ((object)(resources.GetObject("pcMA_BPName.Value")));
            // 
            // pcMA_NH_DTName
            // 
            this.pcMA_NH_DTName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pcMA_NH_DTName.BackColor = System.Drawing.SystemColors.Control;
            this.pcMA_NH_DTName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pcMA_NH_DTName.CheckTextSearched = false;
            this.pcMA_NH_DTName.Enabled = false;
            this.pcMA_NH_DTName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pcMA_NH_DTName.ForeColor = System.Drawing.Color.Blue;
            this.pcMA_NH_DTName.Location = new System.Drawing.Point(229, 142);
            this.pcMA_NH_DTName.Name = "pcMA_NH_DTName";
            this.pcMA_NH_DTName.OldValue = null;
            this.pcMA_NH_DTName.Size = new System.Drawing.Size(458, 13);
            this.pcMA_NH_DTName.TabIndex = 5;
            this.pcMA_NH_DTName.Value = ((object)(resources.GetObject("pcMA_NH_DTName.Value")));
            // 
            // ps_Ma_Bp
            // 
            this.ps_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ps_Ma_Bp.CheckTextSearched = false;
            this.ps_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.ps_Ma_Bp.EmptyIsValid = true;
            this.ps_Ma_Bp.FieldDisplay = "PB_Code";
            this.ps_Ma_Bp.FieldName = "";
            this.ps_Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ps_Ma_Bp.FoundIsValid = true;
            this.ps_Ma_Bp.Location = new System.Drawing.Point(123, 74);
            this.ps_Ma_Bp.MaxLength = 32;
            this.ps_Ma_Bp.Name = "ps_Ma_Bp";
            this.ps_Ma_Bp.OldValue = null;
            this.ps_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.ps_Ma_Bp.TabIndex = 4;
            this.ps_Ma_Bp.TableName = "AM_PB";
            this.ps_Ma_Bp.TextDisplay = this.pcMA_BPName;
            this.ps_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ps_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ps_Ma_Bp.Value = ((object)(resources.GetObject("ps_Ma_Bp.Value")));
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 104;
            this.labelControl7.Text = "Ma_Bp";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 323;
            // 
            // ps_Ma_Nh_Dt
            // 
            this.ps_Ma_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ps_Ma_Nh_Dt.CheckTextSearched = false;
            this.ps_Ma_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.ps_Ma_Nh_Dt.EmptyIsValid = true;
            this.ps_Ma_Nh_Dt.FieldDisplay = "Group_Account_Code";
            this.ps_Ma_Nh_Dt.FieldName = "";
            this.ps_Ma_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ps_Ma_Nh_Dt.FoundIsValid = true;
            this.ps_Ma_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.ps_Ma_Nh_Dt.MaxLength = 32;
            this.ps_Ma_Nh_Dt.Name = "ps_Ma_Nh_Dt";
            this.ps_Ma_Nh_Dt.OldValue = null;
            this.ps_Ma_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.ps_Ma_Nh_Dt.TabIndex = 6;
            this.ps_Ma_Nh_Dt.TableName = "AM_GROUP_ACCOUNTS";
            this.ps_Ma_Nh_Dt.TextDisplay = this.pcMA_NH_DTName;
            this.ps_Ma_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ps_Ma_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ps_Ma_Nh_Dt.Value = ((object)(resources.GetObject("ps_Ma_Nh_Dt.Value")));
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(12, 134);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 28);
            this.labelControl8.TabIndex = 94;
            this.labelControl8.Text = "Ma_Nh_Dt";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 1040;
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl9.ForeColor = System.Drawing.Color.Blue;
            this.labelControl9.Location = new System.Drawing.Point(612, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(241, 28);
            this.labelControl9.TabIndex = 116;
            this.labelControl9.Text = "{Sql.System Curr}";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.TextStringID = 1776;
            // 
            // ps_Loai_Tte
            // 
            this.ps_Loai_Tte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ps_Loai_Tte.CheckTextSearched = false;
            this.ps_Loai_Tte.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ps_Loai_Tte.InputMask = "9";
            this.ps_Loai_Tte.Location = new System.Drawing.Point(584, 10);
            this.ps_Loai_Tte.Name = "ps_Loai_Tte";
            this.ps_Loai_Tte.OldValue = null;
            this.ps_Loai_Tte.Size = new System.Drawing.Size(22, 20);
            this.ps_Loai_Tte.TabIndex = 2;
            this.ps_Loai_Tte.Text = "0";
            this.ps_Loai_Tte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ps_Loai_Tte.Value = "0";
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(478, 6);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 28);
            this.labelControl10.TabIndex = 115;
            this.labelControl10.Text = "Loai_Tte";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl10.TextStringID = 1474;
            // 
            // FormKCT04MHViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass1.DynamicFontColorCondition = "Line2 = \'T\'";
            DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColorClass1);
            this.Name = "FormKCT04MHViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Parameter (Generate Columns, Execute, Send)
        /// <summary>
        /// The language columns map Ten_NT to the local interface language and Ten_NT2 to the
        /// foreign one. Each row of the arrays below holds a column name, a caption built from text
        /// strings joined with "/", an SQL type, and a numeric format or null.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_NT"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_NT2"));

            // Ten columns: six shared text and key columns plus four balance columns in
            // LocalAmount format.
            LocalColNames = new object[10][]
            {
                new object[] {"No_TK", EZInstance.GetTextString(496, true),RALNOBEX.Controls.TextSearch.SQLDataType.VARCHAR, null},
                new object[] {"Col1", EZInstance.GetTextString(495,false)+"/"+EZInstance.GetTextString(284, true),RALNOBEX.Controls.TextSearch.SQLDataType.VARCHAR, null},
                new object[] {"Col2", EZInstance.GetTextString(495,false)+"/"+EZInstance.GetTextString(270, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Ten_NT", EZInstance.GetTextString(345,false)+"/"+ EZInstance.GetTextString(622, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Ten_NT2", EZInstance.GetTextString(345,false)+"/"+EZInstance.GetTextString(623, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Ten_Tk2", EZInstance.GetTextString(1325, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Du_No", EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(638, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Du_Co", EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(639, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"DuNo_Tkn", EZInstance.GetTextString(1415, false)+"/"+EZInstance.GetTextString(638, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"DuCo_Tkn", EZInstance.GetTextString(1415, false)+"/"+EZInstance.GetTextString(639, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.LocalAmount}
            };

            // Same ten-column layout, with the amount columns swapped for their _Nt counterparts
            // in ForeignAmount format.
            ForeignColNames = new object[10][]
            {
                new object[] {"No_TK", EZInstance.GetTextString(496, true),RALNOBEX.Controls.TextSearch.SQLDataType.VARCHAR, null},
                new object[] {"Col1", EZInstance.GetTextString(495,false)+"/"+EZInstance.GetTextString(284, true),RALNOBEX.Controls.TextSearch.SQLDataType.VARCHAR, null},
                new object[] {"Col2", EZInstance.GetTextString(495,false)+"/"+EZInstance.GetTextString(270, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Ten_NT", EZInstance.GetTextString(345,false)+"/"+ EZInstance.GetTextString(622, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Ten_NT2", EZInstance.GetTextString(345,false)+"/"+EZInstance.GetTextString(623, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Ten_Tk2", EZInstance.GetTextString(1325, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Du_No_Nt", EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(638, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Du_Co_Nt", EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(639, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"DuNo_Tkn_Nt", EZInstance.GetTextString(1415, false)+"/"+EZInstance.GetTextString(638, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"DuCo_Tkn_Nt", EZInstance.GetTextString(1415, false)+"/"+EZInstance.GetTextString(639, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.ForeignAmount}
            };

            // Fourteen columns: the six shared ones, the four local amounts with
            // EZInstance.DefaultCurrency prepended to the caption, and the four _Nt amounts with
            // text string 320 prepended, so the two sets stay distinguishable side by side.
            BothCurrColNames = new object[14][]
            {
                new object[] {"No_TK", EZInstance.GetTextString(496, true),RALNOBEX.Controls.TextSearch.SQLDataType.VARCHAR, null},
                new object[] {"Col1", EZInstance.GetTextString(495,false)+"/"+EZInstance.GetTextString(284, true),RALNOBEX.Controls.TextSearch.SQLDataType.VARCHAR, null},
                new object[] {"Col2", EZInstance.GetTextString(495,false)+"/"+EZInstance.GetTextString(270, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Ten_NT", EZInstance.GetTextString(345,false)+"/"+ EZInstance.GetTextString(622, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Ten_NT2", EZInstance.GetTextString(345,false)+"/"+EZInstance.GetTextString(623, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Ten_Tk2", EZInstance.GetTextString(1325, true),RALNOBEX.Controls.TextSearch.SQLDataType.INT, null},
                new object[] {"Du_No", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(638, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Du_Co", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(639, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"DuNo_Tkn", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1415, false)+"/"+EZInstance.GetTextString(638, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"DuCo_Tkn", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1415, false)+"/"+EZInstance.GetTextString(639, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Du_No_Nt", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(638, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Du_Co_Nt", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(639, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"DuNo_Tkn_Nt", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1415, false)+"/"+EZInstance.GetTextString(638, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"DuCo_Tkn_Nt", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1415, false)+"/"+EZInstance.GetTextString(639, true),RALNOBEX.Controls.TextSearch.SQLDataType.NUMERIC, EZInstance.TextNumericFormat.ForeignAmount}
            };

            // Called last so the base works with the arrays just built.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Stores the range in shared EZInstance state, so other code that reads the working
            // dates sees this range; a null or non-DateTime value throws here.
            EZInstance.StartWorkingDate = (DateTime)pd_Ngay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)pd_Ngay_Ct2.Value;

            // Caption of two report strings around both dates, each formatted day/month/four-digit
            // year; it is kept in DateTimeString for OnSendParameters.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", pd_Ngay_Ct1.Value) + " " +
                EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", pd_Ngay_Ct2.Value);

            // A new data-access object per run, and LocalTable is replaced rather than merged, so
            // each run shows only the current filters.
            NorvaVel.ReportDataAccess ReportDataAccess = new NorvaVel.ReportDataAccess();
            // Arguments go in a fixed positional order: subsidiaries, both dates, the five codes,
            // the Loai_Tte text, the language and CurrencyIndex; the order must match KCT04_Get's
            // parameters.
            LocalTable = ReportDataAccess.KCT04_Get(EZInstance.Subsidiaries, pd_Ngay_Ct1.Value,
                pd_Ngay_Ct2.Value, ps_Tk.Value, ps_Ma_Bp.Value, ps_Ma_Hd.Value,
                ps_Ma_Nh_Dt.Value, ps_Ma_Dt.Value, ps_Loai_Tte.Value, EZInstance.DefLanguage, CurrencyIndex);

            // The base runs after LocalTable is assigned, so it receives the fresh data.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // Reuses the caption from the last OnMakeReport instead of rebuilding it from the date
            // boxes.
            StimulReport["Txt_Time"] = DateTimeString;

            // Each filter follows the same pattern: an empty code blanks its caption, otherwise it
            // becomes label, colon, merged name, then the code in brackets; for example, code 131
            // ends in " (131)".
            if (string.IsNullOrEmpty(ps_Tk.Value.ToString()))
                StimulReport["Txt_Tk"] = string.Empty;
            else StimulReport["Txt_Tk"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(pcTKName.Value, ps_Tk.GetFieldData("Name")) + " (" + ps_Tk.Value + ")";

            // Ma_Bp caption merges the name box with the PB_Name field of the matched row.
            if (string.IsNullOrEmpty(ps_Ma_Bp.Value.ToString()))
                StimulReport["Txt_Ma_Bp"] = string.Empty;
            else StimulReport["Txt_Ma_Bp"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(pcMA_BPName.Value, ps_Ma_Bp.GetFieldData("PB_Name")) + " (" + ps_Ma_Bp.Value + ")";

            // Ma_Hd caption merges the name box with the Contract_Name field.
            if (string.IsNullOrEmpty(ps_Ma_Hd.Value.ToString()))
                StimulReport["Txt_Ma_Hd"] = string.Empty;
            else StimulReport["Txt_Ma_Hd"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(pcMA_HDName.Value, ps_Ma_Hd.GetFieldData("Contract_Name")) + " (" + ps_Ma_Hd.Value + ")";

            // Ma_Nh_Dt caption merges the name box with the Group_Account_Name field.
            if (string.IsNullOrEmpty(ps_Ma_Nh_Dt.Value.ToString()))
                StimulReport["Txt_Ma_Nh_Dt"] = string.Empty;
            else StimulReport["Txt_Ma_Nh_Dt"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(pcMA_NH_DTName.Value, ps_Ma_Nh_Dt.GetFieldData("Group_Account_Name")) + " (" + ps_Ma_Nh_Dt.Value + ")";

            // Ma_Dt caption merges the name box with the ACName field; Loai_Tte gets no caption
            // here.
            if (string.IsNullOrEmpty(ps_Ma_Dt.Value.ToString()))
                StimulReport["Txt_Ma_Dt"] = string.Empty;
            else StimulReport["Txt_Ma_Dt"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(pcMA_DTName.Value, ps_Ma_Dt.GetFieldData("ACName")) + " (" + ps_Ma_Dt.Value + ")";

        }
        #endregion        
    }
}
