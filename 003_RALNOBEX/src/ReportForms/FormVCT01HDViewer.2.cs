/*
 * A report viewer form that gathers filters, fetches one table of rows and hands it to a
 * Stimulsoft report. Four filters are visible controls: the date range, warehouse, item group,
 * item and customer code. The rest live in object fields that start as DBNull.Value and are edited
 * only in the FormVCT01HDExpress dialog opened by OnExpression. OnMakeReport passes both sets to
 * ReportDataAccess.VCT01HD_Get and stores the result in LocalTable. OnGenerateColumns describes
 * the columns, and OnSendParameters writes a header line for each filter that has a value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms; 
using Stimulsoft.Report;
using NorvaVel;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{ 
    public class FormVCT01HDViewer : Controls.FormReportViewer
    {
        private IContainer components;
        private Controls.TextControl txtTen_Nh_Vt;
        private Controls.TextSearch txtMa_Nh_Vt;
        private Controls.LabelControl lblMa_Nh_Vt;
        private Controls.TextDate txtNgay_Ct2;
        private Controls.LabelControl lblNgay_Ct2;
        private Controls.TextDate txtNgay_Ct1;
        private Controls.LabelControl lblNgay_Ct1;
        private Controls.TextControl txtTen_Dt;
        private Controls.TextSearch txtMa_Dt;
        private Controls.LabelControl lblMa_Dt;
        private Controls.TextControl txtTen_Kho;
        private Controls.TextSearch txtMa_Kho;
        private Controls.LabelControl lblMa_Kho;
        private Controls.TextControl txtTen_Vt;
        private Controls.TextSearch txtMa_Vt;
        private Controls.LabelControl lblMa_Vt;
         
        /// <summary>
        /// These filters are not on screen. DBNull.Value stands for "no filter", both in the query
        /// and in OnSendParameters, where it prints as an empty string. The constructor never sets
        /// ma_Ct_List, tk_No, tk_Co, dien_Giai, desc_EN or ong_Ba, so only the expression dialog
        /// can fill them. The ten_* fields never reach the query; they are used only for header
        /// text and for the dialog.
        /// </summary>
        private object ma_Ct_List = DBNull.Value;
        private object so_Ct1 = DBNull.Value;
        private object so_Ct2 = DBNull.Value;
        private object tTien_Nt1 = DBNull.Value;
        private object tTien_Nt2 = DBNull.Value;
        private object ma_Bp = DBNull.Value;
        private object ten_Bp = DBNull.Value;
        private object ma_NVBH = DBNull.Value;
        private object ten_NVBH = DBNull.Value;
        private object ma_NVGH = DBNull.Value;
        private object ten_NVGH = DBNull.Value;
        private object ma_Hd = DBNull.Value;
        private object ten_Hd = DBNull.Value;
        private object ma_Nh_Dt = DBNull.Value;
        private object ten_Nh_Dt = DBNull.Value;
        private object ma_Km = DBNull.Value;
        private object ten_Km = DBNull.Value;
        private object ma_Nx = DBNull.Value;
        private object ten_Nx = DBNull.Value;
        private object tk_No = DBNull.Value;
        private object ten_Tk_No = DBNull.Value;
        private object tk_Co = DBNull.Value;
        private object ten_Tk_Co = DBNull.Value;
        private object dien_Giai = DBNull.Value;
        private object desc_EN = DBNull.Value;
        private object ong_Ba = DBNull.Value;
 
        /// <summary>
        /// Seeds the dates from the shared working range but does not build a report, so LocalTable
        /// stays unset until OnMakeReport runs.
        /// </summary>
        public FormVCT01HDViewer()
        {
            InitializeComponent();
            txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            txtNgay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Arguments are positional and all typed object except the currency index, so a swapped
        /// pair still compiles. Code/name pairs for the four visible filters go into the controls,
        /// and the remaining pairs go into the hidden fields.
        /// </summary>
        public FormVCT01HDViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, 
            object pi_TTien_Nt1, object pi_TTien_Nt2,
            object ps_Ma_Nh_Dt, object ps_Ten_Nh_Dt, object ps_Ma_Dt, object ps_Ten_Dt, object ps_Ma_Nh_Vt, object ps_Ten_Nh_Vt,
            object ps_Ma_Kho, object ps_Ten_Kho, object ps_Ma_Vt, object ps_Ten_Vt, object ps_Ma_Bp, object ps_Ten_Bp,
            object ps_Ma_NVBH, object ps_Ten_NVBH, object ps_Ma_NVGH, object ps_Ten_NVGH, object ps_Ma_Hd, object ps_Ten_Hd,
            object ps_Ma_Km, object ps_Ten_Km, object ps_Ma_Nx, object ps_Ten_Nx,
            int pi_Loai_Tte)
        {
            InitializeComponent();
 
            // Set before the OnMakeReport call at the end, so that call already sees the chosen
            // currency index.
            CurrencyIndex = pi_Loai_Tte;

            txtNgay_Ct1.Value = pd_Ngay_Ct1;
            txtNgay_Ct2.Value = pd_Ngay_Ct2;

            so_Ct1 = ps_So_Ct1;
            so_Ct2 = ps_So_Ct2;
            
            tTien_Nt1 = pi_TTien_Nt1;
            tTien_Nt2 = pi_TTien_Nt2;

            txtMa_Dt.Value = ps_Ma_Dt;
            txtTen_Dt.Value = ps_Ten_Dt;

            txtMa_Nh_Vt.Value = ps_Ma_Nh_Vt;
            txtTen_Nh_Vt.Value = ps_Ten_Nh_Vt;

            txtMa_Kho.Value = ps_Ma_Kho;
            txtTen_Kho.Value = ps_Ten_Kho;

            txtMa_Vt.Value = ps_Ma_Vt;
            txtTen_Vt.Value = ps_Ten_Vt;
            
            ma_Bp = ps_Ma_Bp;
            ten_Bp = ps_Ten_Bp;

            ma_NVBH = ps_Ma_NVBH;    
            ten_NVBH = ps_Ten_NVBH;

            ma_NVGH = ps_Ma_NVGH;
            ten_NVGH = ps_Ten_NVGH;

            ma_Hd = ps_Ma_Hd;      
            ten_Hd = ps_Ten_Hd;

            ma_Nh_Dt = ps_Ma_Nh_Dt;
            ten_Nh_Dt = ps_Ten_Nh_Dt;

            ma_Km = ps_Ma_Km;
            ten_Km = ps_Ten_Km;

            ma_Nx = ps_Ma_Nx;
            ten_Nx = ps_Ten_Nx;

            // Builds the report at once, so the caller gets a filled viewer. If either date
            // argument is not a DateTime, the call returns before any query and nothing is shown.
            OnMakeReport();
        }
        #region ==================== FORMVCT01HD EVENTS ====================


        protected override void OnGenerateColumns()
        {
            // Cleared first so that calling this method again does not add the two language
            // entries twice. Desc is tied to the local language and Desc_EN to the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Desc"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Desc_EN"));
 
 
            // Each row holds a field name, a caption, a date format and a numeric format or null.
            // Captions with two text strings are joined by one space.
            LocalColNames = new object[][]{
                new object[] { "Line", EZInstance.GetTextString(496, true) , null, null},
                new object[] { "Ngay_Ct", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "dd/MM/yy", null },
                new object[] { "So_Ct", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "dd/MM/yy", null },
                new object[] { "Ma_Dt", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true), "dd/MM/yy", null },
                new object[] { "Ten_Dt", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, true), "dd/MM/yy", null },
                new object[] { "Desc", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "dd/MM/yy", null },
                new object[] { "Desc_EN", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "dd/MM/yy", null },
                new object[] { "Ma_Vt", EZInstance.GetTextString(417, true), "dd/MM/yy", null },
                new object[] { "Ten_Vt", EZInstance.GetTextString(335, true), "dd/MM/yy", EZInstance.TextNumericFormat.Quantity },
                new object[] { "Gia_Ban_Nt", EZInstance.GetTextString(403, false) + " " + EZInstance.GetTextString(336, true), "dd/MM/yy" , EZInstance.TextNumericFormat.LocalPrice},
                new object[] { "TTien_Nt", EZInstance.GetTextString(403, false) + " " + EZInstance.GetTextString(337, true), "dd/MM/yy" , EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "Gia_Tb_Nt", EZInstance.GetTextString(1371, false) + " " + EZInstance.GetTextString(336, true), "dd/MM/yy" ,EZInstance.TextNumericFormat.LocalPrice},
                new object[] { "Tien_Vcb", EZInstance.GetTextString(1371, false) + " " + EZInstance.GetTextString(337, true), "dd/MM/yy" , EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "Dien_Giai", EZInstance.GetTextString(570, true), "dd/MM/yy", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Ong_Ba", EZInstance.GetTextString(354, true), "dd/MM/yy", EZInstance.TextNumericFormat.LocalAmount  }
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Writing the typed range back to EZInstance makes the next default-constructed viewer
            // open on the same dates. A date box holding no date makes no report.
            if (!(txtNgay_Ct1.Value is DateTime) || !(txtNgay_Ct2.Value is DateTime))
                return;
            // Convert.ToDateTime cannot meet a non-date here because the type check above has
            // already returned for that case.
            EZInstance.StartWorkingDate = Convert.ToDateTime( txtNgay_Ct1.Value);
            EZInstance.EndWorkingDate = Convert.ToDateTime( txtNgay_Ct2.Value);

            // Gives four parts separated by two spaces each: the label, the start date, the label
            // and the end date. Each date is written as day/month/four-digit year.
            DateTimeString = EZInstance.GetReportString(273) + "  " + string.Format("{0:dd/MM/yyyy}", txtNgay_Ct1.Value)
                + "  " + EZInstance.GetReportString(1322) + "  " + string.Format("{0:dd/MM/yyyy}", txtNgay_Ct2.Value);
 
            ReportDataAccess reportDataAccess = new ReportDataAccess();
            // Arguments mix control values (dates, customer, item group, warehouse, item) with the
            // hidden fields. The order must match VCT01HD_Get's parameter list exactly, because
            // every argument is an object. Only codes are sent; names never reach the query.
            LocalTable = reportDataAccess.VCT01HD_Get(EZInstance.Subsidiaries, ma_Ct_List, txtNgay_Ct1.Value, txtNgay_Ct2.Value, so_Ct1, so_Ct2, tTien_Nt1, tTien_Nt2,
                ma_Nh_Dt, txtMa_Dt.Value, dien_Giai, desc_EN, txtMa_Nh_Vt.Value, txtMa_Kho.Value, txtMa_Vt.Value, ma_Bp,
                ma_NVBH, ma_NVGH, ma_Hd, ma_Km, ma_Nx, tk_No, tk_Co, ong_Ba,
                EZInstance.DefLanguage);
            // Runs only after LocalTable holds the new result.
            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            // Uses the string from the most recent OnMakeReport, so it keeps the dates of the last
            // query, not any later edits to the date boxes.
            StimulReport["DateTimeString"] = DateTimeString;

            // Each header line is built only when its code is non-empty. DBNull.ToString() gives
            // an empty string, so unset filters are skipped. The pattern is "<label>: <name>.
            // <label>: <code>. ". For the visible filters, the name is merged with one extra
            // column read from the search control's found row.
            if (!string.IsNullOrEmpty(txtMa_Kho.Value.ToString()))
                StimulReport["xMa_Kho"] = EZInstance.GetReportString(365) + ": "
                    + EZInstance.MergeReportString(txtTen_Kho.Value, txtMa_Kho.GetFieldData("Ly_Do_Xuat")) + ". " + EZInstance.GetReportString(621) + ": " + txtMa_Kho.Value + ". ";

            if (!string.IsNullOrEmpty(txtMa_Nh_Vt.Value.ToString()))
                StimulReport["xMa_Nh_Vt"] = EZInstance.GetReportString(426) + ": "
                    + EZInstance.MergeReportString(txtTen_Nh_Vt.Value, txtMa_Nh_Vt.GetFieldData("Ghi_Chu")) + ". " + EZInstance.GetReportString(621) + ": " + txtMa_Nh_Vt.Value + ". ";

            if (!string.IsNullOrEmpty(txtMa_Dt.Value.ToString()))
                StimulReport["xMa_Dt"] = EZInstance.GetReportString(325) + ": "
                    + EZInstance.MergeReportString(txtTen_Dt.Value, txtMa_Dt.GetFieldData("Status")) + ". " + EZInstance.GetReportString(621) + ": " + txtMa_Dt.Value + ". ";

            if (!string.IsNullOrEmpty(txtMa_Vt.Value.ToString()))
                StimulReport["xMa_Vt"] = EZInstance.GetReportString(340) + ": "
                    + EZInstance.MergeReportString(txtTen_Vt.Value, txtMa_Vt.GetFieldData("Giam_Gia")) + ". " + EZInstance.GetReportString(621) + ": " + txtMa_Vt.Value + ". ";

            // The hidden filters have no controls, so the stored ten_* value is concatenated as is
            // instead of going through MergeReportString.
            if (!string.IsNullOrEmpty(ma_Bp.ToString()))
                StimulReport["xMa_Bp"] = EZInstance.GetReportString(323) + ": "
                    + ten_Bp + ". " + EZInstance.GetReportString(621) + ": " + ma_Bp + ". ";

            if (!string.IsNullOrEmpty(ma_Hd.ToString()))
                StimulReport["xMa_Hd"] = EZInstance.GetReportString(324) + ": "
                    + ten_Hd + ". " + EZInstance.GetReportString(621) + ": " + ma_Hd + ". ";

            if (!string.IsNullOrEmpty(ma_NVBH.ToString()))
                StimulReport["xMa_NVBH"] = EZInstance.GetReportString(2079) + ": "
                    + ten_NVBH + ". " + EZInstance.GetReportString(621) + ": " + ma_NVBH + ". ";

            if (!string.IsNullOrEmpty(ma_NVGH.ToString()))
                StimulReport["xMa_NVGH"] = EZInstance.GetReportString(2080) + ": "
                    + ten_NVGH + ". " + EZInstance.GetReportString(621) + ": " + ma_NVGH + ". ";
        }
 
        /// <summary>
        /// Copies every hidden filter into the dialog, shows it modally, then copies every field
        /// back. The dialog result is not checked, so fields take whatever the dialog holds when it
        /// closes. The new values do not rebuild the report here; they apply on the next
        /// OnMakeReport.
        /// </summary>
        protected override void OnExpression()
        {
            base.OnExpression();
            FormVCT01HDExpress expressForm = new FormVCT01HDExpress();

            expressForm.Ma_Ct_List = ma_Ct_List;

            expressForm.So_Ct1 = so_Ct1;
            expressForm.So_Ct2 = so_Ct2;

            expressForm.TTien_Nt1 = tTien_Nt1;
            expressForm.TTien_Nt2 = tTien_Nt2;

            expressForm.Ma_Bp = ma_Bp;
            expressForm.Ten_Bp = ten_Bp;

            expressForm.Ma_NVBH = ma_NVBH;
            expressForm.Ten_NVBH = ten_NVBH;

            expressForm.Ma_NVGH = ma_NVGH;
            expressForm.Ten_NVGH = ten_NVGH;

            expressForm.Ma_Hd = ma_Hd;
            expressForm.Ten_Hd = ten_Hd;
 
            expressForm.Ma_Nh_Dt = ma_Nh_Dt;
            expressForm.Ten_Nh_Dt = ten_Nh_Dt;

            expressForm.Ma_Km = ma_Km;
            expressForm.Ten_Km = ten_Km;

            expressForm.Ma_Nx = ma_Nx;
            expressForm.Ten_Nx = ten_Nx;

            expressForm.Tk_No = tk_No;
            expressForm.Ten_Tk_No = ten_Tk_No;

            expressForm.Tk_Co = tk_Co;
            expressForm.Ten_Tk_Co = ten_Tk_Co;

            expressForm.Dien_Giai = dien_Giai;
            expressForm.Desc_EN = desc_EN;

            expressForm.Ong_Ba = ong_Ba;

            // Blocks until the dialog closes. The read-back below depends on that, since the
            // fields are copied only afterwards.
            expressForm.ShowDialog();
            // Codes and names are read back in pairs, so a name in a header line stays in step
            // with its code.
            ma_Ct_List = expressForm.Ma_Ct_List;

            so_Ct1 = expressForm.So_Ct1;
            so_Ct2 = expressForm.So_Ct2;

            tTien_Nt1 = expressForm.TTien_Nt1;
            tTien_Nt2 = expressForm.TTien_Nt2;

            ma_Bp = expressForm.Ma_Bp;
            ten_Bp = expressForm.Ten_Bp;

            ma_NVBH = expressForm.Ma_NVBH;
            ten_NVBH = expressForm.Ten_NVBH;

            ma_NVGH = expressForm.Ma_NVGH;
            ten_NVGH = expressForm.Ten_NVGH;

            ma_Hd = expressForm.Ma_Hd;
            ten_Hd = expressForm.Ten_Hd;
 
            ma_Nh_Dt = expressForm.Ma_Nh_Dt;
            ten_Nh_Dt = expressForm.Ten_Nh_Dt;

            ma_Km = expressForm.Ma_Km;
            ten_Km = expressForm.Ten_Km;

            ma_Nx = expressForm.Ma_Nx;
            ten_Nx = expressForm.Ten_Nx ;

            tk_No = expressForm.Tk_No;
            ten_Tk_No = expressForm.Ten_Tk_No;

            tk_Co = expressForm.Tk_Co;
            ten_Tk_Co = expressForm.Ten_Tk_Co;

            dien_Giai = expressForm.Dien_Giai;
            desc_EN = expressForm.Desc_EN;

            ong_Ba = expressForm.Ong_Ba;
        }
        #endregion

        /// <summary>
        /// components is disposed only on an explicit Dispose (disposing true) and only when it was
        /// assigned. The base call runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the filter controls and places them in ReportContainer.Panel1 between the
        /// suspend and resume layout calls. Each TextSearch code box is tied to a lookup table by
        /// TableName and to its read-only blue name box by TextDisplay. FieldDisplay names the
        /// column shown there. Starting values come from the form's resources. Both constructors
        /// call this first, because they write to these controls right after.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCT01HDViewer));
            this.txtTen_Nh_Vt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nh_Vt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Nh_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Dt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kho = new RALNOBEX.Controls.TextControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Nh_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nh_Vt);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // txtTen_Nh_Vt
            // 
            this.txtTen_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_Nh_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Vt.CheckTextSearched = false;
            this.txtTen_Nh_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Vt.Enabled = false;
            this.txtTen_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nh_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Vt.Location = new System.Drawing.Point(229, 78);
            this.txtTen_Nh_Vt.Name = "qst";
            this.txtTen_Nh_Vt.OldValue = null;
            this.txtTen_Nh_Vt.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Nh_Vt.TabIndex = 7;
            this.txtTen_Nh_Vt.Value = ((object)(resources.GetObject("qgq.Value")));
            // 
            // txtMa_Nh_Vt
            // 
            this.txtMa_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Vt.CheckTextSearched = false;
            this.txtMa_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Vt.EmptyIsValid = true;
            this.txtMa_Nh_Vt.FieldDisplay = "Ten_Nh_Vt";
            this.txtMa_Nh_Vt.FieldName = "";
            this.txtMa_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Vt.FoundIsValid = true;
            this.txtMa_Nh_Vt.Location = new System.Drawing.Point(123, 74);
            this.txtMa_Nh_Vt.MaxLength = 32;
            this.txtMa_Nh_Vt.Name = "qsu";
            this.txtMa_Nh_Vt.OldValue = null;
            this.txtMa_Nh_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Vt.TabIndex = 3;
            this.txtMa_Nh_Vt.TableName = "DMNHVT";
            this.txtMa_Nh_Vt.TextDisplay = this.txtTen_Nh_Vt;
            this.txtMa_Nh_Vt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Vt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Vt.Value = ((object)(resources.GetObject("qgr.Value")));
            // 
            // lblMa_Nh_Vt
            // 
            this.lblMa_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nh_Vt.Location = new System.Drawing.Point(12, 70);
            this.lblMa_Nh_Vt.Name = "qsv";
            this.lblMa_Nh_Vt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Nh_Vt.TabIndex = 87;
            this.lblMa_Nh_Vt.Text = "Nhóm phụ kiện";
            this.lblMa_Nh_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh_Vt.TextStringID = 426;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.txtNgay_Ct2.Mask = "99/99/9999";
            this.txtNgay_Ct2.Name = "qsw";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = ((object)(resources.GetObject("qgs.Value")));
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(245, 6);
            this.lblNgay_Ct2.Name = "qsx";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct2.TabIndex = 97;
            this.lblNgay_Ct2.Text = "Đến ngày";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.txtNgay_Ct1.Mask = "99/99/9999";
            this.txtNgay_Ct1.Name = "qsy";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = ((object)(resources.GetObject("qgt.Value")));
            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 6);
            this.lblNgay_Ct1.Name = "qsz";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct1.TabIndex = 98;
            this.lblNgay_Ct1.Text = "Từ ngày";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // txtTen_Dt
            // 
            this.txtTen_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Dt.CheckTextSearched = false;
            this.txtTen_Dt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt.Enabled = false;
            this.txtTen_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt.Location = new System.Drawing.Point(229, 142);
            this.txtTen_Dt.Name = "qta";
            this.txtTen_Dt.OldValue = null;
            this.txtTen_Dt.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Dt.TabIndex = 5;
            this.txtTen_Dt.Value = ((object)(resources.GetObject("qgw.Value")));
            // 
            // txtMa_Dt
            // 
            this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt.CheckTextSearched = false;
            this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt.EmptyIsValid = true;
            this.txtMa_Dt.FieldDisplay = "Ten_Dt";
            this.txtMa_Dt.FieldName = "";
            this.txtMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Dt.FoundIsValid = true;
            this.txtMa_Dt.Location = new System.Drawing.Point(123, 138);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = "qtb";
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt.TabIndex = 5;
            this.txtMa_Dt.TableName = "DMKH";
            this.txtMa_Dt.TextDisplay = this.txtTen_Dt;
            this.txtMa_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = ((object)(resources.GetObject("qgu.Value")));
            // 
            // lblMa_Dt
            // 
            this.lblMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Dt.Name = "qtc";
            this.lblMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Dt.TabIndex = 105;
            this.lblMa_Dt.Text = "Mã khách";
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 427;
            // 
            // txtTen_Kho
            // 
            this.txtTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_Kho.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Kho.CheckTextSearched = false;
            this.txtTen_Kho.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kho.Enabled = false;
            this.txtTen_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Kho.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kho.Location = new System.Drawing.Point(229, 46);
            this.txtTen_Kho.Name = "qtd";
            this.txtTen_Kho.OldValue = null;
            this.txtTen_Kho.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Kho.TabIndex = 9;
            this.txtTen_Kho.Value = ((object)(resources.GetObject("qgx.Value")));
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.CheckTextSearched = false;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.EmptyIsValid = true;
            this.txtMa_Kho.FieldDisplay = "Ten_Kho";
            this.txtMa_Kho.FieldName = "";
            this.txtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho.FoundIsValid = true;
            this.txtMa_Kho.Location = new System.Drawing.Point(123, 42);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "qte";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kho.TabIndex = 2;
            this.txtMa_Kho.TableName = "DMKHO";
            this.txtMa_Kho.TextDisplay = this.txtTen_Kho;
            this.txtMa_Kho.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = ((object)(resources.GetObject("qgv.Value")));
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Kho.Location = new System.Drawing.Point(12, 38);
            this.lblMa_Kho.Name = "qtf";
            this.lblMa_Kho.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Kho.TabIndex = 108;
            this.lblMa_Kho.Text = "Mã kho";
            this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 425;
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Vt.Name = "qti";
            this.lblMa_Vt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Vt.TabIndex = 87;
            this.lblMa_Vt.Text = "Phụ kiện";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 332;
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "Ten_Vt";
            this.txtMa_Vt.FieldName = "";
            this.txtMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(123, 106);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "qth";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 4;
            this.txtMa_Vt.TableName = "DMVT";
            this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
            this.txtMa_Vt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = ((object)(resources.GetObject("qgw.Value")));
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Vt.CheckTextSearched = false;
            this.txtTen_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Vt.Enabled = false;
            this.txtTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Vt.Location = new System.Drawing.Point(229, 110);
            this.txtTen_Vt.Name = "qtg";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Vt.TabIndex = 7;
            this.txtTen_Vt.Value = ((object)(resources.GetObject("qgx.Value")));
            // 
            // FormVCT01HDViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormVCT01HDViewer";
 
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
