/*
 * Loads and lists records filtered by a date range, a number range and several code filters handed
 * to the constructor. The constructor builds the controls, copies the range into them and the
 * codes into fields, then runs OnMakeReport, which fills LocalTable from ReportDataAccess before
 * calling the base method. OnGenerateColumns supplies the column layout. Reading Stt_CtHD_List
 * also refreshes So_CtHD_List from the grid selection.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormDMVT02HDViewer : Controls.FormReportViewer
    {
        // User value
        private object pV_Ma_Hd;
        /// <summary>
        /// Like pV_Ma_Hd above, these codes are kept as given and passed to every query, while the
        /// from/to range lives in the controls.
        /// </summary>
        private object pV_Ma_Bp;
        private object pV_Ma_Dt;
        private object pV_Ma_Nx;
        private object pV_Ma_Kho;
        private object pV_Ma_Nh_Vt;
        /// <summary>
        /// Holds the selected rows' So_Ct values joined by pipes with no trailing pipe, such as
        /// "A1|A2". It is only rewritten when Stt_CtHD_List is read with rows selected, and
        /// otherwise keeps its last value.
        /// </summary>
        public string So_CtHD_List = string.Empty;

        public FormDMVT02HDViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1,
                object ps_So_Ct2, object ps_Ma_Hd, object ps_Ma_Bp,
                object ps_Ma_Dt, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Nh_Vt)
        {
            // This call must come first, because it creates the controls assigned below. The
            // caller's values then replace the designer defaults, so the OnMakeReport call at the
            // end reads the caller's range.
            InitializeComponent();

            // Copy value from User
            dtpTu_Ngay.Value = pd_Ngay_Ct1;
            dtpDen_Ngay.Value = pd_Ngay_Ct2;
            txtTu_So.Value = ps_So_Ct1;
            txtDen_So.Value = ps_So_Ct2;
            pV_Ma_Hd = ps_Ma_Hd;
            pV_Ma_Bp = ps_Ma_Bp;
            pV_Ma_Dt = ps_Ma_Dt;
            pV_Ma_Nx = ps_Ma_Nx;
            pV_Ma_Kho = ps_Ma_Kho;
            pV_Ma_Nh_Vt = ps_Ma_Nh_Vt;

            // Make report
            OnMakeReport();
        }
        /// <summary>
        /// Gives the selected rows' Stt_HD values with a pipe before and after each, so 5 and 9
        /// give "|5|9|", or an empty string with no selection. Each row must be bound to a
        /// DataRowView having Stt_HD and So_Ct, or the cast or lookup throws.
        /// </summary>
        public string Stt_CtHD_List
        {
            get
            {
                if(DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
                {
                    string ps_Stt_CtHD_List = "|";
                    So_CtHD_List = string.Empty;
                    foreach (DataGridViewRow Row in DataGridBrowser.SelectedRows)
                    {
                        ps_Stt_CtHD_List = ps_Stt_CtHD_List + (((DataRowView)Row.DataBoundItem).Row["Stt_HD"]).ToString() + "|" ;
                        // So_CtHD_List is a field; it is cleared above, so each read of
                        // Stt_CtHD_List rebuilds it from the current selection.
                        So_CtHD_List = So_CtHD_List + (((DataRowView)Row.DataBoundItem).Row["So_Ct"]).ToString() + "|";
                    }
                    if (!string.IsNullOrEmpty(So_CtHD_List))
                    {
                        // Drops only the last pipe, so "A1|A2|" becomes "A1|A2", unlike the Stt
                        // list.
                        So_CtHD_List = So_CtHD_List.Substring(0, So_CtHD_List.Length - 1);
                    }
                    return ps_Stt_CtHD_List;
                }
                return string.Empty;
            }         
        }
        protected override void OnGenerateColumns()
        {
            // Each entry gives a column name, header text built from text IDs, an alignment or
            // date format, and an optional numeric format. They must be set before the base call,
            // which consumes them.
            LocalColNames = new object[][]
            {
                new object[]    { "Ngay_Ct_Hd"  , EZInstance.GetTextString(496, true)  , "dd/MM/yyyy", null },
                new object[]    { "So_Ct_Hd"    , EZInstance.GetTextString(495, false) + ' ' + EZInstance.GetTextString(644, true)   , "Center Aligned", null },
                new object[]    { "Ngay_Ct"     , EZInstance.GetTextString(495, false) + ' ' + EZInstance.GetTextString(284, true)  , "dd/MM/yyyy", null },
                new object[]    { "So_Ct"       , EZInstance.GetTextString(495, false) + ' ' + EZInstance.GetTextString(270, true)  , "Center Aligned", null },
                new object[]    { "Ma_BP"       , EZInstance.GetTextString(345, true)  , "Center Aligned", null },
                new object[]    { "Ten_Dt"      , EZInstance.GetTextString(460, true)  , "Right Aligned", EZInstance.TextNumericFormat.ForeignAmount },
                new object[]    { "Trang_Thai"  , EZInstance.GetTextString(375, true)  , "Center Aligned", null },
                new object[]    { "Tien_Hd"     , EZInstance.GetTextString(497, true)  , "Right Aligned", EZInstance.TextNumericFormat.LocalAmount }
            };

            // Call the base method
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // The date and number bounds are read from the controls at call time, so each run uses
            // their current contents.
            ReportDataAccess LocalDA = new ReportDataAccess();

            // Make report
            LocalTable = LocalDA.DMVT02HD_Get(EZInstance.Subsidiary, dtpTu_Ngay.Value, dtpDen_Ngay.Value, txtTu_So.Value, txtDen_So.Value, "2", pV_Ma_Bp, pV_Ma_Hd, pV_Ma_Dt, pV_Ma_Nx, pV_Ma_Kho, pV_Ma_Nh_Vt);
            // Runs after LocalTable is assigned, so the base method gets the new rows.
            base.OnMakeReport();
        }
        #region "Components collection"

        private System.ComponentModel.IContainer components = null;
        private Controls.TextControl txtDen_So;
        private Controls.LabelControl lblDen_So;
        private Controls.TextControl txtTu_So;
        private Controls.LabelControl lblTu_So;
        private Controls.TextDate dtpTu_Ngay;
        private Controls.LabelControl lblTu_Ngay;
        private Controls.LabelControl lblDen_Ngay;
        private Controls.TextDate dtpDen_Ngay;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDMVT02HDViewer));
            this.txtDen_So = new Controls.TextControl();
            this.lblDen_So = new Controls.LabelControl();
            this.txtTu_So = new Controls.TextControl();
            this.lblTu_So = new Controls.LabelControl();
            this.dtpTu_Ngay = new Controls.TextDate();
            this.lblTu_Ngay = new Controls.LabelControl();
            this.lblDen_Ngay = new Controls.LabelControl();
            this.dtpDen_Ngay = new Controls.TextDate();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtDen_So);
            this.ReportContainer.Panel1.Controls.Add(this.lblDen_So);
            this.ReportContainer.Panel1.Controls.Add(this.txtTu_So);
            this.ReportContainer.Panel1.Controls.Add(this.lblTu_So);
            this.ReportContainer.Panel1.Controls.Add(this.dtpTu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.lblTu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.lblDen_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.dtpDen_Ngay);
            this.ReportContainer.SplitterDistance = 72;
            // 
            // txtDen_So
            // 
            this.txtDen_So.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDen_So.CheckTextSearched = false;
            this.txtDen_So.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDen_So.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDen_So.Location = new System.Drawing.Point(351, 42);
            this.txtDen_So.MaxLength = 20;
            this.txtDen_So.Name = "txtDen_So";
            this.txtDen_So.OldValue = null;
            this.txtDen_So.Size = new System.Drawing.Size(100, 20);
            this.txtDen_So.TabIndex = 109;
            this.txtDen_So.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtDen_So.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDen_So.Value = resources.GetObject("txtDen_So.Value");
            // 
            // lblDen_So
            // 
            this.lblDen_So.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDen_So.Location = new System.Drawing.Point(245, 38);
            this.lblDen_So.Name = "lblDen_So";
            this.lblDen_So.Size = new System.Drawing.Size(100, 28);
            this.lblDen_So.TabIndex = 113;
            this.lblDen_So.Text = "To number";
            this.lblDen_So.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDen_So.TextStringID = 342;
            // 
            // txtTu_So
            // 
            this.txtTu_So.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTu_So.CheckTextSearched = false;
            this.txtTu_So.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTu_So.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTu_So.Location = new System.Drawing.Point(123, 42);
            this.txtTu_So.MaxLength = 20;
            this.txtTu_So.Name = "txtTu_So";
            this.txtTu_So.OldValue = null;
            this.txtTu_So.Size = new System.Drawing.Size(100, 20);
            this.txtTu_So.TabIndex = 108;
            this.txtTu_So.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtTu_So.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTu_So.Value = resources.GetObject("txtTu_So.Value");
            // 
            // lblTu_So
            // 
            this.lblTu_So.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTu_So.Location = new System.Drawing.Point(12, 38);
            this.lblTu_So.Name = "lblTu_So";
            this.lblTu_So.Size = new System.Drawing.Size(100, 28);
            this.lblTu_So.TabIndex = 112;
            this.lblTu_So.Text = "From number";
            this.lblTu_So.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTu_So.TextStringID = 341;
            // 
            // dtpTu_Ngay
            // 
            this.dtpTu_Ngay.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            this.dtpTu_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpTu_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpTu_Ngay.Location = new System.Drawing.Point(123, 10);
            this.dtpTu_Ngay.Mask = "00/00/0000";
            this.dtpTu_Ngay.Name = "dtpTu_Ngay";
            this.dtpTu_Ngay.OldValue = null;
            this.dtpTu_Ngay.Size = new System.Drawing.Size(100, 20);
            this.dtpTu_Ngay.TabIndex = 106;
            this.dtpTu_Ngay.Value = resources.GetObject("dtpTu_Ngay.Value");
            // 
            // lblTu_Ngay
            // 
            this.lblTu_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTu_Ngay.Location = new System.Drawing.Point(12, 6);
            this.lblTu_Ngay.Name = "lblTu_Ngay";
            this.lblTu_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lblTu_Ngay.TabIndex = 111;
            this.lblTu_Ngay.Text = "From date";
            this.lblTu_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTu_Ngay.TextStringID = 273;
            // 
            // lblDen_Ngay
            // 
            this.lblDen_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDen_Ngay.Location = new System.Drawing.Point(245, 6);
            this.lblDen_Ngay.Name = "lblDen_Ngay";
            this.lblDen_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lblDen_Ngay.TabIndex = 110;
            this.lblDen_Ngay.Text = "To date";
            this.lblDen_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDen_Ngay.TextStringID = 272;
            // 
            // dtpDen_Ngay
            // 
            this.dtpDen_Ngay.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            this.dtpDen_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpDen_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpDen_Ngay.Location = new System.Drawing.Point(351, 10);
            this.dtpDen_Ngay.Mask = "00/00/0000";
            this.dtpDen_Ngay.Name = "dtpDen_Ngay";
            this.dtpDen_Ngay.OldValue = null;
            this.dtpDen_Ngay.Size = new System.Drawing.Size(100, 20);
            this.dtpDen_Ngay.TabIndex = 107;
            this.dtpDen_Ngay.Value = resources.GetObject("dtpDen_Ngay.Value");
            // 
            // FormDMVT02HDViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormDMVT02HDViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}  
