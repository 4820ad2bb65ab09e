/*
 * Shows a report built from a date range, a document-number range and six filter codes. The
 * constructor puts the ranges into the header controls and keeps the codes in fields, then builds
 * the report at once. OnMakeReport sends the control values and stored codes to DMVT02HD_Get and
 * hands the resulting table to the base viewer. OnGenerateColumns sets up eight grid columns.
 * Stt_CtHD_List reads the selected grid rows.
 */
using System;
using RALNOBEX;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.ComponentModel; // IContainer

namespace RALNOBEX.ReportForms
{
    public class FormDMVT02HDViewer : RALNOBEX.Controls.FormReportViewer
    {
        
        /// <summary>
        /// These six filter values come from the constructor and are passed unchanged to
        /// DMVT02HD_Get on every OnMakeReport call.
        /// </summary>
        private object ls_Ma_Hd;
        private object ls_Ma_Bp;
        private object ls_Ma_Dt;
        private object ls_Ma_Nx;
        private object ls_Ma_Kho;
        private object ls_Ma_Nh_Vt;
        /// <summary>
        /// Holds the selected rows' So_CtHD values joined by commas, but is only refreshed when
        /// Stt_CtHD_List is read, so read that property first.
        /// </summary>
        public string So_CtHD_List=String.Empty;
        #region Substraction Field

