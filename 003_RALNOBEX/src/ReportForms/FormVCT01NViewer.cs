/*
 * A report viewer form that collects a date range, a print type and warehouse, group and item
 * codes, then fills LocalTable from ReportDataAccess.VCT01N_Get and passes heading strings to a
 * Stimulsoft report. The full constructor copies caller filters into fields and controls and
 * builds the report at once, while the parameterless one only seeds the dates from EZInstance.
 * OnMakeReport sends the fields and control values to the query and stores the chosen dates back
 * into EZInstance, so the next viewer opened starts from them. OnExpression lets the user edit the
 * extra filters in FormVCT01NExpress, and the next OnMakeReport uses the new values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Viewer;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormVCT01NViewer : Controls.FormReportViewer
    {
        /// <summary>
        /// Starts as DBNull.Value; no constructor sets it, and only OnExpression can change it
        /// before it is passed to the query.
        /// </summary>
        object msMa_Ct_List = DBNull.Value;
        /// <summary>
        /// Extra filters with no control of their own. Each starts as DBNull.Value, can be set by
        /// the full constructor or by OnExpression, and is passed to VCT01N_Get as it stands.
        /// </summary>
        object msSo_Ct1 = DBNull.Value, msSo_Ct2 = DBNull.Value, msTTien_Nt1 = DBNull.Value, msTTien_Nt2 = DBNull.Value, msMa_Nh_Dt = DBNull.Value, msTen_Nh_Dt = DBNull.Value, msMa_Bp = DBNull.Value, msTen_Bp = DBNull.Value, msMa_Hd = DBNull.Value, msTen_Hd = DBNull.Value, msMa_Sp = DBNull.Value, msTen_Sp = DBNull.Value, msMa_Km = DBNull.Value, msTen_Km = DBNull.Value, msMa_Nx = DBNull.Value, msTen_Nx = DBNull.Value, msMa_Nh_Vt = DBNull.Value, msTen_Nh_Vt = DBNull.Value, msTen_Nh_Vt_E = DBNull.Value, msTk_No = DBNull.Value, msTen_Tk_No = DBNull.Value, msTk_Co = DBNull.Value, msTen_Tk_Co = DBNull.Value, msDien_Giai = DBNull.Value, msDesc_EN = DBNull.Value, msOng_Ba = DBNull.Value;
        TextDate tcNgay_Ct2;
        LabelControl lblTu_Ngay;
        TextDate tcNgay_Ct1;
        LabelControl Label3;
        TextControl tcTen_Nh_Dt;
        TextSearch tcMa_Nh_Dt;
        LabelControl lblMa_Dt;
        TextControl tcTen_Kho;
        TextSearch tcMa_Kho;
        LabelControl Label1;
        TextControl tcTen_Vt;
        TextSearch tcMa_Vt;
        LabelControl lblMa_Vt;
        TextOption txtKieu_BC;
        LabelControl Label4;
        LabelControl Label2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Opens with the shared working date range and fetches no data until the report is made.
        /// </summary>
        public FormVCT01NViewer()
        {
            InitializeComponent();
            tcNgay_Ct1.Value = EZInstance.StartWorkingDate;
            tcNgay_Ct2.Value = EZInstance.EndWorkingDate;
        }
        /// <summary>
        /// The pi_Loai_Tte value goes to CurrencyIndex, and every other argument goes into a field
        /// or control. Because the constructor ends by calling OnMakeReport, the dates given must
        /// be DateTime values or no data loads.
        /// </summary>
        public FormVCT01NViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_TTien_Nt1, object pi_TTien_Nt2, object ps_Ma_Nh_Dt, object ps_Ten_Nh_Dt, object ps_Ma_Dt, object ps_Ten_Dt, object ps_Ma_Nh_Vt, object ps_Ten_Nh_Vt, object ps_Ten_Nh_Vt_E, object ps_Ma_Kho, object ps_Ten_Kho, object ps_Ma_Vt, object ps_Ten_Vt, object ps_Ma_Bp, object ps_Ten_Bp, object ps_Ma_Hd, object ps_Ten_Hd, object ps_Ma_Km, object ps_Ten_Km, object ps_Ma_Sp, object ps_Ten_Sp, object ps_Ma_Nx, object ps_Ten_Nx, object ps_Kieu_BC, int pi_Loai_Tte)
        {
            InitializeComponent();
            // Set before OnMakeReport at the end of the constructor, so the first build already
            // uses this value.
            CurrencyIndex = pi_Loai_Tte;
            tcNgay_Ct1.Value = pd_Ngay_Ct1;
            tcNgay_Ct2.Value = pd_Ngay_Ct2;
            msSo_Ct1 = ps_So_Ct1;
            msSo_Ct2 = ps_So_Ct2;
            msTTien_Nt1 = pi_TTien_Nt1;
            msTTien_Nt2 = pi_TTien_Nt2;
            msMa_Nh_Dt = ps_Ma_Nh_Dt;
            msTen_Nh_Dt = ps_Ten_Nh_Dt;
            tcMa_Nh_Dt.Value = ps_Ma_Dt;
            tcTen_Nh_Dt.Value = ps_Ten_Dt;
            msMa_Nh_Vt = ps_Ma_Nh_Vt;
            msTen_Nh_Vt = ps_Ten_Nh_Vt;
            msTen_Nh_Vt_E = ps_Ten_Nh_Vt_E;
            tcMa_Kho.Value = ps_Ma_Kho;
            tcTen_Kho.Value = ps_Ten_Kho;
            tcMa_Vt.Value = ps_Ma_Vt;
            tcTen_Vt.Value = ps_Ten_Vt;
            msMa_Bp = ps_Ma_Bp;
            msTen_Bp = ps_Ten_Bp;
            msMa_Hd = ps_Ma_Hd;
            msTen_Hd = ps_Ten_Hd;
            msMa_Sp = ps_Ma_Sp;
            msTen_Sp = ps_Ten_Sp;
            msMa_Km = ps_Ma_Km;
            msTen_Km = ps_Ten_Km;
            msMa_Nx = ps_Ma_Nx;
            msTen_Nx = ps_Ten_Nx;
            txtKieu_BC.Value = ps_Kieu_BC;
            // Builds the report straight away, which the parameterless constructor does not do.
            OnMakeReport();
        }
        protected override void OnGenerateColumns()
        {
            // Cleared first, because Add alone would pile up duplicate entries each time columns
            // are generated.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage,"ten_nh_vt"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ten_nh_vt_e"));
            // Each row holds the field name, a header made from text IDs joined by CRLF so it
            // stacks on two or three lines, a .NET type name, and a numeric format or null.
            LocalColNames = new object[][]
            {
                new object[]{"ngay_ct",EZInstance.GetTextString(495,false) + "\r\n" + EZInstance.GetTextString(284,true),"System.DateTime",null},
                new object[]{"ngay_lct",EZInstance.GetTextString(495,false) + "\r\n" + EZInstance.GetTextString(270,true),"System.String",null},
                new object[]{"data_id",EZInstance.GetTextString(340,false) + "\r\n" + EZInstance.GetTextString(644,true),"System.String",null},
                new object[]{"ten_nh_vt",EZInstance.GetTextString(340,false) + "\r\n" + EZInstance.GetTextString(1184,false) + "\r\n" + EZInstance.GetTextString(622,true),"System.String",null},
                new object[]{"ten_nh_vt_e",EZInstance.GetTextString(340,false) + "\r\n" + EZInstance.GetTextString(1184,false) + "\r\n" + EZInstance.GetTextString(623,true),"System.String",null},
                new object[]{"ma_vt",EZInstance.GetTextString(340,false) + "\r\n" + EZInstance.GetTextString(334,true),"System.String",null},
                new object[]{"dvt",EZInstance.GetTextString(335,true),"System.String",EZInstance.TextNumericFormat.Quantity},
                new object[]{"gia_nt2",EZInstance.GetTextString(336,true),"System.String",EZInstance.TextNumericFormat.LocalPrice},
                new object[]{"tien",EZInstance.GetTextString(337,true),"System.String",EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"TTien_nt2a",EZInstance.GetTextString(1936,false) + "\r\n" + EZInstance.GetTextString(377,true),"System.String",EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"TTien_nt2Q",EZInstance.GetTextString(1936,false) + "\r\n" + EZInstance.GetTextString(423,true),"System.String",EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"TTien_nt2u",EZInstance.GetTextString(1936,false) + "\r\n" + EZInstance.GetTextString(424,true),"System.String",EZInstance.TextNumericFormat.LocalAmount}
            };
            // Called only after both lists are filled, so the base sees this report's columns.
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // If either date box does not hold a DateTime, no data is fetched.
            if (!(tcNgay_Ct1.Value is DateTime) || !(tcNgay_Ct2.Value is DateTime))
                return;
            // Written back to the shared state that the parameterless constructor reads, so the
            // range carries over to the next viewer.
            EZInstance.StartWorkingDate = (DateTime)tcNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)tcNgay_Ct2.Value;
            // Each date is formatted as a two-digit day and month and a four-digit year joined by
            // slashes, and the two dates sit between report strings 273 and 1322.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", tcNgay_Ct1.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", tcNgay_Ct2.Value);
            ReportDataAccess _objReportDataAccess = new ReportDataAccess();
            // The arguments are matched by position to VCT01N_Get's parameters, so a new filter
            // must go into the same slot on both sides.
            LocalTable = _objReportDataAccess.VCT01N_Get(EZInstance.Subsidiaries, msMa_Ct_List, tcNgay_Ct1.Value, tcNgay_Ct2.Value, msSo_Ct1, msSo_Ct2, msTTien_Nt1, msTTien_Nt2, msMa_Nh_Dt, tcMa_Nh_Dt.Value, msDien_Giai, msDesc_EN, msMa_Nh_Vt, tcMa_Kho.Value, tcMa_Vt.Value, msMa_Bp, msMa_Sp, msMa_Hd, msMa_Km, msMa_Nx, msTk_No, msTk_Co, msOng_Ba, txtKieu_BC.Value, (object)EZInstance.DefLanguage);
            // Runs after LocalTable is assigned, so the base works on the newly fetched rows.
            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            // Always sent. The other keys below are set only when their code is non-empty, so with
            // a blank code that heading is left unset here.
            StimulReport["DateTimeString"] = DateTimeString;
            // The heading is report string 365, then the name merged from the display box and the
            // lookup's ten_kho field, then the code in brackets.
            if (!string.IsNullOrEmpty(tcMa_Kho.Value.ToString()))
                StimulReport["Ma_Kho"] = EZInstance.GetReportString(365) + " : " + EZInstance.MergeReportString(tcTen_Kho.Value, tcMa_Kho.GetFieldData("ten_kho")) + " (" + tcMa_Kho.Value + ")";
            // Uses the stored item-group fields instead of a control, merging the local-language
            // and English names.
            if (!string.IsNullOrEmpty(msMa_Nh_Vt.ToString())) StimulReport["Ma_Nh_VT"] = EZInstance.GetReportString(426) + " : " + EZInstance.MergeReportString(msTen_Nh_Vt, msTen_Nh_Vt_E) + " (" + msMa_Nh_Vt + ")";
            // The name is taken from the lookup's ten_Nh_Dt field, which matches that control's
            // FieldDisplay.
            if (!string.IsNullOrEmpty(tcMa_Nh_Dt.Value.ToString())) StimulReport["Ma_Dt"] = EZInstance.GetReportString(325) + " : " + EZInstance.MergeReportString(tcTen_Nh_Dt.Value, tcMa_Nh_Dt.GetFieldData("ten_Nh_Dt")) + " (" + tcMa_Nh_Dt.Value + ")";
            // Same pattern as above, using report string 340 and the lookup field named here.
            if (!string.IsNullOrEmpty(tcMa_Vt.Value.ToString())) StimulReport["Ma_VT"] = EZInstance.GetReportString(340) + " : " + EZInstance.MergeReportString(tcTen_Vt.Value, tcMa_Vt.GetFieldData("ten_nh_vt_e")) + " (" + tcMa_Vt.Value + ")";
        }
        protected override void OnExpression()
        {
            base.OnExpression();
            // Loads a new dialog with every current filter field, so it opens showing what the
            // last query used.
            FormVCT01NExpress _frmExpress = new FormVCT01NExpress();
            _frmExpress.Ma_Ct_List = msMa_Ct_List;
            _frmExpress.So_Ct1 = msSo_Ct1;
            _frmExpress.So_Ct2 = msSo_Ct2;
            _frmExpress.TTien_Nt1 = msTTien_Nt1;
            _frmExpress.TTien_Nt2 = msTTien_Nt2;
            _frmExpress.Ma_Bp = msMa_Bp;
            _frmExpress.Ten_Bp = msTen_Bp;
            _frmExpress.Ma_Hd = msMa_Hd;
            _frmExpress.Ten_Hd = msTen_Hd;
            _frmExpress.Ma_Nh_Dt = msMa_Nh_Dt;
            _frmExpress.Ten_Nh_Dt = msTen_Nh_Dt;
            _frmExpress.Ma_Sp = msMa_Sp;
            _frmExpress.Ten_Sp = msTen_Sp;
            _frmExpress.Ma_Km = msMa_Km;
            _frmExpress.Ten_Km = msTen_Km;
            _frmExpress.Ma_Nx = msMa_Nx;
            _frmExpress.Ten_Nx = msTen_Nx;
            _frmExpress.Ma_Nh_Vt = msMa_Nh_Vt;
            _frmExpress.Ten_Nh_Vt = msTen_Nh_Vt;
            _frmExpress.Ten_Nh_Vt_E = msTen_Nh_Vt_E;
            _frmExpress.Tk_No = msTk_No;
            _frmExpress.Ten_Tk_No = msTen_Tk_No;
            _frmExpress.Tk_Co = msTk_Co;
            _frmExpress.Ten_Tk_Co = msTen_Tk_Co;
            _frmExpress.Dien_Giai = msDien_Giai;
            _frmExpress.Desc_EN = msDesc_EN;
            _frmExpress.Ong_Ba = msOng_Ba;
            // Modal, so the copy-back below runs only after the dialog closes.
            _frmExpress.ShowDialog();
            // Every field is read back after the dialog closes, and the report is not rebuilt
            // here. The new filters take effect on the next OnMakeReport.
            msMa_Ct_List = _frmExpress.Ma_Ct_List;
            msSo_Ct1 = _frmExpress.So_Ct1;
            msSo_Ct2 = _frmExpress.So_Ct2;
            msTTien_Nt1 = _frmExpress.TTien_Nt1;
            msTTien_Nt2 = _frmExpress.TTien_Nt2;
            msMa_Bp = _frmExpress.Ma_Bp;
            msTen_Bp = _frmExpress.Ten_Bp;
            msMa_Hd = _frmExpress.Ma_Hd;
            msTen_Hd = _frmExpress.Ten_Hd;
            msMa_Nh_Dt = _frmExpress.Ma_Nh_Dt;
            msTen_Nh_Dt = _frmExpress.Ten_Nh_Dt;
            msMa_Sp = _frmExpress.Ma_Sp;
            msTen_Sp = _frmExpress.Ten_Sp;
            msMa_Km = _frmExpress.Ma_Km;
            msTen_Km = _frmExpress.Ten_Km;
            msMa_Nx = _frmExpress.Ma_Nx;
            msTen_Nx = _frmExpress.Ten_Nx;
            msMa_Nh_Vt = _frmExpress.Ma_Nh_Vt;
            msTen_Nh_Vt = _frmExpress.Ten_Nh_Vt;
            msTen_Nh_Vt_E = _frmExpress.Ten_Nh_Vt_E;
            msTk_No = _frmExpress.Tk_No;
            msTen_Tk_No = _frmExpress.Ten_Tk_No;
            msTk_Co = _frmExpress.Tk_Co;
            msTen_Tk_Co = _frmExpress.Ten_Tk_Co;
            msDien_Giai = _frmExpress.Dien_Giai;
            msDesc_EN = _frmExpress.Desc_EN;
            msOng_Ba = _frmExpress.Ong_Ba;
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only on an explicit dispose, then lets the
            // base clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two date boxes, the print-type box and three code lookups. Each lookup names a
        /// table and shows its name field in a linked, disabled, borderless text box through
        /// TextDisplay. The print type defaults to "1". Rows matching "isParent = 0" are drawn in
        /// bold black on white. Layout is suspended while the controls are added and resumed at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01NViewer));
            PublicClass.DynamicFontColorClass DynamicFontColor = new PublicClass.DynamicFontColorClass();
            this.tcNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblTu_Ngay = new RALNOBEX.Controls.LabelControl();
            this.tcNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.Label3 = new RALNOBEX.Controls.LabelControl();
            this.tcTen_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.tcMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.tcTen_Kho = new RALNOBEX.Controls.TextControl();
            this.tcMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.Label1 = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.tcMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.tcTen_Vt = new RALNOBEX.Controls.TextControl();
            this.Label4 = new RALNOBEX.Controls.LabelControl();
            this.txtKieu_BC = new RALNOBEX.Controls.TextOption();
            this.Label2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            //
            //ReportContainer.Panel1
            //
            this.ReportContainer.Panel1.Controls.Add(this.Label4);
            this.ReportContainer.Panel1.Controls.Add(this.txtKieu_BC);
            this.ReportContainer.Panel1.Controls.Add(this.Label2);
            this.ReportContainer.Panel1.Controls.Add(this.tcTen_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.tcMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.Label1);
            this.ReportContainer.Panel1.Controls.Add(this.tcTen_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.tcMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.tcNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblTu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.tcNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.Label3);
            this.ReportContainer.Panel1.Controls.Add(this.tcTen_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.tcMa_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Vt);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            //
            //tcNgay_Ct2
            //
            this.tcNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tcNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcNgay_Ct2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.tcNgay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.tcNgay_Ct2.Mask = "__/__/____";
            this.tcNgay_Ct2.Name = "tcNgay_Ct2";
            this.tcNgay_Ct2.OldValue = null;
            this.tcNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.tcNgay_Ct2.TabIndex = 3;
            this.tcNgay_Ct2.Value = resources.GetObject("tcNgay_Ct2.Value");
            //
            //lblTu_Ngay
            //
            this.lblTu_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTu_Ngay.Location = new System.Drawing.Point(245, 6);
            this.lblTu_Ngay.Name = "lblTu_Ngay";
            this.lblTu_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lblTu_Ngay.TabIndex = 2;
            this.lblTu_Ngay.Text = "Ngày ct2";
            this.lblTu_Ngay.TextAlign = ContentAlignment.MiddleRight;
            this.lblTu_Ngay.TextStringID = 272;
            //
            //tcNgay_Ct1
            //
            this.tcNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tcNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcNgay_Ct1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.tcNgay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.tcNgay_Ct1.Mask = "__/__/____";
            this.tcNgay_Ct1.Name = "tcNgay_Ct1";
            this.tcNgay_Ct1.OldValue = null;
            this.tcNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.tcNgay_Ct1.TabIndex = 1;
            this.tcNgay_Ct1.Value = resources.GetObject("tcNgay_Ct1.Value");
            //
            //Label3
            //
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label3.Location = new System.Drawing.Point(12, 6);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(100, 28);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "Ngày ct1";
            this.Label3.TextAlign = ContentAlignment.MiddleLeft;
            this.Label3.TextStringID = 273;
            //
            //tcTen_Nh_Dt
            //
            this.tcTen_Nh_Dt.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.tcTen_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.tcTen_Nh_Dt.BorderStyle = BorderStyle.None;
            this.tcTen_Nh_Dt.CheckTextSearched = false;
            this.tcTen_Nh_Dt.Enabled = false;
            this.tcTen_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.tcTen_Nh_Dt.Location = new System.Drawing.Point(229, 142);
            this.tcTen_Nh_Dt.Name = "tcTen_Nh_Dt";
            this.tcTen_Nh_Dt.OldValue = null;
            this.tcTen_Nh_Dt.Size = new System.Drawing.Size(670, 13);
            this.tcTen_Nh_Dt.TabIndex = 15;
            this.tcTen_Nh_Dt.UserTextLength = EZInstance.TextControlLength.None;
            this.tcTen_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.tcTen_Nh_Dt.Value = resources.GetObject("tcTen_Nh_Dt.Value");
            //
            //tcMa_Nh_Dt
            //
            this.tcMa_Nh_Dt.CharacterCasing = CharacterCasing.Upper;
            this.tcMa_Nh_Dt.CheckTextSearched = false;
            this.tcMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.tcMa_Nh_Dt.EmptyIsValid = true;
            this.tcMa_Nh_Dt.FieldDisplay = "ten_Nh_Dt";
            this.tcMa_Nh_Dt.FieldName = string.Empty;
            this.tcMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcMa_Nh_Dt.FoundIsValid = true;
            this.tcMa_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.tcMa_Nh_Dt.MaxLength = 32;
            this.tcMa_Nh_Dt.Name = "tcMa_Nh_Dt";
            this.tcMa_Nh_Dt.OldValue = null;
            this.tcMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.tcMa_Nh_Dt.TabIndex = 14;
            this.tcMa_Nh_Dt.TableName = "admNh_Dt";
            this.tcMa_Nh_Dt.TextDisplay = this.tcTen_Nh_Dt;
            this.tcMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tcMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tcMa_Nh_Dt.Value = resources.GetObject("tcMa_Nh_Dt.Value");
            //
            //lblMa_Dt
            //
            this.lblMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Dt.TabIndex = 13;
            this.lblMa_Dt.Text = "Mã NH_Dt";
            this.lblMa_Dt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 427;
            //
            //tcTen_Kho
            //
            this.tcTen_Kho.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.tcTen_Kho.BackColor = System.Drawing.SystemColors.Control;
            this.tcTen_Kho.BorderStyle = BorderStyle.None;
            this.tcTen_Kho.CheckTextSearched = false;
            this.tcTen_Kho.Enabled = false;
            this.tcTen_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcTen_Kho.ForeColor = System.Drawing.Color.Blue;
            this.tcTen_Kho.Location = new System.Drawing.Point(229, 78);
            this.tcTen_Kho.Name = "tcTen_Kho";
            this.tcTen_Kho.OldValue = null;
            this.tcTen_Kho.Size = new System.Drawing.Size(670, 13);
            this.tcTen_Kho.TabIndex = 9;
            this.tcTen_Kho.UserTextLength = EZInstance.TextControlLength.None;
            this.tcTen_Kho.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.tcTen_Kho.Value = resources.GetObject("tcTen_Kho.Value");
            //
            //tcMa_Kho
            //
            this.tcMa_Kho.CharacterCasing = CharacterCasing.Upper;
            this.tcMa_Kho.CheckTextSearched = false;
            this.tcMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.tcMa_Kho.EmptyIsValid = true;
            this.tcMa_Kho.FieldDisplay = "ten_kho";
            this.tcMa_Kho.FieldName = string.Empty;
            this.tcMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcMa_Kho.FoundIsValid = true;
            this.tcMa_Kho.Location = new System.Drawing.Point(123, 74);
            this.tcMa_Kho.MaxLength = 32;
            this.tcMa_Kho.Name = "tcMa_Kho";
            this.tcMa_Kho.OldValue = null;
            this.tcMa_Kho.Size = new System.Drawing.Size(100, 20);
            this.tcMa_Kho.TabIndex = 8;
            this.tcMa_Kho.TableName = "admKho";
            this.tcMa_Kho.TextDisplay = this.tcTen_Kho;
            this.tcMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tcMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tcMa_Kho.Value = resources.GetObject("tcMa_Kho.Value");
            //
            //Label1
            //
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label1.Location = new System.Drawing.Point(12, 70);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 28);
            this.Label1.TabIndex = 7;
            this.Label1.Text = "Mã kho";
            this.Label1.TextAlign = ContentAlignment.MiddleLeft;
            this.Label1.TextStringID = 425;
            //
            //lblMa_Vt
            //
            this.lblMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Vt.TabIndex = 10;
            this.lblMa_Vt.Text = "Mã NH_Vt";
            this.lblMa_Vt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 332;
            //
            //tcMa_Vt
            //
            this.tcMa_Vt.CharacterCasing = CharacterCasing.Upper;
            this.tcMa_Vt.CheckTextSearched = false;
            this.tcMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.tcMa_Vt.EmptyIsValid = true;
            this.tcMa_Vt.FieldDisplay = "ten_nh_vt";
            this.tcMa_Vt.FieldName = string.Empty;
            this.tcMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcMa_Vt.FoundIsValid = true;
            this.tcMa_Vt.Location = new System.Drawing.Point(123, 106);
            this.tcMa_Vt.MaxLength = 32;
            this.tcMa_Vt.Name = "tcMa_Vt";
            this.tcMa_Vt.OldValue = null;
            this.tcMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.tcMa_Vt.TabIndex = 11;
            this.tcMa_Vt.TableName = "admNh_Vt";
            this.tcMa_Vt.TextDisplay = this.tcTen_Vt;
            this.tcMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tcMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tcMa_Vt.Value = resources.GetObject("tcMa_Vt.Value");
            //
            //tcTen_Vt
            //
            this.tcTen_Vt.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.tcTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.tcTen_Vt.BorderStyle = BorderStyle.None;
            this.tcTen_Vt.CheckTextSearched = false;
            this.tcTen_Vt.Enabled = false;
            this.tcTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcTen_Vt.ForeColor = System.Drawing.Color.Blue;
            this.tcTen_Vt.Location = new System.Drawing.Point(229, 110);
            this.tcTen_Vt.Name = "tcTen_Vt";
            this.tcTen_Vt.OldValue = null;
            this.tcTen_Vt.Size = new System.Drawing.Size(670, 13);
            this.tcTen_Vt.TabIndex = 12;
            this.tcTen_Vt.UserTextLength = EZInstance.TextControlLength.None;
            this.tcTen_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.tcTen_Vt.Value = resources.GetObject("tcTen_Vt.Value");
            //
            //Label4
            //
            this.Label4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label4.ForeColor = System.Drawing.Color.Blue;
            this.Label4.Location = new System.Drawing.Point(151, 38);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(840, 28);
            this.Label4.TabIndex = 6;
            this.Label4.Text = "(1) : Tính tông số (2) : Tính tổng bình quân gia quyền (3) : Tính tồng từng mã (4" +
                ") : Tồng hợp từng tài khoản đối ứng (5) : Quy đổi ngoại tệ";
            this.Label4.TextAlign = ContentAlignment.MiddleLeft;
            this.Label4.TextStringID = 1850;
            //
            //txtKieu_BC
            //
            this.txtKieu_BC.CharacterCasing = CharacterCasing.Upper;
            this.txtKieu_BC.CheckTextSearched = false;
            this.txtKieu_BC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKieu_BC.InputMask = "1";
            this.txtKieu_BC.Location = new System.Drawing.Point(123, 42);
            this.txtKieu_BC.Name = "txtKieu_BC";
            this.txtKieu_BC.OldValue = null;
            this.txtKieu_BC.Size = new System.Drawing.Size(22, 20);
            this.txtKieu_BC.TabIndex = 5;
            this.txtKieu_BC.Text = "1";
            this.txtKieu_BC.TextAlign = HorizontalAlignment.Center;
            this.txtKieu_BC.UserTextLength = EZInstance.TextControlLength.None;
            this.txtKieu_BC.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtKieu_BC.Value = "1";
            //
            //Label2
            //
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label2.Location = new System.Drawing.Point(12, 38);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 28);
            this.Label2.TabIndex = 4;
            this.Label2.Text = "Kiểu in";
            this.Label2.TextAlign = ContentAlignment.MiddleLeft;
            this.Label2.TextStringID = 1835;
            //
            //FormVCT01NViewer
            //
            CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColor.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColor.DynamicFontColorCondition = "isParent = 0";
            DynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColor);
            this.Name = "FormVCT01NViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
