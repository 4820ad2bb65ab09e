/*
 * Runs an issue-voucher report. A filter panel holds the date range, warehouse, partner, item and
 * report type. About thirty more filter values live in object fields that are edited only through
 * the FormVCT01XExpress dialog. OnMakeReport saves five of those values to the NorvaVel buffer,
 * writes the dates back to EZInstance and fills LocalTable from ReportDataAccess.VCT01X_Get.
 * OnSendParameters then builds the header strings. The parameterless constructor restores the
 * saved dates and buffer values. The parameterized one fills every filter from its caller and
 * builds the report at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using NorvaVel;
using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// FormVCT01XViewer là Form Xem Báo Cáo Chứng Từ Phiếu Xuất (Excel)
	/// </summary>
	public class FormVCT01XViewer : FormReportViewer
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The two TextDate controls bound the voucher date range; OnMakeReport casts both values
		/// to DateTime.
		/// </summary>
		private TextDate txtNgay_Ct2;
		private LabelControl lblNgay_Ct;
        private TextDate txtNgay_Ct1;
		private LabelControl lblHeThong;
		private TextControl txtTen_Dt;
		/// <summary>
		/// Each TextSearch code box looks its code up in a table (MS_DT, MS_KHO or MS_VT) and shows
		/// the found name in the paired read-only TextControl through TextDisplay; an empty code is
		/// accepted as valid, which means no filter.
		/// </summary>
		private TextSearch txtMa_Dt;
		private LabelControl lblTen_Dt;
		private TextControl txtTen_Kho;
		private TextSearch txtMa_Kho;
		private LabelControl lblTen_Kho;
		private LabelControl lblPhanHe;
		private LabelControl lblMaCT;
        private TextSearch txtMa_Vt;
		private TextControl txtTen_Vt;
		/// <summary>
		/// One upper-case character that starts as "0"; it goes unchanged to VCT01X_Get as the
		/// report-type argument.
		/// </summary>
		private TextOption txtKieu_BC;
		private LabelControl lblKieu_BC;

		/// <summary>
		/// Every pv field starts as DBNull.Value and is passed as is to the query and the dialog.
		/// Because DBNull.Value.ToString() returns an empty string, an unset pvMa_Nh_Vt makes
		/// OnSendParameters skip its header line.
		/// </summary>
		private object pvMa_Ct_List = DBNull.Value;
		private object pvSo_Ct1 = DBNull.Value;
		private object pvSo_Ct2 = DBNull.Value;
		private object pvTTien_Nt1 = DBNull.Value;
		private object pvTTien_Nt2 = DBNull.Value;
		private object pvMa_Bp = DBNull.Value;
		private object pvTen_Bp = DBNull.Value;
		private object pvMa_Hd = DBNull.Value;
		private object pvTen_Hd = DBNull.Value;
		private object pvMa_Nh_Dt = DBNull.Value;
		private object pvTen_Nh_Dt = DBNull.Value;
		private object pvMa_Sp = DBNull.Value;
		private object pvTen_Sp = DBNull.Value;
		private object pvMa_Km = DBNull.Value;
		private object pvTen_Km = DBNull.Value;
		private object pvMa_Nx = DBNull.Value;
		private object pvTen_Nx = DBNull.Value;
		private object pvMa_Nh_Vt = DBNull.Value;
		private object pvTen_Nh_Vt = DBNull.Value;
		private object pvTen_Nh_Vt_E = DBNull.Value;
		private object pvTk_No = DBNull.Value;
		private object pvTen_Tk_No = DBNull.Value;
		private object pvTk_Co = DBNull.Value;
		private object pvTen_Tk_Co = DBNull.Value;
		private object pvDien_Giai = DBNull.Value;
		private object pvDesc_EN = DBNull.Value;
		private object pvOng_Ba = DBNull.Value;
		/// <summary>
		/// These five are the only pv fields kept in the NorvaVel buffer, paired in order with the
		/// keys "__Ma_CT_XB", "__Ma_CT_TX", "__Ma_CT_CA", "__Ma_CT_CY" and "__Ma_CT_XK".
		/// </summary>
		private object pvTk_621 = DBNull.Value;
		private object pvTk_627 = DBNull.Value;
		private object pvTk_632 = DBNull.Value;
		private object pvTk_641 = DBNull.Value;
		private object pvTk_642 = DBNull.Value;

        /// <summary>
        /// Phương thức dựng form Xem Báo Cáo Chứng Từ Phiếu Xuất (Excel)
        /// </summary>
        public FormVCT01XViewer() : base()
		{
			// InitializeComponent must run first, because the controls set below do not exist
			// before it.
			InitializeComponent();

            // OnMakeReport writes the chosen dates back to these EZInstance values, so a newly
            // opened form starts from the last range used.
            txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            txtNgay_Ct2.Value = EZInstance.EndWorkingDate;

            // Restores the values that the last OnMakeReport stored, so a new form keeps the
            // earlier selection.
            pvTk_621 = NorvaVel.NorvaVel.GetBuffer("__Ma_CT_XB").ToString();
            pvTk_627 = NorvaVel.NorvaVel.GetBuffer("__Ma_CT_TX").ToString();
            pvTk_632 = NorvaVel.NorvaVel.GetBuffer("__Ma_CT_CA").ToString();
            pvTk_641 = NorvaVel.NorvaVel.GetBuffer("__Ma_CT_CY").ToString();
            pvTk_642 = NorvaVel.NorvaVel.GetBuffer("__Ma_CT_XK").ToString();
        }

        /// <summary>
        /// Lets a caller open the report already filtered. Fields that have no parameter here stay
        /// DBNull: pvMa_Ct_List, pvTk_No, pvTk_Co, pvDien_Giai, pvDesc_EN, pvOng_Ba and the two
        /// account names. The buffer is not read here, and OnMakeReport then overwrites it with the
        /// ps_Tk_ arguments.
        /// </summary>
        public FormVCT01XViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2,
            object ps_So_Ct1, object ps_So_Ct2, object pi_TTien_Nt1, object pi_TTien_Nt2, 
            object ps_Ma_Nh_Dt, object ps_Ten_Nh_Dt, object ps_Ma_Dt, object ps_Ten_Dt, 
            object ps_Ma_Nh_Vt, object ps_Ten_Nh_Vt, object ps_Ten_Nh_Vt_E, object ps_Ma_Kho, object ps_Ten_Kho, object ps_Ma_Vt, object ps_Ten_Vt, 
            object ps_Ma_Bp, object ps_Ten_Bp, 
            object ps_Ma_Hd, object ps_Ten_Hd, object ps_Ma_Km, object ps_Ten_Km, 
            object ps_Ma_Sp, object ps_Ten_Sp, object ps_Ma_Nx, object ps_Ten_Nx,
            object ps_Tk_621, object ps_Tk_627, object ps_Tk_632, object ps_Tk_641, object ps_Tk_642,
            object ps_Kieu_BC, int pi_Loai_Tte) : base()
		{
			InitializeComponent();
			// CurrencyIndex is set before OnMakeReport so the report is built with the caller's
			// currency choice.
			CurrencyIndex = pi_Loai_Tte;

            txtNgay_Ct1.Value = pd_Ngay_Ct1;
            txtNgay_Ct2.Value = pd_Ngay_Ct2;

            pvSo_Ct1 = ps_So_Ct1;
            pvSo_Ct2 = ps_So_Ct2;
			pvTTien_Nt1 = pi_TTien_Nt1;
			pvTTien_Nt2 = pi_TTien_Nt2;
			pvMa_Nh_Dt = ps_Ma_Nh_Dt;
			pvTen_Nh_Dt = ps_Ten_Nh_Dt;
			txtMa_Dt.Value = ps_Ma_Dt;
			txtTen_Dt.Value = ps_Ten_Dt;
			txtMa_Kho.Value = ps_Ma_Kho;
			txtTen_Kho.Value = ps_Ten_Kho;
			txtMa_Vt.Value = ps_Ma_Vt;
			txtTen_Vt.Value = ps_Ten_Vt;
			pvMa_Bp = ps_Ma_Bp;
			pvTen_Bp = ps_Ten_Bp;
			pvMa_Hd = ps_Ma_Hd;
			pvTen_Hd = ps_Ten_Hd;
			pvMa_Km = ps_Ma_Km;
			pvTen_Km = ps_Ten_Km;
			pvMa_Sp = ps_Ma_Sp;
			pvTen_Sp = ps_Ten_Sp;
			pvMa_Nx = ps_Ma_Nx;
			pvTen_Nx = ps_Ten_Nx;
			pvMa_Nh_Vt = ps_Ma_Nh_Vt;
			pvTen_Nh_Vt = ps_Ten_Nh_Vt;
			pvTen_Nh_Vt_E = ps_Ten_Nh_Vt_E;
			pvTk_621 = ps_Tk_621;
			pvTk_627 = ps_Tk_627;
			pvTk_632 = ps_Tk_632;
			pvTk_641 = ps_Tk_641;
			pvTk_642 = ps_Tk_642;
			txtKieu_BC.Value = ps_Kieu_BC;
			// Called last so that every control and field is set before the query runs.
			OnMakeReport();
		}

        /// <summary>
        /// Hàm thực thi hủy FormVCT01XViewer
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Disposes the container only when called from Dispose() and only if one was created,
			// then lets the base class release its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Phương thức khởi tạo các Control trên FormVCT01XViewer
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01XViewer));
			PublicClass.DynamicFontColorClass DynamicFontColor1 = new PublicClass.DynamicFontColorClass();
			this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
			this.lblNgay_Ct = new RALNOBEX.Controls.LabelControl();
			this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
			this.lblHeThong = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Dt = new RALNOBEX.Controls.TextControl();
			this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
			this.lblTen_Dt = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Kho = new RALNOBEX.Controls.TextControl();
			this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
			this.lblTen_Kho = new RALNOBEX.Controls.LabelControl();
			this.lblPhanHe = new RALNOBEX.Controls.LabelControl();
			this.lblMaCT = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
			this.txtKieu_BC = new RALNOBEX.Controls.TextOption();
			this.lblKieu_BC = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.lblMaCT);
			this.ReportContainer.Panel1.Controls.Add(this.txtKieu_BC);
			this.ReportContainer.Panel1.Controls.Add(this.lblKieu_BC);
			this.ReportContainer.Panel1.Controls.Add(this.txtTen_Kho);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Kho);
			this.ReportContainer.Panel1.Controls.Add(this.lblTen_Kho);
			this.ReportContainer.Panel1.Controls.Add(this.txtTen_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.lblTen_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
			this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct);
			this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
			this.ReportContainer.Panel1.Controls.Add(this.lblHeThong);
			this.ReportContainer.Panel1.Controls.Add(this.txtTen_Vt);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Vt);
			this.ReportContainer.Panel1.Controls.Add(this.lblPhanHe);
			this.ReportContainer.SplitterDistance = 168;
			this.ReportContainer.TabIndex = 0;
			// 
			// txtNgay_Ct2
			// 
			this.txtNgay_Ct2.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 10);
			this.txtNgay_Ct2.Mask = "##/##/####";
			this.txtNgay_Ct2.Name = "txtNgay_Ct2";
			this.txtNgay_Ct2.OldValue = null;
			this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
			this.txtNgay_Ct2.TabIndex = 3;
			this.txtNgay_Ct2.Value = resources.GetObject("txtNgay_Ct2.Value");
			// 
			// lblNgay_Ct
			// 
			this.lblNgay_Ct.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lblNgay_Ct.Location = new System.Drawing.Point(245, 6);
			this.lblNgay_Ct.Name = "lblNgay_Ct";
			this.lblNgay_Ct.Size = new System.Drawing.Size(100, 28);
			this.lblNgay_Ct.TabIndex = 2;
			this.lblNgay_Ct.Text = "_TuNgay";
			this.lblNgay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNgay_Ct.TextStringID = ((int)(((FormReportViewerLanguageIDEnum) (FormReportViewerLanguageIDEnum.VoucherDate))));
			// 
			// txtNgay_Ct1
			// 
			this.txtNgay_Ct1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 10);
			this.txtNgay_Ct1.Mask = "##/##/####";
			this.txtNgay_Ct1.Name = "txtNgay_Ct1";
			this.txtNgay_Ct1.OldValue = null;
			this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
			this.txtNgay_Ct1.TabIndex = 1;
			this.txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");
			// 
			// lblHeThong
			// 
			this.lblHeThong.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lblHeThong.Location = new System.Drawing.Point(12, 6);
			this.lblHeThong.Name = "lblHeThong";
			this.lblHeThong.Size = new System.Drawing.Size(100, 28);
			this.lblHeThong.TabIndex = 0;
			this.lblHeThong.Text = "_Ngay_Ct";
			this.lblHeThong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHeThong.TextStringID = ((int)(((FormReportViewerLanguageIDEnum) (FormReportViewerLanguageIDEnum.FromDate))));
			// 
			// txtTen_Dt
			// 
			this.txtTen_Dt.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Dt.CheckTextSearched = false;
			this.txtTen_Dt.Enabled = false;
			this.txtTen_Dt.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txtTen_Dt.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Dt.Location = new System.Drawing.Point(229, 142);
			this.txtTen_Dt.Name = "txtTen_Dt";
			this.txtTen_Dt.OldValue = null;
			this.txtTen_Dt.Size = new System.Drawing.Size(670, 13);
			this.txtTen_Dt.TabIndex = 15;
			this.txtTen_Dt.Value = resources.GetObject("txtTen_Dt.Value");
			// 
			// txtMa_Dt
			// 
			this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Dt.CheckTextSearched = false;
			this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Dt.EmptyIsValid = true;
			this.txtMa_Dt.FieldDisplay = "Ten_Dt";
			this.txtMa_Dt.FieldName = "";
			this.txtMa_Dt.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txtMa_Dt.FoundIsValid = true;
			this.txtMa_Dt.Location = new System.Drawing.Point(123, 138);
			this.txtMa_Dt.MaxLength = 32;
			this.txtMa_Dt.Name = "txtMa_Dt";
			this.txtMa_Dt.OldValue = null;
			this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Dt.TabIndex = 14;
			this.txtMa_Dt.TableName = "MS_DT";
			this.txtMa_Dt.TextDisplay = this.txtTen_Dt;
			this.txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Dt.Value = resources.GetObject("txtMa_Dt.Value");
			// 
			// lblTen_Dt
			// 
			this.lblTen_Dt.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lblTen_Dt.Location = new System.Drawing.Point(12, 134);
			this.lblTen_Dt.Name = "lblTen_Dt";
			this.lblTen_Dt.Size = new System.Drawing.Size(100, 28);
			this.lblTen_Dt.TabIndex = 13;
			this.lblTen_Dt.Text = "_Ma_Dt";
			this.lblTen_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTen_Dt.TextStringID = ((int)(((FormReportViewerLanguageIDEnum) (FormReportViewerLanguageIDEnum.PartnerCode))));
			// 
			// txtTen_Kho
			// 
			this.txtTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Kho.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Kho.CheckTextSearched = false;
			this.txtTen_Kho.Enabled = false;
			this.txtTen_Kho.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txtTen_Kho.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Kho.Location = new System.Drawing.Point(229, 78);
			this.txtTen_Kho.Name = "txtTen_Kho";
			this.txtTen_Kho.OldValue = null;
			this.txtTen_Kho.Size = new System.Drawing.Size(670, 13);
			this.txtTen_Kho.TabIndex = 9;
			this.txtTen_Kho.Value = resources.GetObject("txtTen_Kho.Value");
			// 
			// txtMa_Kho
			// 
			this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Kho.CheckTextSearched = false;
			this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Kho.EmptyIsValid = true;
			this.txtMa_Kho.FieldDisplay = "Ten_Kho";
			this.txtMa_Kho.FieldName = "";
			this.txtMa_Kho.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txtMa_Kho.FoundIsValid = true;
			this.txtMa_Kho.Location = new System.Drawing.Point(123, 74);
			this.txtMa_Kho.MaxLength = 32;
			this.txtMa_Kho.Name = "txtMa_Kho";
			this.txtMa_Kho.OldValue = null;
			this.txtMa_Kho.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Kho.TabIndex = 8;
			this.txtMa_Kho.TableName = "MS_KHO";
			this.txtMa_Kho.TextDisplay = this.txtTen_Kho;
			this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
			// 
			// lblTen_Kho
			// 
			this.lblTen_Kho.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lblTen_Kho.Location = new System.Drawing.Point(12, 70);
			this.lblTen_Kho.Name = "lblTen_Kho";
			this.lblTen_Kho.Size = new System.Drawing.Size(100, 28);
			this.lblTen_Kho.TabIndex = 7;
			this.lblTen_Kho.Text = "_Ma_Kho";
			this.lblTen_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTen_Kho.TextStringID = ((int)(((FormReportViewerLanguageIDEnum) (FormReportViewerLanguageIDEnum.WarehouseCode))));
			// 
			// lblPhanHe
			// 
			this.lblPhanHe.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lblPhanHe.Location = new System.Drawing.Point(12, 102);
			this.lblPhanHe.Name = "lblPhanHe";
			this.lblPhanHe.Size = new System.Drawing.Size(100, 28);
			this.lblPhanHe.TabIndex = 10;
			this.lblPhanHe.Text = "_Ma_Vt";
			this.lblPhanHe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPhanHe.TextStringID = ((int)(((FormReportViewerLanguageIDEnum) (FormReportViewerLanguageIDEnum.ItemCode))));
			// 
			// txtMa_Vt
			// 
			this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Vt.CheckTextSearched = false;
			this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Vt.EmptyIsValid = true;
			this.txtMa_Vt.FieldDisplay = "Ten_Vt";
			this.txtMa_Vt.FieldName = "";
			this.txtMa_Vt.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txtMa_Vt.FoundIsValid = true;
			this.txtMa_Vt.Location = new System.Drawing.Point(123, 106);
			this.txtMa_Vt.MaxLength = 32;
			this.txtMa_Vt.Name = "txtMa_Vt";
			this.txtMa_Vt.OldValue = null;
			this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Vt.TabIndex = 11;
			this.txtMa_Vt.TableName = "MS_VT";
			this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
			this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
			// 
			// txtTen_Vt
			// 
			this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Vt.CheckTextSearched = false;
			this.txtTen_Vt.Enabled = false;
			this.txtTen_Vt.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Vt.Location = new System.Drawing.Point(229, 110);
			this.txtTen_Vt.Name = "txtTen_Vt";
			this.txtTen_Vt.OldValue = null;
			this.txtTen_Vt.Size = new System.Drawing.Size(670, 13);
			this.txtTen_Vt.TabIndex = 12;
			this.txtTen_Vt.Value = resources.GetObject("txtTen_Vt.Value");
			// 
			// lblMaCT
			// 
			this.lblMaCT.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lblMaCT.ForeColor = System.Drawing.Color.Blue;
			this.lblMaCT.Location = new System.Drawing.Point(151, 38);
			this.lblMaCT.Name = "lblMaCT";
			this.lblMaCT.Size = new System.Drawing.Size(840, 28);
			this.lblMaCT.TabIndex = 6;
			this.lblMaCT.Text = "_Vch_Dm_XB_S";
			this.lblMaCT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaCT.TextStringID = ((int)(((FormReportViewerLanguageIDEnum) (FormReportViewerLanguageIDEnum.VoucherTypeCSVS))));
			// 
			// txtKieu_BC
			// 
			this.txtKieu_BC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtKieu_BC.CheckTextSearched = false;
			this.txtKieu_BC.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txtKieu_BC.InputMask = ">X";
			this.txtKieu_BC.Location = new System.Drawing.Point(123, 42);
			this.txtKieu_BC.Name = "txtKieu_BC";
			this.txtKieu_BC.OldValue = null;
			this.txtKieu_BC.Size = new System.Drawing.Size(22, 20);
			this.txtKieu_BC.TabIndex = 5;
			this.txtKieu_BC.Text = "0";
			this.txtKieu_BC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtKieu_BC.Value = "0";
			// 
			// lblKieu_BC
			// 
			this.lblKieu_BC.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lblKieu_BC.Location = new System.Drawing.Point(12, 38);
			this.lblKieu_BC.Name = "lblKieu_BC";
			this.lblKieu_BC.Size = new System.Drawing.Size(100, 28);
			this.lblKieu_BC.TabIndex = 4;
			this.lblKieu_BC.Text = "_Kieu_Bao_Cao";
			this.lblKieu_BC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblKieu_BC.TextStringID = ((int)(((FormReportViewerLanguageIDEnum) (FormReportViewerLanguageIDEnum.ReportType))));
			// 
			// FormVCT01XViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			DynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
			DynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
			DynamicFontColor1.DynamicFontColorCondition = "STT_Rec IN ('BA', 'B0', 'ZZ')";
			DynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(DynamicFontColor1);
			this.Name = "FormVCT01XViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Phương thức sinh Cột Dynamic & Ngôn Ngữ Ngoại Bảng trên FormVCT01XViewer
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Clearing first stops repeated calls from adding the Ten_Vt / Ten_Vt_E language pair
			// twice.
			this.DynamicLanguageColumns.Clear();
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Vt"));
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Vt_E"));
			// Each row gives a column name, a caption joined from text-string IDs, a type name and
			// a numeric format, where null means no number formatting.
			object[][] _LocalColNames = {
				new object[]{"Ten_Dt", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "System.String", null},
				new object[]{"Ten_VT", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "System.String", null},
				new object[]{"Ma_Kho", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true), "System.String", null},
				new object[]{"Ten_Vt", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "System.String", null},
				new object[]{"Ten_Vt_E", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), "System.String", null},
				new object[]{"So_Luong_N", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true), "System.String", null},
				new object[]{"Gia_Nt", EZInstance.GetTextString(335, true), "System.Object", EZInstance.TextNumericFormat.Quantity},
				new object[]{"Gia_N", EZInstance.GetTextString(336, true), "System.Object", EZInstance.TextNumericFormat.LocalPrice},
				new object[]{"TTien_Nt", EZInstance.GetTextString(337, true), "System.Object", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"TTien_N", EZInstance.GetTextString(1326, true), "System.Object", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"TTien_VAT_Nt", EZInstance.GetTextString(1329, true), "System.Object", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"TTien_VAT_N", EZInstance.GetTextString(403, true), "System.Object", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"T_Tien_Nt3", EZInstance.GetTextString(338, false) + " " + EZInstance.GetTextString(1934, true), "System.Object", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"T_Tien3", EZInstance.GetTextString(338, false) + " " + EZInstance.GetTextString(1935, true), "System.Object", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"Hd_So_Luong", EZInstance.GetTextString(424, true), "System.Object", EZInstance.TextNumericFormat.LocalAmount}
			};
			// LocalColNames must be assigned before base.OnGenerateColumns so the base method sees
			// these columns.
			this.LocalColNames = _LocalColNames;
			base.OnGenerateColumns();
		}
		/// <summary>
		/// Phương thức Dựng Báo Cáo Chứng Từ Phiếu Xuất (Excel)
		/// </summary>
		protected override void OnMakeReport()
		{
			// Saved before the query so the next parameterless construction restores them. A
			// DBNull value is stored as an empty string, since its ToString() returns "".
			NorvaVel.NorvaVel.SetBuffer("__Ma_CT_XB", pvTk_621.ToString());
			NorvaVel.NorvaVel.SetBuffer("__Ma_CT_TX", pvTk_627.ToString());
			NorvaVel.NorvaVel.SetBuffer("__Ma_CT_CA", pvTk_632.ToString());
			NorvaVel.NorvaVel.SetBuffer("__Ma_CT_CY", pvTk_641.ToString());
			NorvaVel.NorvaVel.SetBuffer("__Ma_CT_XK", pvTk_642.ToString());
			// The casts throw InvalidCastException unless both date controls hold DateTime values.
			// Writing the dates back changes the working range for any code that later reads
			// EZInstance.
			EZInstance.StartWorkingDate=(DateTime)txtNgay_Ct1.Value;
			EZInstance.EndWorkingDate=(DateTime)txtNgay_Ct2.Value;
			// The format is built as a string: if DateInputFormat is "dd/MM/yyyy", the pattern
			// becomes "{0:dd/MM/yyyy}". The result reads as from-text, date, to-text, date,
			// separated by single spaces.
			DateTimeString = EZInstance.GetReportString((int)FormReportViewerLanguageIDEnum.FromDate) + " " + string.Format("{0:" + EZInstance.DateInputFormat + "}", txtNgay_Ct1.Value) + " " + EZInstance.GetReportString((int)FormReportViewerLanguageIDEnum.ToDate) + " " + string.Format("{0:" + EZInstance.DateInputFormat + "}", txtNgay_Ct2.Value);
			ReportDataAccess ReportDA = new ReportDataAccess();
			// Arguments are positional and mix control values with pv fields, so their order must
			// match VCT01X_Get. The returned table is stored in LocalTable before
			// base.OnMakeReport runs.
			LocalTable = ReportDA.VCT01X_Get(EZInstance.Subsidiaries, pvMa_Ct_List,
				txtNgay_Ct1.Value, txtNgay_Ct2.Value
				, pvSo_Ct1, pvSo_Ct2, pvTTien_Nt1, pvTTien_Nt2, pvMa_Nh_Dt, txtMa_Dt.Value
				, pvDien_Giai, pvDesc_EN, pvMa_Nh_Vt, txtMa_Kho.Value, txtMa_Vt.Value, pvMa_Bp, pvMa_Sp
				, pvMa_Hd, pvMa_Km, pvMa_Nx, pvTk_No, pvTk_Co, pvOng_Ba
				, pvTk_621, pvTk_627, pvTk_632, pvTk_641, pvTk_642, txtKieu_BC.Value, EZInstance.DefLanguage);
			base.OnMakeReport();
		}
		/// <summary>
		/// Phương thức truyền giá trị tham số Báo Cáo Chứng Từ Phiếu Xuất
		/// </summary>
		protected override void OnSendParameters()
		{
			// Each ComparisonString is set only when its code is non-empty, and reads "label: name
			// + spacer + code + spacer". ComparisonString is the warehouse, 2 the item group, 3
			// the partner and 4 the item.
			StimulReport["DateTimeString"] = DateTimeString;
			if (!string.IsNullOrEmpty(txtMa_Kho.Value.ToString()))	StimulReport["ComparisonString"] = EZInstance.GetReportString((int)FormReportViewerLanguageIDEnum.Warehouse) + ": " + EZInstance.MergeReportString(txtTen_Kho.Value, txtMa_Kho.GetFieldData("Ten_Kho_E")) + EZInstance.ReportLayout.DisplayDateTimeSpacer + txtMa_Kho.Value + EZInstance.ReportLayout.ComparisonStringSpacer;
			// The item group has no control on the form, so its code and both names come from the
			// pv fields that the dialog fills.
			if (!string.IsNullOrEmpty(pvMa_Nh_Vt.ToString())) StimulReport["ComparisonString2"] =	EZInstance.GetReportString((int)FormReportViewerLanguageIDEnum.ItemClasstype)+ ": " + EZInstance.MergeReportString(pvTen_Nh_Vt, pvTen_Nh_Vt_E) + EZInstance.ReportLayout.DisplayDateTimeSpacer + pvMa_Nh_Vt + EZInstance.ReportLayout.ComparisonStringSpacer;
			if (!string.IsNullOrEmpty(txtMa_Dt.Value.ToString())) StimulReport["ComparisonString3"] = EZInstance.GetReportString((int)FormReportViewerLanguageIDEnum.Partner) + ": "	+ EZInstance.MergeReportString(txtTen_Dt.Value, txtMa_Dt.GetFieldData("Ten_Dt_E")) + EZInstance.ReportLayout.DisplayDateTimeSpacer + txtMa_Dt.Value + EZInstance.ReportLayout.ComparisonStringSpacer;
			if (!string.IsNullOrEmpty(txtMa_Vt.Value.ToString())) StimulReport["ComparisonString4"] =	EZInstance.GetReportString((int)FormReportViewerLanguageIDEnum.Item)+ ": "+ EZInstance.MergeReportString(txtTen_Vt.Value, txtMa_Vt.GetFieldData("Ten_Vt_E")) + EZInstance.ReportLayout.DisplayDateTimeSpacer+ txtMa_Vt.Value + EZInstance.ReportLayout.ComparisonStringSpacer;
		}
		/// <summary>
		/// Phương thức gọi Form FormVCT01XExpress
		/// </summary>
		protected override void OnExpression()
		{
			// Every pv field is copied into the modal dialog and copied back after it closes. The
			// copy-back does not check a DialogResult, so whatever the dialog leaves in its
			// properties becomes the new filter.
			base.OnExpression();

			FormVCT01XExpress frm = new FormVCT01XExpress();
			frm.Ma_Ct_List = pvMa_Ct_List;
			frm.So_Ct1		  = pvSo_Ct1;
			frm.So_Ct2		  = pvSo_Ct2;
			frm.TTien_Nt1	  = pvTTien_Nt1;
			frm.TTien_Nt2	  = pvTTien_Nt2;
			frm.Ma_Bp		  = pvMa_Bp;
			frm.Ten_Bp		  = pvTen_Bp;
			frm.Ma_Hd		  = pvMa_Hd;
			frm.Ten_Hd		  = pvTen_Hd;
			frm.Ma_Nh_Dt	  = pvMa_Nh_Dt;
			frm.Ten_Nh_Dt	  = pvTen_Nh_Dt;
			frm.Ma_Sp		  = pvMa_Sp;
			frm.Ten_Sp		  = pvTen_Sp;
			frm.Ma_Km		  = pvMa_Km;
			frm.Ten_Km		  = pvTen_Km;
			frm.Ma_Nx		  = pvMa_Nx;
			frm.Ten_Nx		  = pvTen_Nx;
			frm.Ma_Nh_Vt	  = pvMa_Nh_Vt;
			frm.Ten_Nh_Vt	  = pvTen_Nh_Vt;
			frm.Ten_Nh_Vt_E	  = pvTen_Nh_Vt_E;
			frm.Tk_No		  = pvTk_No;
			frm.Ten_Tk_No	  = pvTen_Tk_No;
			frm.Tk_Co		  = pvTk_Co;
			frm.Ten_Tk_Co	  = pvTen_Tk_Co;
			frm.Dien_Giai	  = pvDien_Giai;
			frm.Desc_EN		  = pvDesc_EN;
			frm.Ong_Ba		  = pvOng_Ba;
			frm.Tk_621		  = pvTk_621;
			frm.Tk_627		  = pvTk_627;
			frm.Tk_632		  = pvTk_632;
			frm.Tk_641		  = pvTk_641;
			frm.Tk_642		  = pvTk_642;
			frm.ShowDialog();

			// The new values take effect at the next OnMakeReport, which also saves the five pvTk_
			// values to the buffer.
			pvMa_Ct_List = frm.Ma_Ct_List;
			pvSo_Ct1 = frm.So_Ct1;
			pvSo_Ct2 = frm.So_Ct2;
			pvTTien_Nt1 = frm.TTien_Nt1;
			pvTTien_Nt2 = frm.TTien_Nt2;
			pvMa_Bp = frm.Ma_Bp;
			pvTen_Bp = frm.Ten_Bp;
			pvMa_Hd = frm.Ma_Hd;
			pvTen_Hd = frm.Ten_Hd;
			pvMa_Nh_Dt = frm.Ma_Nh_Dt;
			pvTen_Nh_Dt = frm.Ten_Nh_Dt;
			pvMa_Sp = frm.Ma_Sp;
			pvTen_Sp = frm.Ten_Sp;
			pvMa_Km = frm.Ma_Km;
			pvTen_Km = frm.Ten_Km;
			pvMa_Nx = frm.Ma_Nx;
			pvTen_Nx = frm.Ten_Nx;
			pvMa_Nh_Vt = frm.Ma_Nh_Vt;
			pvTen_Nh_Vt = frm.Ten_Nh_Vt;
			pvTen_Nh_Vt_E = frm.Ten_Nh_Vt_E;
			pvTk_No = frm.Tk_No;
			pvTen_Tk_No = frm.Ten_Tk_No;
			pvTk_Co = frm.Tk_Co;
			pvTen_Tk_Co = frm.Ten_Tk_Co;
			pvDien_Giai = frm.Dien_Giai;
			pvDesc_EN = frm.Desc_EN;
			pvOng_Ba = frm.Ong_Ba;
			pvTk_621 = frm.Tk_621;
			pvTk_627 = frm.Tk_627;
			pvTk_632 = frm.Tk_632;
			pvTk_641 = frm.Tk_641;
			pvTk_642 = frm.Tk_642;
		}
	}
}
