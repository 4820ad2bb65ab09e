/*
 * A report viewer form that takes a date range, a document-number range and six code filters,
 * loads the matching rows with ReportDataAccess.DMVT02PN_Get into LocalTable, and then hands over
 * to the base viewer. The dates and numbers live in on-form input controls. The code filters are
 * kept as plain object fields and passed through unchanged. Stt_CtMH_List reads the rows selected
 * in DataGridBrowser and, as a side effect, refills the So_CtMH_List field.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormDMVT02PNViewer : FormReportViewer
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the TP_ controls this constructor
        /// writes to. OnMakeReport runs last, so the report is loaded as soon as the form is built.
        /// </summary>
        public FormDMVT02PNViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Hd, object ps_Ma_Bp, object ps_Ma_Dt, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Nh_Vt)
        {
            InitializeComponent();

            // These assignments overwrite the default values that InitializeComponent loaded from
            // resources.
            TP_Ngay_Ct1.Value = pd_Ngay_Ct1;
            TP_Ngay_Ct2.Value = pd_Ngay_Ct2;
            TP_So_Ct1.Value = ps_So_Ct1;
            TP_So_Ct2.Value = ps_So_Ct2;
            // Parameters are matched by name, not by position, so ps_Ma_Dt and ps_Ma_Nx land in
            // the matching fields.
            TP_Ma_Hd = ps_Ma_Hd;
            TP_Ma_Bp = ps_Ma_Bp;
            TP_Ma_Nx = ps_Ma_Nx;
            TP_Ma_Dt = ps_Ma_Dt;
            TP_Ma_Kho = ps_Ma_Kho;
            TP_Ma_Nh_Vt = ps_Ma_Nh_Vt;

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
        /// Returns the Ma_Ct of every selected row, each framed by \x1c. For example, codes A and B
        /// give "\x1cA\x1cB\x1c". Reading it also refills So_CtMH_List with the rows' So_Ct, so read
        /// So_CtMH_List after this property.
        /// </summary>
        public string Stt_CtMH_List
        {
            get
            {
                // When nothing is selected, the result is empty and So_CtMH_List keeps whatever
                // the previous read left in it.
                if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
                {
                    string str1 = "\x1c";
                    So_CtMH_List = string.Empty;

                    // Rows are visited in SelectedRows order, so both lists follow that order.
                    foreach (DataGridViewRow row in DataGridBrowser.SelectedRows)
                    {
                        // A DBNull cell adds empty text, so its entry still appears as an empty
                        // slot between separators.
                        str1 += ((DataRowView)row.DataBoundItem).Row["Ma_Ct"] + "\x1c";
                        So_CtMH_List += ((DataRowView)row.DataBoundItem).Row["So_Ct"] + "\x1c";
                    }

                    if (!string.IsNullOrEmpty(So_CtMH_List))
                    {
                        // Drops only the trailing separator. For example, So_Ct values X and Y
                        // give "X\x1cY".
                        So_CtMH_List = So_CtMH_List.Substring(0, So_CtMH_List.Length - 1);
                    }
                    return str1;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Filled only by the Stt_CtMH_List getter. It is not kept up to date when the selection
        /// changes.
        /// </summary>
        public string So_CtMH_List = string.Empty;

        protected override void OnGenerateColumns()
        {
            // Each entry holds a column name, header text, a format and a further value. Some
            // headers join two text-table strings with \x1d. In the numeric formats, the third
            // section "#" shows zero as blank. For example, 1234.5 under the T_Thue format shows
            // "1,234.50".
            object[][] LocalColNames =
            {
                new object[] { "Doanh_So_CL", EZInstance.GetTextString(496, true), "0", null },
                new object[] { "Doanh_So_CL_Viet_Tat", EZInstance.GetTextString(495, false) + "\x1d" + EZInstance.GetTextString(644, true), "\x1fa5", null },
                new object[] { "Doanh_So_CL_Day_Du", EZInstance.GetTextString(495, false) + "\x1d" + EZInstance.GetTextString(284, true), "0", null },
                new object[] { "Doanh_So_CL_Chi_Tiet", EZInstance.GetTextString(495, false) + "\x1d" + EZInstance.GetTextString(270, true), "\x1fa5", null },
                new object[] { "SL_Co_Thue", EZInstance.GetTextString(345, true), "\x1fa5", null },
                new object[] { "T_TL_CK", EZInstance.GetTextString(460, true), "#,###,###,##0.000;-#,###,###,##0.000;#", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "T_Tien_CK", EZInstance.GetTextString(375, true), "\x1fa5", null },
                new object[] { "T_Thue", EZInstance.GetTextString(497, true), "#,###,###,##0.00;-#,###,###,##0.00;#", EZInstance.TextNumericFormat.LocalAmount },
            };

            // "this." is needed because the local array shadows the member with the same name.
            this.LocalColNames = LocalColNames;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            var db = new ReportDataAccess();

            // The sixth argument is an empty string. Ma_Bp is passed before Ma_Hd, which differs
            // from the constructor's parameter order.
            LocalTable = db.DMVT02PN_Get(EZInstance.Subsidiary, TP_Ngay_Ct1.Value, TP_Ngay_Ct2.Value, TP_So_Ct1.Value, TP_So_Ct2.Value, "", TP_Ma_Bp, TP_Ma_Hd, TP_Ma_Dt, TP_Ma_Nx, TP_Ma_Kho, TP_Ma_Nh_Vt);

            base.OnMakeReport();
        }

        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextControl TP_So_Ct2;
        private RALNOBEX.Controls.LabelControl LC_So_Ct2;
        private RALNOBEX.Controls.TextControl TP_So_Ct1;
        private RALNOBEX.Controls.LabelControl LC_So_Ct;
        private RALNOBEX.Controls.TextDate TP_Ngay_Ct1;
        private RALNOBEX.Controls.LabelControl LC_Ngay_Ct1;
        private RALNOBEX.Controls.LabelControl LC_Ngay_Ct2;
        private RALNOBEX.Controls.TextDate TP_Ngay_Ct2;
        private object TP_Ma_Hd;
        private object TP_Ma_Bp;
        private object TP_Ma_Nx;
        private object TP_Ma_Dt;
        private object TP_Ma_Kho;
        private object TP_Ma_Nh_Vt;


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDMVT02PNViewer));
            this.TP_So_Ct2 = new RALNOBEX.Controls.TextControl();
            this.LC_So_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.TP_So_Ct1 = new RALNOBEX.Controls.TextControl();
            this.LC_So_Ct = new RALNOBEX.Controls.LabelControl();
            this.TP_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.LC_Ngay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.LC_Ngay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.TP_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TP_So_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.LC_So_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.TP_So_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.LC_So_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.TP_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.LC_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.LC_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.TP_Ngay_Ct2);
            this.ReportContainer.SplitterDistance = 72;
            // 
            // TP_So_Ct2
            // 
            this.TP_So_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TP_So_Ct2.CheckTextSearched = false;
            this.TP_So_Ct2.DisabledForeColor = System.Drawing.Color.Blue;
            this.TP_So_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TP_So_Ct2.Location = new System.Drawing.Point(351, 42);
            this.TP_So_Ct2.MaxLength = 20;
            this.TP_So_Ct2.Name = "TP_So_Ct2";
            this.TP_So_Ct2.OldValue = null;
            this.TP_So_Ct2.Size = new System.Drawing.Size(100, 20);
            this.TP_So_Ct2.TabIndex = 109;
            this.TP_So_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.TP_So_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TP_So_Ct2.Value = resources.GetObject("TP_So_Ct2.Value");
            // 
            // LC_So_Ct2
            // 
            this.LC_So_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LC_So_Ct2.Location = new System.Drawing.Point(245, 38);
            this.LC_So_Ct2.Name = "LC_So_Ct2";
            this.LC_So_Ct2.Size = new System.Drawing.Size(100, 28);
            this.LC_So_Ct2.TabIndex = 113;
            this.LC_So_Ct2.Text = "Den So";
            this.LC_So_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LC_So_Ct2.TextStringID = 342;
            // 
            // TP_So_Ct1
            // 
            this.TP_So_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TP_So_Ct1.CheckTextSearched = false;
            this.TP_So_Ct1.DisabledForeColor = System.Drawing.Color.Blue;
            this.TP_So_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TP_So_Ct1.Location = new System.Drawing.Point(123, 42);
            this.TP_So_Ct1.MaxLength = 20;
            this.TP_So_Ct1.Name = "TP_So_Ct1";
            this.TP_So_Ct1.OldValue = null;
            this.TP_So_Ct1.Size = new System.Drawing.Size(100, 20);
            this.TP_So_Ct1.TabIndex = 108;
            this.TP_So_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.TP_So_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TP_So_Ct1.Value = resources.GetObject("TP_So_Ct1.Value");
            // 
            // LC_So_Ct
            // 
            this.LC_So_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LC_So_Ct.Location = new System.Drawing.Point(12, 38);
            this.LC_So_Ct.Name = "LC_So_Ct";
            this.LC_So_Ct.Size = new System.Drawing.Size(100, 28);
            this.LC_So_Ct.TabIndex = 112;
            this.LC_So_Ct.Text = "Tu So";
            this.LC_So_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LC_So_Ct.TextStringID = 341;
            // 
            // TP_Ngay_Ct1
            // 
            this.TP_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TP_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TP_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TP_Ngay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.TP_Ngay_Ct1.Mask = "##/##/####";
            this.TP_Ngay_Ct1.Name = "TP_Ngay_Ct1";
            this.TP_Ngay_Ct1.OldValue = null;
            this.TP_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.TP_Ngay_Ct1.TabIndex = 106;
            this.TP_Ngay_Ct1.Value = resources.GetObject("TP_Ngay_Ct1.Value");
            // 
            // LC_Ngay_Ct1
            // 
            this.LC_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LC_Ngay_Ct1.Location = new System.Drawing.Point(12, 6);
            this.LC_Ngay_Ct1.Name = "LC_Ngay_Ct1";
            this.LC_Ngay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.LC_Ngay_Ct1.TabIndex = 111;
            this.LC_Ngay_Ct1.Text = "Tu Ngay";
            this.LC_Ngay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LC_Ngay_Ct1.TextStringID = 273;
            // 
            // LC_Ngay_Ct2
            // 
            this.LC_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LC_Ngay_Ct2.Location = new System.Drawing.Point(245, 6);
            this.LC_Ngay_Ct2.Name = "LC_Ngay_Ct2";
            this.LC_Ngay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.LC_Ngay_Ct2.TabIndex = 110;
            this.LC_Ngay_Ct2.Text = "Den Ngay";
            this.LC_Ngay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LC_Ngay_Ct2.TextStringID = 272;
            // 
            // TP_Ngay_Ct2
            // 
            this.TP_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TP_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TP_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TP_Ngay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.TP_Ngay_Ct2.Mask = "##/##/####";
            this.TP_Ngay_Ct2.Name = "TP_Ngay_Ct2";
            this.TP_Ngay_Ct2.OldValue = null;
            this.TP_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.TP_Ngay_Ct2.TabIndex = 107;
            this.TP_Ngay_Ct2.Value = resources.GetObject("TP_Ngay_Ct2.Value");
            // 
            // FormDMVT02PNViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormDMVT02PNViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
