/*
 * Shows a grid of records loaded by CTMHDataAccess.GetCtMHPBCPTable for a date range, a
 * document-number range and six filter codes, and turns the rows the user selects into quoted
 * lists. The constructor fills the range controls and the filter fields, then builds the report at
 * once. OnMakeReport reads those controls and fields again on every rebuild. OnGenerateColumns
 * describes the grid columns to the base viewer. Reading Stt_CtMH_List also refreshes
 * So_CtMH_List, so read it first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormCtMHPBCPViewer : FormReportViewer
    {
        /// <summary>
        /// The constructor sets these filter codes once, and every data query passes them on
        /// unchanged; no control on the form edits them.
        /// </summary>
        private object Ma_Hd;
        private object Ma_Bp;
        private object Ma_Nx;
        private object Ma_Dt;
        private object Ma_Kho;
        private object Ma_Nh_Vt;
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl UTo_So_Ct;
        private RALNOBEX.Controls.LabelControl LTo_So_Ct;
        private RALNOBEX.Controls.TextControl UFrom_So_Ct;
        private RALNOBEX.Controls.LabelControl LFrom_So_Ct;
        private RALNOBEX.Controls.TextDate UFrom_Ngay_Ct;
        private RALNOBEX.Controls.LabelControl LFrom_Ngay_Ct;
        private RALNOBEX.Controls.LabelControl LTo_Ngay_Ct;
        private RALNOBEX.Controls.TextDate UTo_Ngay_Ct;
        //******************************************************************
        public FormCtMHPBCPViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Hd, object ps_Ma_Bp, object ps_Ma_Dt, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Nh_Vt)
        {
            // This call must come before the Value assignments below, because it creates the
            // controls and loads their resource defaults, which the caller's values then
            // overwrite.
            InitializeComponent();
            this.Text = EZInstance.GetTextString(494);
            UFrom_Ngay_Ct.Value = pd_Ngay_Ct1;
            UTo_Ngay_Ct.Value = pd_Ngay_Ct2;
            UFrom_So_Ct.Value = ps_So_Ct1;
            UTo_So_Ct.Value = ps_So_Ct2;
            Ma_Hd = ps_Ma_Hd;
            Ma_Bp = ps_Ma_Bp;
            Ma_Dt = ps_Ma_Dt;
            Ma_Nx = ps_Ma_Nx;
            Ma_Kho = ps_Ma_Kho;
            Ma_Nh_Vt = ps_Ma_Nh_Vt;
            // Builds the first result straight away, so the form opens with data instead of an
            // empty grid.
            this.OnMakeReport();
        }
        //******************************************************************
        public string So_CtMH_List = String.Empty;
        /// <summary>
        /// Puts a leading "','" and then each selected row's Stt_CtMH followed by "','", so rows
        /// "A" and "B" give "','A','B','". With no selection it returns empty and leaves
        /// So_CtMH_List unchanged.
        /// </summary>
        public string Stt_CtMH_List
        {
            get
            {
                if (this.DataGridBrowser.SelectedRows != null && this.DataGridBrowser.SelectedRows.Count > 0)
                {
                    string Stt_List = "','";
                    So_CtMH_List = String.Empty;
                    foreach (DataGridViewRow MRow in this.DataGridBrowser.SelectedRows)
                    {
                        Stt_List += ((DataRowView)MRow.DataBoundItem).Row["Stt_CtMH"].ToString() + "','";
                        // Ghi_Chu values fill So_CtMH_List the same way, but without the leading
                        // separator.
                        So_CtMH_List += ((DataRowView)MRow.DataBoundItem).Row["Ghi_Chu"].ToString() + "','";
                    }
                    if (!String.IsNullOrEmpty(So_CtMH_List))
                    {
                        // Removes only the last character, so Ghi_Chu values "X" and "Y" turn
                        // "X','Y','" into "X','Y',".
                        So_CtMH_List = So_CtMH_List.Substring(0, So_CtMH_List.Length - 1);
                    }
                    return Stt_List;
                }
                else return String.Empty;
            }
        }
        //******************************************************************
        protected override void OnGenerateColumns()
        {
            // Each entry holds a column name, a localized header, a format code and an optional
            // numeric format. The array is set before the base call so the base can use it.
            this.LocalColNames = new object[8][] 
            {
                new object[] {"Stt_Ct", EZInstance.GetTextString(495, true), "HAlCe", null},
                new object[] {"Ngay_Ct", EZInstance.GetTextString(496, true), "DdMmYyMm", null},
                new object[] {"So_Ct", EZInstance.GetTextString(269, true), "DdMmYyMm", null},
                new object[] {"Ghi_Chu", EZInstance.GetTextString(421, true), "HAlCe", null},
                new object[] {"Ma_Dt", EZInstance.GetTextString(345, true), "HAlCe", null},
                new object[] {"T_Tt_Nt", EZInstance.GetTextString(460, true), "99999999", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Ma_Nt", EZInstance.GetTextString(375, true), "HAlCe", null},
                new object[] {"T_Tt", EZInstance.GetTextString(497, true), "99999999", EZInstance.TextNumericFormat.LocalAmount},
            };
            base.OnGenerateColumns();
        }
        //******************************************************************
        protected override void OnMakeReport()
        {
            NorvaVel.CTMHDataAccess ACTMH = new NorvaVel.CTMHDataAccess();
            // Uses the controls' current values, so edits to either range take effect on each
            // rebuild. The data-access call takes Ma_Bp before Ma_Hd.
            this.LocalTable = ACTMH.GetCtMHPBCPTable(EZInstance.Subsidiary, UFrom_Ngay_Ct.Value, UTo_Ngay_Ct.Value, UFrom_So_Ct.Value, UTo_So_Ct.Value, "4140,4141", Ma_Bp, Ma_Hd, Ma_Dt, Ma_Nx, Ma_Kho, Ma_Nh_Vt);
            // The base runs after LocalTable is set, so it shows the new table.
            base.OnMakeReport();
        }
        //******************************************************************
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //******************************************************************
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager ALocalResource = new System.ComponentModel.ComponentResourceManager(typeof(FormCtMHPBCPViewer));
            this.UTo_So_Ct = new RALNOBEX.Controls.TextControl();
            this.LTo_So_Ct = new RALNOBEX.Controls.LabelControl();
            this.UFrom_So_Ct = new RALNOBEX.Controls.TextControl();
            this.LFrom_So_Ct = new RALNOBEX.Controls.LabelControl();
            this.UFrom_Ngay_Ct = new RALNOBEX.Controls.TextDate();
            this.LFrom_Ngay_Ct = new RALNOBEX.Controls.LabelControl();
            this.LTo_Ngay_Ct = new RALNOBEX.Controls.LabelControl();
            this.UTo_Ngay_Ct = new RALNOBEX.Controls.TextDate();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.UTo_So_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.LTo_So_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.UFrom_So_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.LFrom_So_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.UFrom_Ngay_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.LFrom_Ngay_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.LTo_Ngay_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.UTo_Ngay_Ct);
            this.ReportContainer.SplitterDistance = 70;
            //
            // UTo_So_Ct
            //
            this.UTo_So_Ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.UTo_So_Ct.CheckTextSearched = false;
            this.UTo_So_Ct.DisabledForeColor = System.Drawing.Color.Blue;
            this.UTo_So_Ct.Font = new System.Drawing.Font("Arial", 8.25F);
            this.UTo_So_Ct.Location = new System.Drawing.Point(304, 42);
            this.UTo_So_Ct.MaxLength = 20;
            this.UTo_So_Ct.Name = "UTo_So_Ct";
            this.UTo_So_Ct.OldValue = null;
            this.UTo_So_Ct.Size = new System.Drawing.Size(100, 20);
            this.UTo_So_Ct.TabIndex = 109;
            this.UTo_So_Ct.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.UTo_So_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.UTo_So_Ct.Value = ALocalResource.GetObject("UTo_So_Ct.Value");
            //
            // LTo_So_Ct
            // 
            this.LTo_So_Ct.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LTo_So_Ct.Location = new System.Drawing.Point(218, 38);
            this.LTo_So_Ct.Name = "LTo_So_Ct";
            this.LTo_So_Ct.Size = new System.Drawing.Size(80, 28);
            this.LTo_So_Ct.TabIndex = 113;
            this.LTo_So_Ct.Text = "Lbl_To_So_Ct";
            this.LTo_So_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LTo_So_Ct.TextStringID = 342;
            //
            // UFrom_So_Ct
            //
            this.UFrom_So_Ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.UFrom_So_Ct.CheckTextSearched = false;
            this.UFrom_So_Ct.DisabledForeColor = System.Drawing.Color.Blue;
            this.UFrom_So_Ct.Font = new System.Drawing.Font("Arial", 8.25F);
            this.UFrom_So_Ct.Location = new System.Drawing.Point(108, 42);
            this.UFrom_So_Ct.MaxLength = 20;
            this.UFrom_So_Ct.Name = "UFrom_So_Ct";
            this.UFrom_So_Ct.OldValue = null;
            this.UFrom_So_Ct.Size = new System.Drawing.Size(100, 20);
            this.UFrom_So_Ct.TabIndex = 108;
            this.UFrom_So_Ct.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.UFrom_So_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.UFrom_So_Ct.Value = ALocalResource.GetObject("UFrom_So_Ct.Value");
            //
            // LFrom_So_Ct
            // 
            this.LFrom_So_Ct.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LFrom_So_Ct.Location = new System.Drawing.Point(12, 38);
            this.LFrom_So_Ct.Name = "LFrom_So_Ct";
            this.LFrom_So_Ct.Size = new System.Drawing.Size(80, 28);
            this.LFrom_So_Ct.TabIndex = 112;
            this.LFrom_So_Ct.Text = "Lbl_From_So_Ct";
            this.LFrom_So_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LFrom_So_Ct.TextStringID = 341;
            //
            // UFrom_Ngay_Ct
            //
            this.UFrom_Ngay_Ct.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.UFrom_Ngay_Ct.Font = new System.Drawing.Font("Arial", 8.25F);
            this.UFrom_Ngay_Ct.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.UFrom_Ngay_Ct.Location = new System.Drawing.Point(108, 10);
            this.UFrom_Ngay_Ct.Mask = "00-00-0000";
            this.UFrom_Ngay_Ct.Name = "UFrom_Ngay_Ct";
            this.UFrom_Ngay_Ct.OldValue = null;
            this.UFrom_Ngay_Ct.Size = new System.Drawing.Size(100, 20);
            this.UFrom_Ngay_Ct.TabIndex = 106;
            this.UFrom_Ngay_Ct.Value = ALocalResource.GetObject("UFrom_Ngay_Ct.Value");
            //
            // LFrom_Ngay_Ct
            //
            this.LFrom_Ngay_Ct.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LFrom_Ngay_Ct.Location = new System.Drawing.Point(12, 6);
            this.LFrom_Ngay_Ct.Name = "LFrom_Ngay_Ct";
            this.LFrom_Ngay_Ct.Size = new System.Drawing.Size(80, 28);
            this.LFrom_Ngay_Ct.TabIndex = 111;
            this.LFrom_Ngay_Ct.Text = "Lbl_From_Ngay_Ct";
            this.LFrom_Ngay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LFrom_Ngay_Ct.TextStringID = 273;
            //
            // LTo_Ngay_Ct
            //
            this.LTo_Ngay_Ct.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LTo_Ngay_Ct.Location = new System.Drawing.Point(218, 6);
            this.LTo_Ngay_Ct.Name = "LTo_Ngay_Ct";
            this.LTo_Ngay_Ct.Size = new System.Drawing.Size(80, 28);
            this.LTo_Ngay_Ct.TabIndex = 110;
            this.LTo_Ngay_Ct.Text = "Lbl_To_Ngay_Ct";
            this.LTo_Ngay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LTo_Ngay_Ct.TextStringID = 272;
            //
            // UTo_Ngay_Ct
            //
            this.UTo_Ngay_Ct.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.UTo_Ngay_Ct.Font = new System.Drawing.Font("Arial", 8.25F);
            this.UTo_Ngay_Ct.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.UTo_Ngay_Ct.Location = new System.Drawing.Point(304, 10);
            this.UTo_Ngay_Ct.Mask = "00-00-0000";
            this.UTo_Ngay_Ct.Name = "UTo_Ngay_Ct";
            this.UTo_Ngay_Ct.OldValue = null;
            this.UTo_Ngay_Ct.Size = new System.Drawing.Size(100, 20);
            this.UTo_Ngay_Ct.TabIndex = 107;
            this.UTo_Ngay_Ct.Value = ALocalResource.GetObject("UTo_Ngay_Ct.Value");
            // 
            // FormCtMHPBCPViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormRpCtMhCongCu";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
