/*
 * Shows a selectable grid of purchase documents filtered by date range, document-number range and
 * six extra codes, and reports which rows the user picked. The constructor stores the filters and
 * runs OnMakeReport, which fills LocalTable from CTMHDataAccess and hands it to the base viewer.
 * OnGenerateColumns defines the grid columns. Reading Stt_CtMH_List builds the picked keys and, as
 * a side effect, refreshes So_CtMH_List.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public class FormCtMHPBCPViewer : RALNOBEX.Controls.FormReportViewer
    {

        /// <summary>
        /// These codes have no edit control on the form, so every query reuses the values given to
        /// the constructor.
        /// </summary>
        System.Object ma_hd;
        System.Object ma_bp;
        System.Object ma_nx;
        System.Object ma_dt;
        System.Object ma_kho;
        System.Object ma_nh_vt;

        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextControl txtSO_CTU2;
        private RALNOBEX.Controls.LabelControl lblSO_CTU2;
        private RALNOBEX.Controls.TextControl txtSO_CTU1;
        private RALNOBEX.Controls.LabelControl lblSO_CTU1;
        private RALNOBEX.Controls.TextDate dtpNGAY_CTU1;
        private RALNOBEX.Controls.LabelControl lblNGAY_CTU1;
        private RALNOBEX.Controls.LabelControl lblNGAY_CTU2;
        private RALNOBEX.Controls.TextDate dtpNGAY_CTU2;

        /// <summary>
        /// Only updated when Stt_CtMH_List is read with rows selected; an empty selection leaves
        /// the previous value in place.
        /// </summary>
        public String So_CtMH_List = "";

        public FormCtMHPBCPViewer(Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_So_Ct1, Object ps_So_Ct2, Object ps_Ma_Hd, Object ps_Ma_Bp, Object ps_Ma_Dt, Object ps_Ma_Nx, Object ps_Ma_Kho, Object ps_Ma_Nh_Vt)
        {
            // Must run first: the filter controls assigned below are created here, and their
            // designer values are then overwritten.
            InitializeComponent();
            Text = EZInstance.GetTextString(494);
            dtpNGAY_CTU1.Value = pd_Ngay_Ct1;
            dtpNGAY_CTU2.Value = pd_Ngay_Ct2;
            txtSO_CTU1.Value = ps_So_Ct1;
            txtSO_CTU2.Value = ps_So_Ct2;
            ma_hd = ps_Ma_Hd;
            ma_bp = ps_Ma_Bp;
            ma_dt = ps_Ma_Dt;
            ma_nx = ps_Ma_Nx;
            ma_kho = ps_Ma_Kho;
            ma_nh_vt = ps_Ma_Nh_Vt;

            // Runs the query at once so the form opens already filled.
            OnMakeReport();
        }


        public String Stt_CtMH_List
        {
            get 
            {
                if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
                {
                    // The leading comma plus one trailing comma per row gives, for keys A1 and B2,
                    // ",A1,B2,", so every key sits between commas.
                    String str_list = ",";
                    So_CtMH_List = "";
                    foreach (DataGridViewRow row in DataGridBrowser.SelectedRows)
                    {
                        str_list = str_list + ((DataRowView)row.DataBoundItem).Row["stt_rec"].ToString() + ",";
                        // So_CtMH_List is cleared above, so each read of Stt_CtMH_List
                        // holds only the currently selected numbers.
                        So_CtMH_List = So_CtMH_List + ((DataRowView)row.DataBoundItem).Row["so_ctu"].ToString() + ",";
                    }

                    if(!String.IsNullOrEmpty(So_CtMH_List))
                        So_CtMH_List = So_CtMH_List.Substring(0, So_CtMH_List.Length - 1);

                    return str_list;
                }
                else return "";            
            }
        }

        protected override void OnGenerateColumns()
        {
            // Each entry holds a column name, a header text, a type name and a numeric format or
            // null, set before the base call reads it.
            LocalColNames = new Object[][] {
                new Object[] {"is_choose", EZInstance.GetTextString(495, true), "StringType", null },
                new Object[] {"ngay_ctu", EZInstance.GetTextString(496, true), "DateType", null },
                new Object[] {"ong_ba", EZInstance.GetTextString(269, true), "DateType", null },
                new Object[] {"so_ctu", EZInstance.GetTextString(421, true), "StringType", null },
                new Object[] {"diengiai", EZInstance.GetTextString(345, true), "StringType", null },
                new Object[] {"tien_nt", EZInstance.GetTextString(460, true), "NumericType", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"so_hd", EZInstance.GetTextString(375, true), "StringType", null },
                new Object[] {"tien", EZInstance.GetTextString(497, true), "NumericType", EZInstance.TextNumericFormat.LocalAmount}
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {

            NorvaVel.CTMHDataAccess ctHdbh = new NorvaVel.CTMHDataAccess();
            // The dates and numbers are read from the controls on every call, so a re-run picks up
            // the user's edits.
            LocalTable = ctHdbh.GetCtMHPBCPTable(EZInstance.Subsidiary, dtpNGAY_CTU1.Value, dtpNGAY_CTU2.Value, txtSO_CTU1.Value, txtSO_CTU2.Value, (System.Object)"HDG", ma_bp, ma_hd, ma_dt, ma_nx, ma_kho, ma_nh_vt);
            base.OnMakeReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel height of 70 fits both filter rows: the lower labels start at 38 and are 28
        /// high, ending at 66.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCtMHPBCPViewer));
            this.txtSO_CTU2 = new RALNOBEX.Controls.TextControl();
            this.lblSO_CTU2 = new RALNOBEX.Controls.LabelControl();
            this.txtSO_CTU1 = new RALNOBEX.Controls.TextControl();
            this.lblSO_CTU1 = new RALNOBEX.Controls.LabelControl();
            this.dtpNGAY_CTU1 = new RALNOBEX.Controls.TextDate();
            this.lblNGAY_CTU1 = new RALNOBEX.Controls.LabelControl();
            this.lblNGAY_CTU2 = new RALNOBEX.Controls.LabelControl();
            this.dtpNGAY_CTU2 = new RALNOBEX.Controls.TextDate();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtSO_CTU2);
            this.ReportContainer.Panel1.Controls.Add(this.lblSO_CTU2);
            this.ReportContainer.Panel1.Controls.Add(this.txtSO_CTU1);
            this.ReportContainer.Panel1.Controls.Add(this.lblSO_CTU1);
            this.ReportContainer.Panel1.Controls.Add(this.dtpNGAY_CTU1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNGAY_CTU1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNGAY_CTU2);
            this.ReportContainer.Panel1.Controls.Add(this.dtpNGAY_CTU2);
            this.ReportContainer.SplitterDistance = 70;
            // 
            // txtSO_CTU2
            // 
            this.txtSO_CTU2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSO_CTU2.CheckTextSearched = false;
            this.txtSO_CTU2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSO_CTU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSO_CTU2.Location = new System.Drawing.Point(304, 42);
            this.txtSO_CTU2.MaxLength = 20;
            this.txtSO_CTU2.Name = "txtSO_CTU2";
            this.txtSO_CTU2.OldValue = null;
            this.txtSO_CTU2.Size = new System.Drawing.Size(100, 20);
            this.txtSO_CTU2.TabIndex = 109;
            this.txtSO_CTU2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSO_CTU2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSO_CTU2.Value = resources.GetObject("txtSO_CTU2.Value");
            // 
            // lblSO_CTU2
            // 
            this.lblSO_CTU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSO_CTU2.Location = new System.Drawing.Point(218, 38);
            this.lblSO_CTU2.Name = "lblSO_CTU2";
            this.lblSO_CTU2.Size = new System.Drawing.Size(80, 28);
            this.lblSO_CTU2.TabIndex = 113;
            this.lblSO_CTU2.Text = "To No.";
            this.lblSO_CTU2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSO_CTU2.TextStringID = 342;
            // 
            // txtSO_CTU1
            // 
            this.txtSO_CTU1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSO_CTU1.CheckTextSearched = false;
            this.txtSO_CTU1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSO_CTU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSO_CTU1.Location = new System.Drawing.Point(108, 42);
            this.txtSO_CTU1.MaxLength = 20;
            this.txtSO_CTU1.Name = "txtSO_CTU1";
            this.txtSO_CTU1.OldValue = null;
            this.txtSO_CTU1.Size = new System.Drawing.Size(100, 20);
            this.txtSO_CTU1.TabIndex = 108;
            this.txtSO_CTU1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSO_CTU1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSO_CTU1.Value = resources.GetObject("txtSO_CTU1.Value");
            // 
            // lblSO_CTU1
            // 
            this.lblSO_CTU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSO_CTU1.Location = new System.Drawing.Point(12, 38);
            this.lblSO_CTU1.Name = "lblSO_CTU1";
            this.lblSO_CTU1.Size = new System.Drawing.Size(80, 28);
            this.lblSO_CTU1.TabIndex = 112;
            this.lblSO_CTU1.Text = "From No.";
            this.lblSO_CTU1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSO_CTU1.TextStringID = 341;
            // 
            // dtpNGAY_CTU1
            // 
            this.dtpNGAY_CTU1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpNGAY_CTU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpNGAY_CTU1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpNGAY_CTU1.Location = new System.Drawing.Point(108, 10);
            this.dtpNGAY_CTU1.Mask = "00/00/0000";
            this.dtpNGAY_CTU1.Name = "dtpNGAY_CTU1";
            this.dtpNGAY_CTU1.OldValue = null;
            this.dtpNGAY_CTU1.Size = new System.Drawing.Size(100, 20);
            this.dtpNGAY_CTU1.TabIndex = 106;
            this.dtpNGAY_CTU1.Value = resources.GetObject("dtpNGAY_CTU1.Value");
            // 
            // lblNGAY_CTU1
            // 
            this.lblNGAY_CTU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNGAY_CTU1.Location = new System.Drawing.Point(12, 6);
            this.lblNGAY_CTU1.Name = "lblNGAY_CTU1";
            this.lblNGAY_CTU1.Size = new System.Drawing.Size(80, 28);
            this.lblNGAY_CTU1.TabIndex = 111;
            this.lblNGAY_CTU1.Text = "From date";
            this.lblNGAY_CTU1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNGAY_CTU1.TextStringID = 273;
            // 
            // lblNGAY_CTU2
            // 
            this.lblNGAY_CTU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNGAY_CTU2.Location = new System.Drawing.Point(218, 6);
            this.lblNGAY_CTU2.Name = "lblNGAY_CTU2";
            this.lblNGAY_CTU2.Size = new System.Drawing.Size(80, 28);
            this.lblNGAY_CTU2.TabIndex = 110;
            this.lblNGAY_CTU2.Text = "To date";
            this.lblNGAY_CTU2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNGAY_CTU2.TextStringID = 272;
            // 
            // dtpNGAY_CTU2
            // 
            this.dtpNGAY_CTU2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpNGAY_CTU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpNGAY_CTU2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpNGAY_CTU2.Location = new System.Drawing.Point(304, 10);
            this.dtpNGAY_CTU2.Mask = "00/00/0000";
            this.dtpNGAY_CTU2.Name = "dtpNGAY_CTU2";
            this.dtpNGAY_CTU2.OldValue = null;
            this.dtpNGAY_CTU2.Size = new System.Drawing.Size(100, 20);
            this.dtpNGAY_CTU2.TabIndex = 107;
            this.dtpNGAY_CTU2.Value = resources.GetObject("dtpNGAY_CTU2.Value");
            // 
            // FormCtMHPBCPViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormCtMHPBCPViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
