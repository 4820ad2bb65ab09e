/*
 * A report viewer form that takes a date range and four lookup filters, loads rows through
 * ReportDataAccess.VTH01HDA_Get into LocalTable, and opens a detail viewer for the selected row.
 * OnGenerateColumns defines the grid columns. OnMakeReport runs the query and builds
 * DateTimeString. OnSendParameters turns the active filters into header strings for the report.
 * OnShowDetail opens FormVCT01HDViewer, and OnExpression edits the extra criteria. The fields svi
 * through swa are shared state: OnExpression writes them, and the query, the drill-down and the
 * report headers read them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.ReportForms
{
    public class FormVTH01HDAViewer : Controls.FormReportViewer
    {
        private IContainer components = null;
        private Controls.TextControl txt_Ma_Bp_t;
        private Controls.TextSearch txt_Ma_Bp;
        private Controls.LabelControl lbl_Ma_Bp;
        private Controls.TextDate txt_Den_Ngay;
        private Controls.LabelControl lbl_Den_Ngay;
        private Controls.TextDate txt_Tu_Ngay;
        private Controls.LabelControl lbl_Tu_Ngay;
        private Controls.TextControl txt_Ma_Nh_Dt_t;
        private Controls.TextSearch txt_Ma_Nh_Dt;
        private Controls.LabelControl lbl_Ma_Nh_Dt;
        private Controls.TextControl txt_Ma_Nvbh_t;
        private Controls.TextSearch txt_Ma_Nvbh;
        private Controls.LabelControl lbl_Ma_Nvbh;
        private Controls.TextControl txt_Ma_Nx_t;
        private Controls.TextSearch txt_Ma_Nx;
        private Controls.LabelControl lbl_Ma_Nx;

        /// <summary>
        /// Each criterion starts as DBNull.Value, so the query and drill-down get DBNull until
        /// OnExpression changes it. DBNull.ToString() is an empty string, so the checks in
        /// OnSendParameters skip these criteria at first.
        /// </summary>
        private object svi = DBNull.Value;
        private object svj = DBNull.Value;
        private object svk = DBNull.Value;
        private object svl = DBNull.Value;
        private object svm = DBNull.Value;
        private object svn = DBNull.Value;
        private object svo = DBNull.Value;
        private object svp = DBNull.Value;
        private object svq = DBNull.Value;
        private object svr = DBNull.Value;
        private object svs = DBNull.Value;
        private object svt = DBNull.Value;
        private object svu = DBNull.Value;
        private object svv = DBNull.Value;
        private object svw = DBNull.Value;
        private object svx = DBNull.Value;
        private object svy = DBNull.Value;
        private object svz = DBNull.Value;
        private object swa = DBNull.Value;

        public FormVTH01HDAViewer()
        {
            InitializeComponent();
            // The dates are set after InitializeComponent, so they replace the designer resource
            // values. OnMakeReport writes the boxes back to EZInstance, so the range carries over
            // to the next form that reads it.
            this.txt_Tu_Ngay.Value = EZInstance.StartWorkingDate;
            this.txt_Den_Ngay.Value = EZInstance.EndWorkingDate;
        }

        override protected void OnGenerateColumns()
        {
            // Clearing first stops repeated calls from adding the Ma_Nx/Ma_Nx_t language pair more
            // than once.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ma_Nx"));
            this.DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ma_Nx_t"));
            // Each row holds a column name, a caption, a type name, a numeric format or null, a
            // flag and a width. The caption joins text strings with "/", for example 340 and 644
            // for Ma_Ct.
            this.LocalColNames = new object[][]{
				new object[]{"Ma_Ct", EZInstance.GetTextString(340,false) + "/" + EZInstance.GetTextString(644,true), "System.String", null, false, 80},
				new object[]{"Ma_Nx", EZInstance.GetTextString(340,false) + "/" + EZInstance.GetTextString(1184,false) + "/" + EZInstance.GetTextString(622,true), "System.String", null, false, 250},
				new object[]{"Ma_Nx_t", EZInstance.GetTextString(340,false) + "/" + EZInstance.GetTextString(1184,false) + "/" + EZInstance.GetTextString(623,true), "System.String", null, false, 250},
				new object[]{"So_Ct", EZInstance.GetTextString(340,false) + "/" + EZInstance.GetTextString(334,true), "System.String", null, false, 40},
				new object[]{"Ngay_Ct", EZInstance.GetTextString(335,true), StringDecryptor.Get(-1796284839), null, false, 90},
				new object[]{"Tien_Nt", EZInstance.GetTextString(1371,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110},
				new object[]{"Tien_Ts_Nt", EZInstance.GetTextString(570,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110},
				new object[]{"Tien_Hang", EZInstance.GetTextString(354,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110},
				new object[]{"Tien_Gg", EZInstance.GetTextString(403,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110},
				new object[]{"Thanh_Toan", EZInstance.GetTextString(1372,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110}
												};

            // Called after LocalColNames is assigned, so the base call sees the list built above.
            base.OnGenerateColumns();
        }

        override protected void OnMakeReport()
        {
            // Both date boxes must hold DateTime values, because these unboxing casts throw
            // otherwise.
            EZInstance.StartWorkingDate = (DateTime)this.txt_Tu_Ngay.Value;
            EZInstance.EndWorkingDate = (DateTime)this.txt_Den_Ngay.Value;

            // Builds the from-label, the formatted from-date, the to-label and the formatted
            // to-date, joined by "/". OnSendParameters later copies this into the report.
            this.DateTimeString = EZInstance.GetReportString(273) + "/" + string.Format(StringDecryptor.Get(-1796265110), this.txt_Tu_Ngay.Value)
            + "/" + EZInstance.GetReportString(1322) + "/" + string.Format(StringDecryptor.Get(-1796265110), this.txt_Den_Ngay.Value);
            NorvaVel.ReportDataAccess ReportData = new NorvaVel.ReportDataAccess();
            // Argument order matters. The criteria codes svj, svk, svl, svm and svv come before
            // the four filter boxes, and svn, svp, svr, svt, svx and svz come after them. Only
            // these fields go to the query; the other criteria fields are not passed.
            LocalTable = ReportData.VTH01HDA_Get(EZInstance.Subsidiaries, svi, this.txt_Tu_Ngay.Value, this.txt_Den_Ngay.Value, svj, svk, svl, svm, svv, this.txt_Ma_Bp.Value, this.txt_Ma_Nvbh.Value, this.txt_Ma_Nx.Value, this.txt_Ma_Nh_Dt.Value, svn, svp,
                svr, svt, svx, svz, 0, EZInstance.DefLanguage);

            // Runs after LocalTable is filled, so the base step works on the new data.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            FormVCT01HDViewer frmVCT01HDViewer;
            // Needs a current grid row bound to a DataRowView. Its Ma_Ct, Ma_Nx and Ma_Loai_Ct
            // columns are read even though Ma_Loai_Ct is not in LocalColNames.
            DataRow DETAIL_RESULT = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object obj_So_Ct = DETAIL_RESULT["Ma_Ct"];
            object obj_Ma_Nx = DETAIL_RESULT["Ma_Nx"];
            object obj_Ma_Loai_Ct = DETAIL_RESULT["Ma_Loai_Ct"];

            // A row with an empty Ma_Ct, including DBNull, opens nothing.
            if (string.IsNullOrEmpty(obj_So_Ct.ToString())) { return; }

            // The two branches differ only in where the row values go. If Ma_Loai_Ct reads
            // "System.String", the row's Ma_Ct and trimmed Ma_Nx take the slot after the Ma_Bp
            // pair, and the Ma_Nh_Dt boxes keep theirs. Otherwise, for example with "X", the Ma_Nx
            // boxes stay in that slot and the row values replace the Ma_Nh_Dt pair.
            if (obj_Ma_Loai_Ct.ToString() == "System.String")
            {
                frmVCT01HDViewer = new FormVCT01HDViewer(this.txt_Tu_Ngay.Value, this.txt_Den_Ngay.Value, svj, svk, svl, svm, svv, svw, this.txt_Ma_Bp.Value,
                    this.txt_Ma_Bp_t.Value, obj_So_Ct, obj_Ma_Nx.ToString().Trim(), this.txt_Ma_Nvbh.Value, this.txt_Ma_Nvbh_t.Value, this.txt_Ma_Nh_Dt.Value,
                    this.txt_Ma_Nh_Dt_t.Value, svn, svo, svp, svq, svr, svs, svt, svu, svx, svy, svz, swa, this.CurrencyIndex);
            }
            else
            {
                frmVCT01HDViewer = new FormVCT01HDViewer(this.txt_Tu_Ngay.Value, this.txt_Den_Ngay.Value, svj, svk, svl, svm, svv, svw, this.txt_Ma_Bp.Value,
                    this.txt_Ma_Bp_t.Value, this.txt_Ma_Nx.Value, this.txt_Ma_Nx_t.Value, this.txt_Ma_Nvbh.Value, this.txt_Ma_Nvbh_t.Value, obj_So_Ct, obj_Ma_Nx.ToString().Trim(),
                    svn, svo, svp, svq, svr, svs, svt, svu, svx, svy, svz, swa, this.CurrencyIndex);
            }

            // Title, report title and report file are set before Show. Show is modeless, so this
            // viewer stays usable.
            frmVCT01HDViewer.TitleText = EZInstance.GetTextString(1423);
            frmVCT01HDViewer.ReportTitle = EZInstance.GetReportString(1423);
            frmVCT01HDViewer.ReportFile = StringDecryptor.Get(-1796354979);
            frmVCT01HDViewer.Show();
        }

        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = this.DateTimeString;

            // A header line is added only for a non-empty filter and reads "label: name (code)".
            // The name comes from MergeReportString of the display box and the looked-up field.
            // txt_Ma_Nvbh fills the FormString_Ma_Nvgh key, and txt_Ma_Bp fills
            // FormString_Ma_Nvbh.
            if (!string.IsNullOrEmpty(this.txt_Ma_Nvbh.Value.ToString()))
                this.StimulReport["FormString_Ma_Nvgh"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(this.txt_Ma_Nvbh_t.Value, this.txt_Ma_Nvbh.GetFieldData("Ten_Nvgh")) + " (" + this.txt_Ma_Nvbh.Value + ")";

            if (!string.IsNullOrEmpty(this.txt_Ma_Bp.Value.ToString()))
                this.StimulReport["FormString_Ma_Nvbh"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(this.txt_Ma_Bp_t.Value, this.txt_Ma_Bp.GetFieldData("Ten_Nvbh")) + " (" + this.txt_Ma_Bp.Value + ")";

            // These lines come from the criteria fields rather than the boxes, with the name field
            // first and the code in brackets. Each stays absent while its code field is DBNull or
            // empty.
            if (!string.IsNullOrEmpty(this.svn.ToString()))
                this.StimulReport["FormString_Ma_Nx"] = EZInstance.GetReportString(323) + ": " + this.svo + " (" + this.svn + ")";

            if (!string.IsNullOrEmpty(this.svt.ToString()))
                this.StimulReport["FormString_Ma_Nh_Dt"] = EZInstance.GetReportString(324) + ": " + this.svu + " (" + this.svt + ")";

            if (!string.IsNullOrEmpty(this.svp.ToString()))
                this.StimulReport["FormString_Ma_Tt"] = EZInstance.GetReportString(2079) + ": " + this.svq + " (" + this.svp + ")";

            if (!string.IsNullOrEmpty(this.svr.ToString()))
                this.StimulReport["FormString_Ma_Km"] = EZInstance.GetReportString(2080) + ": " + this.svs + " (" + this.svr + ")";
        }

        protected override void OnExpression()
        {
            // The base behaviour runs first. The dialog then opens filled with the current
            // criteria, so earlier choices reappear.
            base.OnExpression();

            FormVTH01HDAExpress frmVTH01HDAExpress = new FormVTH01HDAExpress();
            frmVTH01HDAExpress.Ma_Ct_List = svi;
            frmVTH01HDAExpress.So_Ct1 = svj;
            frmVTH01HDAExpress.So_Ct2 = svk;
            frmVTH01HDAExpress.TTien_Nt1 = svl;
            frmVTH01HDAExpress.TTien_Nt2 = svm;
            frmVTH01HDAExpress.Ma_Bp = svn;
            frmVTH01HDAExpress.Ten_Bp = svo;
            frmVTH01HDAExpress.Ma_NVBH = svp;
            frmVTH01HDAExpress.Ten_NVBH = svq;
            frmVTH01HDAExpress.Ma_NVGH = svr;
            frmVTH01HDAExpress.Ten_NVGH = svs;
            frmVTH01HDAExpress.Ma_Hd = svt;
            frmVTH01HDAExpress.Ten_Hd = svu;
            frmVTH01HDAExpress.Ma_Nh_Dt = svv;
            frmVTH01HDAExpress.Ten_Nh_Dt = svw;
            frmVTH01HDAExpress.Ma_Km = svx;
            frmVTH01HDAExpress.Ten_Km = svy;
            frmVTH01HDAExpress.Ma_Nx = svz;
            frmVTH01HDAExpress.Ten_Nx = swa;

            // ShowDialog blocks. The values are copied back whatever the dialog result, so the
            // dialog's own properties decide what a cancel leaves.
            frmVTH01HDAExpress.ShowDialog();

            // The new criteria take effect only on the next OnMakeReport; the report is not rerun
            // here.
            this.svi = frmVTH01HDAExpress.Ma_Ct_List;
            this.svj = frmVTH01HDAExpress.So_Ct1;
            this.svk = frmVTH01HDAExpress.So_Ct2;
            this.svl = frmVTH01HDAExpress.TTien_Nt1;
            this.svm = frmVTH01HDAExpress.TTien_Nt2;
            this.svn = frmVTH01HDAExpress.Ma_Bp;
            this.svo = frmVTH01HDAExpress.Ten_Bp;
            this.svp = frmVTH01HDAExpress.Ma_NVBH;
            this.svq = frmVTH01HDAExpress.Ten_NVBH;
            this.svr = frmVTH01HDAExpress.Ma_NVGH;
            this.svs = frmVTH01HDAExpress.Ten_NVGH;
            this.svt = frmVTH01HDAExpress.Ma_Hd;
            this.svu = frmVTH01HDAExpress.Ten_Hd;
            this.svv = frmVTH01HDAExpress.Ma_Nh_Dt;
            this.svw = frmVTH01HDAExpress.Ten_Nh_Dt;
            this.svx = frmVTH01HDAExpress.Ma_Km;
            this.svy = frmVTH01HDAExpress.Ten_Km;
            this.svz = frmVTH01HDAExpress.Ma_Nx;
            this.swa = frmVTH01HDAExpress.Ten_Nx;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region -----Designer generated code -----

        /// <summary>
        /// Places each filter box, its label and its disabled blue name box in
        /// ReportContainer.Panel1. Each TextSearch looks codes up in its TableName and shows the
        /// match through its TextDisplay box. It also adds a row style that draws rows matching
        /// "Ma_Bp = ''" in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01HDAViewer));
            RALNOBEX.PublicClass.DynamicFontColorClass FontColorCondition = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.txt_Ma_Nh_Dt_t = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Nh_Dt = new RALNOBEX.Controls.LabelControl();
            this.txt_Den_Ngay = new RALNOBEX.Controls.TextDate();
            this.lbl_Den_Ngay = new RALNOBEX.Controls.LabelControl();
            this.txt_Tu_Ngay = new RALNOBEX.Controls.TextDate();
            this.lbl_Tu_Ngay = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Bp_t = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Bp = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Nvbh_t = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Nvbh = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Nvbh = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Nx_t = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Nx = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Nx = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Nx_t);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Nx);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Nx);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Nvbh_t);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Nvbh);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Nvbh);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Bp_t);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Den_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Den_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Tu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Tu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Nh_Dt_t);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Nh_Dt);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // txt_Ma_Nh_Dt_t
            // 
            this.txt_Ma_Nh_Dt_t.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_Ma_Nh_Dt_t.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ma_Nh_Dt_t.BorderStyle = BorderStyle.None;
            this.txt_Ma_Nh_Dt_t.CheckTextSearched = false;
            this.txt_Ma_Nh_Dt_t.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Nh_Dt_t.Enabled = false;
            this.txt_Ma_Nh_Dt_t.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Nh_Dt_t.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Nh_Dt_t.Location = new System.Drawing.Point(229, 110);
            this.txt_Ma_Nh_Dt_t.Name = "txt_Ma_Nh_Dt_t";
            this.txt_Ma_Nh_Dt_t.OldValue = null;
            this.txt_Ma_Nh_Dt_t.Size = new System.Drawing.Size(670, 13);
            this.txt_Ma_Nh_Dt_t.TabIndex = 7;
            this.txt_Ma_Nh_Dt_t.Value = ((object)(resources.GetObject("txt_Ma_Nh_Dt_t.Value")));
            // 
            // txt_Ma_Nh_Dt
            // 
            this.txt_Ma_Nh_Dt.CharacterCasing = CharacterCasing.Upper;
            this.txt_Ma_Nh_Dt.CheckTextSearched = false;
            this.txt_Ma_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Nh_Dt.EmptyIsValid = true;
            this.txt_Ma_Nh_Dt.FieldDisplay = "Ma_Nx";
            this.txt_Ma_Nh_Dt.FieldName = "";
            this.txt_Ma_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Nh_Dt.FoundIsValid = true;
            this.txt_Ma_Nh_Dt.Location = new System.Drawing.Point(123, 106);
            this.txt_Ma_Nh_Dt.MaxLength = 32;
            this.txt_Ma_Nh_Dt.Name = "txt_Ma_Nh_Dt";
            this.txt_Ma_Nh_Dt.OldValue = null;
            this.txt_Ma_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Nh_Dt.TabIndex = 4;
            this.txt_Ma_Nh_Dt.TableName = "Dt_Nhom_Dt";
            this.txt_Ma_Nh_Dt.TextDisplay = this.txt_Ma_Nh_Dt_t;
            this.txt_Ma_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Nh_Dt.Value = ((object)(resources.GetObject("txt_Ma_Nh_Dt.Value")));
            // 
            // lbl_Ma_Nh_Dt
            // 
            this.lbl_Ma_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ma_Nh_Dt.Location = new System.Drawing.Point(12, 102);
            this.lbl_Ma_Nh_Dt.Name = "lbl_Ma_Nh_Dt";
            this.lbl_Ma_Nh_Dt.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Nh_Dt.TabIndex = 87;
            this.lbl_Ma_Nh_Dt.Text = "labelControl1";
            this.lbl_Ma_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Nh_Dt.TextStringID = 332;
            // 
            // txt_Den_Ngay
            // 
            this.txt_Den_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_Den_Ngay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Den_Ngay.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txt_Den_Ngay.Location = new System.Drawing.Point(351, 10);
            this.txt_Den_Ngay.Mask = "00/00/0000";
            this.txt_Den_Ngay.Name = "txt_Den_Ngay";
            this.txt_Den_Ngay.OldValue = null;
            this.txt_Den_Ngay.Size = new System.Drawing.Size(100, 20);
            this.txt_Den_Ngay.TabIndex = 1;
            this.txt_Den_Ngay.Value = ((object)(resources.GetObject("txt_Den_Ngay.Value")));
            // 
            // lbl_Den_Ngay
            // 
            this.lbl_Den_Ngay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Den_Ngay.Location = new System.Drawing.Point(245, 6);
            this.lbl_Den_Ngay.Name = "lbl_Den_Ngay";
            this.lbl_Den_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lbl_Den_Ngay.TabIndex = 97;
            this.lbl_Den_Ngay.Text = "Den Ngay :";
            this.lbl_Den_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Den_Ngay.TextStringID = 272;
            // 
            // txt_Tu_Ngay
            // 
            this.txt_Tu_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_Tu_Ngay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Tu_Ngay.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txt_Tu_Ngay.Location = new System.Drawing.Point(123, 10);
            this.txt_Tu_Ngay.Mask = "00/00/0000";
            this.txt_Tu_Ngay.Name = "txt_Tu_Ngay";
            this.txt_Tu_Ngay.OldValue = null;
            this.txt_Tu_Ngay.Size = new System.Drawing.Size(100, 20);
            this.txt_Tu_Ngay.TabIndex = 0;
            this.txt_Tu_Ngay.Value = ((object)(resources.GetObject("txt_Tu_Ngay.Value")));
            // 
            // lbl_Tu_Ngay
            // 
            this.lbl_Tu_Ngay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Tu_Ngay.Location = new System.Drawing.Point(12, 6);
            this.lbl_Tu_Ngay.Name = "lbl_Tu_Ngay";
            this.lbl_Tu_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lbl_Tu_Ngay.TabIndex = 98;
            this.lbl_Tu_Ngay.Text = "Tu Ngay :";
            this.lbl_Tu_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Tu_Ngay.TextStringID = 273;
            // 
            // txt_Ma_Bp_t
            // 
            this.txt_Ma_Bp_t.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_Ma_Bp_t.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ma_Bp_t.BorderStyle = BorderStyle.None;
            this.txt_Ma_Bp_t.CheckTextSearched = false;
            this.txt_Ma_Bp_t.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Bp_t.Enabled = false;
            this.txt_Ma_Bp_t.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Bp_t.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Bp_t.Location = new System.Drawing.Point(229, 142);
            this.txt_Ma_Bp_t.Name = "txt_Ma_Bp_t";
            this.txt_Ma_Bp_t.OldValue = null;
            this.txt_Ma_Bp_t.Size = new System.Drawing.Size(670, 13);
            this.txt_Ma_Bp_t.TabIndex = 5;
            this.txt_Ma_Bp_t.Value = ((object)(resources.GetObject("txt_Ma_Bp_t.Value")));
            // 
            // txt_Ma_Bp
            // 
            this.txt_Ma_Bp.CharacterCasing = CharacterCasing.Upper;
            this.txt_Ma_Bp.CheckTextSearched = false;
            this.txt_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Bp.EmptyIsValid = true;
            this.txt_Ma_Bp.FieldDisplay = "Ma_Bp";
            this.txt_Ma_Bp.FieldName = "";
            this.txt_Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Bp.FoundIsValid = true;
            this.txt_Ma_Bp.Location = new System.Drawing.Point(123, 138);
            this.txt_Ma_Bp.MaxLength = 32;
            this.txt_Ma_Bp.Name = "txt_Ma_Bp";
            this.txt_Ma_Bp.OldValue = null;
            this.txt_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Bp.TabIndex = 5;
            this.txt_Ma_Bp.TableName = "Ddsd";
            this.txt_Ma_Bp.TextDisplay = this.txt_Ma_Bp_t;
            this.txt_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Bp.Value = ((object)(resources.GetObject("txt_Ma_Bp.Value")));
            // 
            // lbl_Ma_Bp
            // 
            this.lbl_Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ma_Bp.Location = new System.Drawing.Point(12, 134);
            this.lbl_Ma_Bp.Name = "lbl_Ma_Bp";
            this.lbl_Ma_Bp.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Bp.TabIndex = 105;
            this.lbl_Ma_Bp.Text = "Ma Kh :";
            this.lbl_Ma_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Bp.TextStringID = 427;
            // 
            // txt_Ma_Nvbh_t
            // 
            this.txt_Ma_Nvbh_t.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_Ma_Nvbh_t.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ma_Nvbh_t.BorderStyle = BorderStyle.None;
            this.txt_Ma_Nvbh_t.CheckTextSearched = false;
            this.txt_Ma_Nvbh_t.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Nvbh_t.Enabled = false;
            this.txt_Ma_Nvbh_t.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Nvbh_t.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Nvbh_t.Location = new System.Drawing.Point(229, 46);
            this.txt_Ma_Nvbh_t.Name = "txt_Ma_Nvbh_t";
            this.txt_Ma_Nvbh_t.OldValue = null;
            this.txt_Ma_Nvbh_t.Size = new System.Drawing.Size(670, 13);
            this.txt_Ma_Nvbh_t.TabIndex = 9;
            this.txt_Ma_Nvbh_t.Value = ((object)(resources.GetObject("txt_Ma_Nvbh_t.Value")));
            // 
            // txt_Ma_Nvbh
            // 
            this.txt_Ma_Nvbh.CharacterCasing = CharacterCasing.Upper;
            this.txt_Ma_Nvbh.CheckTextSearched = false;
            this.txt_Ma_Nvbh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Nvbh.EmptyIsValid = true;
            this.txt_Ma_Nvbh.FieldDisplay = "Ma_Nvbh";
            this.txt_Ma_Nvbh.FieldName = "";
            this.txt_Ma_Nvbh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Nvbh.FoundIsValid = true;
            this.txt_Ma_Nvbh.Location = new System.Drawing.Point(123, 42);
            this.txt_Ma_Nvbh.MaxLength = 32;
            this.txt_Ma_Nvbh.Name = "txt_Ma_Nvbh";
            this.txt_Ma_Nvbh.OldValue = null;
            this.txt_Ma_Nvbh.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Nvbh.TabIndex = 2;
            this.txt_Ma_Nvbh.TableName = "Dt_Nvbh";
            this.txt_Ma_Nvbh.TextDisplay = this.txt_Ma_Nvbh_t;
            this.txt_Ma_Nvbh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Nvbh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Nvbh.Value = ((object)(resources.GetObject("txt_Ma_Nvbh.Value")));
            // 
            // lbl_Ma_Nvbh
            // 
            this.lbl_Ma_Nvbh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ma_Nvbh.Location = new System.Drawing.Point(12, 38);
            this.lbl_Ma_Nvbh.Name = "lbl_Ma_Nvbh";
            this.lbl_Ma_Nvbh.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Nvbh.TabIndex = 108;
            this.lbl_Ma_Nvbh.Text = "Ma Nvbh :";
            this.lbl_Ma_Nvbh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Nvbh.TextStringID = 425;
            // 
            // txt_Ma_Nx_t
            // 
            this.txt_Ma_Nx_t.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_Ma_Nx_t.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ma_Nx_t.BorderStyle = BorderStyle.None;
            this.txt_Ma_Nx_t.CheckTextSearched = false;
            this.txt_Ma_Nx_t.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Nx_t.Enabled = false;
            this.txt_Ma_Nx_t.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Nx_t.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Nx_t.Location = new System.Drawing.Point(229, 78);
            this.txt_Ma_Nx_t.Name = "txt_Ma_Nx_t";
            this.txt_Ma_Nx_t.OldValue = null;
            this.txt_Ma_Nx_t.Size = new System.Drawing.Size(670, 13);
            this.txt_Ma_Nx_t.TabIndex = 110;
            this.txt_Ma_Nx_t.Value = ((object)(resources.GetObject("txt_Ma_Nx_t.Value")));
            // 
            // txt_Ma_Nx
            // 
            this.txt_Ma_Nx.CharacterCasing = CharacterCasing.Upper;
            this.txt_Ma_Nx.CheckTextSearched = false;
            this.txt_Ma_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Nx.EmptyIsValid = true;
            this.txt_Ma_Nx.FieldDisplay = "Ma_Nx";
            this.txt_Ma_Nx.FieldName = "";
            this.txt_Ma_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Nx.FoundIsValid = true;
            this.txt_Ma_Nx.Location = new System.Drawing.Point(123, 74);
            this.txt_Ma_Nx.MaxLength = 32;
            this.txt_Ma_Nx.Name = "txt_Ma_Nx";
            this.txt_Ma_Nx.OldValue = null;
            this.txt_Ma_Nx.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Nx.TabIndex = 3;
            this.txt_Ma_Nx.TableName = "Nhom_Ct";
            this.txt_Ma_Nx.TextDisplay = this.txt_Ma_Nx_t;
            this.txt_Ma_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Nx.Value = ((object)(resources.GetObject("txt_Ma_Nx.Value")));
            // 
            // lbl_Ma_Nx
            // 
            this.lbl_Ma_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ma_Nx.Location = new System.Drawing.Point(12, 70);
            this.lbl_Ma_Nx.Name = "lbl_Ma_Nx";
            this.lbl_Ma_Nx.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Nx.TabIndex = 111;
            this.lbl_Ma_Nx.Text = "Ma Tt :";
            this.lbl_Ma_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Nx.TextStringID = 426;
            // 
            // FormVTH01HDAViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            FontColorCondition.DynamicBackColor = System.Drawing.Color.White;
            FontColorCondition.DynamicFontColor = System.Drawing.Color.Black;
            FontColorCondition.DynamicFontColorCondition = "Ma_Bp = ''";
            FontColorCondition.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(FontColorCondition);
            this.Name = "FormVTH01HDAViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