        /// <summary>
        /// Returns the selected rows' So_Luong values with a comma before and after each one, so
        /// rows with 5 and 3 give ",5,3,". With no selection it returns an empty string and leaves
        /// So_CtHD_List unchanged.
        /// </summary>
        public string Stt_CtHD_List
        {
            get { 
                if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
                {
                    String re = ",";
                    // Reading this property also rebuilds So_CtHD_List from each selected row's
                    // So_CtHD, then drops that field's last comma.
                    So_CtHD_List = String.Empty;
                    foreach (DataGridViewRow tempr in DataGridBrowser.SelectedRows)
                    {
                        re += (((System.Data.DataRowView)(tempr.DataBoundItem)).Row["So_Luong"]).ToString() + ",";
                        So_CtHD_List += (((System.Data.DataRowView)(tempr.DataBoundItem)).Row["So_CtHD"]).ToString() + ",";
                    }
                    if (!String.IsNullOrEmpty(So_CtHD_List)) { So_CtHD_List = So_CtHD_List.Substring(0, So_CtHD_List.Length - 1); }
                    return re;
                }
                return String.Empty; 
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first so the controls exist before their values are set.
        /// OnMakeReport runs last, so the report loads with these filters before the form is shown.
        /// </summary>
        public FormDMVT02HDViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Hd, object ps_Ma_Bp, object ps_Ma_Dt, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Nh_Vt)
            : base()
        {
            InitializeComponent();
            textDateNgay_Ct1.Value = pd_Ngay_Ct1;
            textDateNgay_Ct2.Value = pd_Ngay_Ct2;
            textSo_Ct1.Value = ps_So_Ct1;
            textSo_Ct2.Value = ps_So_Ct2;
            ls_Ma_Hd = ps_Ma_Hd;
            ls_Ma_Bp = ps_Ma_Bp;
            ls_Ma_Dt = ps_Ma_Dt;
            ls_Ma_Nx = ps_Ma_Nx;
            ls_Ma_Kho = ps_Ma_Kho;
            ls_Ma_Nh_Vt = ps_Ma_Nh_Vt;
           
            OnMakeReport();
            
        }

        #endregion

        #region Overrider Member

        protected override void OnGenerateColumns()
        {
           
            // Each entry holds a column name, a caption from localized text strings, a width
            // written as a string and an optional numeric format. Three of the captions join two
            // text strings with " - ".
            LocalColNames = new object[8][]{
                new object[4]{"Stt", EZInstance.GetTextString(496, true), "60", null},
                new object[4]{"So_Ct", EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(644, true), "100", null},
                new object[4]{"Ngay_Ct", EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(284, true), "60", null},
                new object[4]{"So_CtHD", EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(270, true), "100", null},
                new object[4]{"Ma_Vt", EZInstance.GetTextString(345, true), "100", null},
                new object[4]{"So_Luong", EZInstance.GetTextString(460, true), "120", EZInstance.TextNumericFormat.ForeignAmount},
                new object[4]{"Dvt", EZInstance.GetTextString(375, true), "100", null},
                new object[4]{"Gia_Nt", EZInstance.GetTextString(497, true), "120", EZInstance.TextNumericFormat.LocalAmount}
     
              };
            // LocalColNames is assigned before the base call.
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            NorvaVel.ReportDataAccess localReportDataAccess = new NorvaVel.ReportDataAccess();
            // The argument order here puts ls_Ma_Bp before ls_Ma_Hd, unlike the constructor's
            // parameter order.
            LocalTable = localReportDataAccess.DMVT02HD_Get(
                EZInstance.Subsidiary,
                 textDateNgay_Ct1.Value,
                 textDateNgay_Ct2.Value,
                 textSo_Ct1.Value,
                 textSo_Ct2.Value,
                 "B",
                 ls_Ma_Bp,
                 ls_Ma_Hd,
                 ls_Ma_Dt,
                 ls_Ma_Nx,
                 ls_Ma_Kho,
                 ls_Ma_Nh_Vt
                );
            // The base is called only after LocalTable has been replaced with the fresh result.
            base.OnMakeReport();
        }

        #endregion


        #region Private

        System.ComponentModel.IContainer components;
        RALNOBEX.Controls.TextControl textSo_Ct2;
        RALNOBEX.Controls.LabelControl labelControl4;
        RALNOBEX.Controls.TextControl textSo_Ct1;
        RALNOBEX.Controls.LabelControl labelControl1;
        RALNOBEX.Controls.TextDate textDateNgay_Ct1;
        RALNOBEX.Controls.LabelControl labelControl6;
        RALNOBEX.Controls.LabelControl labelControl3;
        RALNOBEX.Controls.TextDate textDateNgay_Ct2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The default Values loaded here from resources are overwritten by the constructor for the
        /// date and number range controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDMVT02HDViewer));
            this.textSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.textSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textDateNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.textDateNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textSo_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.textSo_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.textDateNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.textDateNgay_Ct2);
            this.ReportContainer.SplitterDistance = 72;
            // 
            // textSo_Ct2
            // 
            this.textSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSo_Ct2.CheckTextSearched = false;
            this.textSo_Ct2.DisabledForeColor = System.Drawing.Color.Blue;
            this.textSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSo_Ct2.Location = new System.Drawing.Point(351, 42);
            this.textSo_Ct2.MaxLength = 20;
            this.textSo_Ct2.Name = "textSo_Ct2";
            this.textSo_Ct2.OldValue = null;
            this.textSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.textSo_Ct2.TabIndex = 109;
            this.textSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.textSo_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSo_Ct2.Value = ((object)(resources.GetObject("textSo_Ct2.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(245, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 113;
            this.labelControl4.Text = "labelControl4";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl4.TextStringID = 342;
            // 
            // textSo_Ct1
            // 
            this.textSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSo_Ct1.CheckTextSearched = false;
            this.textSo_Ct1.DisabledForeColor = System.Drawing.Color.Blue;
            this.textSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSo_Ct1.Location = new System.Drawing.Point(123, 42);
            this.textSo_Ct1.MaxLength = 20;
            this.textSo_Ct1.Name = "textSo_Ct1";
            this.textSo_Ct1.OldValue = null;
            this.textSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.textSo_Ct1.TabIndex = 108;
            this.textSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.textSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSo_Ct1.Value = ((object)(resources.GetObject("textSo_Ct1.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 112;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 341;
            // 
            // textDateNgay_Ct1
            // 
            this.textDateNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDateNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDateNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDateNgay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.textDateNgay_Ct1.Mask = "00/00/0000";
            this.textDateNgay_Ct1.Name = "textDateNgay_Ct1";
            this.textDateNgay_Ct1.OldValue = null;
            this.textDateNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.textDateNgay_Ct1.TabIndex = 106;
            this.textDateNgay_Ct1.Value = ((object)(resources.GetObject("textDateNgay_Ct1.Value")));
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 111;
            this.labelControl6.Text = "labelControl2";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 273;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(245, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 110;
            this.labelControl3.Text = "labelControl3";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = 272;
            // 
            // textDateNgay_Ct2
            // 
            this.textDateNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDateNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDateNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDateNgay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.textDateNgay_Ct2.Mask = "00/00/0000";
            this.textDateNgay_Ct2.Name = "textDateNgay_Ct2";
            this.textDateNgay_Ct2.OldValue = null;
            this.textDateNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.textDateNgay_Ct2.TabIndex = 107;
            this.textDateNgay_Ct2.Value = ((object)(resources.GetObject("textDateNgay_Ct2.Value")));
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
