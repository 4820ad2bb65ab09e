/*
 * Shows a report of per-item quantity columns over a date range, filtered by warehouse, item
 * group, item and a currency option, and opens a detail viewer for the selected row. Either
 * constructor fills the filter boxes; the second one also builds the report right away.
 * OnMakeReport checks the dates, saves them to EZInstance, loads LocalTable through
 * ReportDataAccess.VCD01_Get and then defers to the base class. OnGenerateColumns supplies the
 * column headers. OnSendParameters copies the date line and the filter names into StimulReport.
 * OnShowDetail reuses the same filters to open FormVCT01TKViewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	public class FormVCD01TKViewer : RALNOBEX.Controls.FormReportViewer
	{
        private IContainer components = null;
        private TextControl ptxtTen_Vt;
        private TextSearch ptxtMa_Vt;
        private LabelControl plbMa_Vt;
        private TextDate ptxtNgay_Ct2;
        private LabelControl plbNgay_Ct2;
        private TextDate ptxtNgay_Ct1;
        private LabelControl plbNgay_Ct1;
        private TextControl ptxtTen_Kho;
        private TextSearch ptxtMa_Kho;
        private LabelControl plbMa_Kho;
        private TextControl ptxtTen_Nh_Vt;
        private TextSearch ptxtMa_Nh_Vt;
        private LabelControl plbMa_Nh_Vt;
        private LabelControl plbVND_USD;
        private TextOption ptxtMa_Tte;
        private LabelControl plbMa_Tte;
        /// <summary>
        /// Takes the date range from the shared working dates and leaves the other filters at their
        /// designer defaults; unlike the other constructor, it does not build the report.
        /// </summary>
        public FormVCD01TKViewer()
		{
            InitializeComponent();
			ptxtNgay_Ct1.Value = EZInstance.StartWorkingDate;
			ptxtNgay_Ct2.Value = EZInstance.EndWorkingDate;
		}
        /// <summary>
        /// Every filter comes from the caller, and the report is built at once. ps_PXDC goes into
        /// the currency option box, and pi_Loai_Tte goes into CurrencyIndex.
        /// </summary>
        public FormVCD01TKViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_PXDC, int pi_Loai_Tte)
        {
            InitializeComponent();
            this.CurrencyIndex = pi_Loai_Tte;

            ptxtNgay_Ct1.Value = pd_Ngay_Ct1;
            ptxtNgay_Ct2.Value = pd_Ngay_Ct2;
            ptxtMa_Kho.Value = ps_Ma_Kho;
            ptxtMa_Nh_Vt.Value = ps_Ma_Nh_Vt;
            ptxtMa_Vt.Value = ps_Ma_Vt;
            ptxtMa_Tte.Value = ps_PXDC;

            // Each name box is filled by looking up the code assigned just above, so the codes
            // must be set before these lines run.
            ptxtTen_Kho.Value = ptxtMa_Kho.GetFieldData("Ten_Kho");
            ptxtTen_Nh_Vt.Value = ptxtMa_Nh_Vt.GetFieldData("Ten_Nh_Vt");
            ptxtTen_Vt.Value = ptxtMa_Vt.GetFieldData("Ten_Vt");

            OnMakeReport();
        }
		protected override void OnGenerateColumns()
		{
			this.DynamicLanguageColumns.Clear();
			// Ten_Vt and Ten_Vt2 are registered as the local-language and foreign-language
			// versions of the item name column.
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Vt"));
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Vt2"));

			// Each entry holds a field name, a header built from text strings joined by '\n' into
			// several lines, and an alignment option; only the four quantity columns add a numeric
			// format.
			this.LocalColNames = new object[][]
			{
				new object[] { "Ma_Vt", EZInstance.GetTextString(340).ToString() + '\n' + EZInstance.GetTextString(644, true), "HAlignColumnHeader=MiddleLeft" },
				new object[] { "Ten_Vt", EZInstance.GetTextString(340).ToString() + '\n' + EZInstance.GetTextString(1184).ToString() + '\n' + EZInstance.GetTextString(622, true), "HAlignColumnHeader=MiddleLeft" },
				new object[] { "Ten_Vt2", EZInstance.GetTextString(340).ToString() + '\n' + EZInstance.GetTextString(1184).ToString() + '\n' + EZInstance.GetTextString(623, true), "HAlignColumnHeader=MiddleLeft" },
				new object[] { "Ten_Kho", EZInstance.GetTextString(340).ToString() + '\n' + EZInstance.GetTextString(334, true), "HAlignColumnHeader=MiddleLeft" },
				new object[] { "SL_Dau_Ky", EZInstance.GetTextString(335).ToString() + '\n' + EZInstance.GetTextString(1406, true), "HAlignColumnHeader=MiddleRight", EZInstance.TextNumericFormat.Quantity },
				new object[] { "SL_Nhap", EZInstance.GetTextString(335).ToString() + '\n' + EZInstance.GetTextString(412, true), "HAlignColumnHeader=MiddleRight", EZInstance.TextNumericFormat.Quantity },
				new object[] { "SL_Xuat", EZInstance.GetTextString(335).ToString() + '\n' + EZInstance.GetTextString(1901, true), "HAlignColumnHeader=MiddleRight", EZInstance.TextNumericFormat.Quantity },
				new object[] { "SL_Cuoi_Ky", EZInstance.GetTextString(335).ToString() + '\n' + EZInstance.GetTextString(1412, true), "HAlignColumnHeader=MiddleRight", EZInstance.TextNumericFormat.Quantity }
			};
			// LocalColNames is assigned first, so the base call sees this form's column list.
			base.OnGenerateColumns();
		}
		protected override void OnMakeReport()
		{
			// If a date box holds no DateTime, no report is made. Writing the dates back to
			// EZInstance means the next report opened without arguments starts on this same range.
			if (!(ptxtNgay_Ct1.Value is DateTime) || !(ptxtNgay_Ct2.Value is DateTime))
				return;
			EZInstance.StartWorkingDate = (DateTime)ptxtNgay_Ct1.Value;
			EZInstance.EndWorkingDate = (DateTime)ptxtNgay_Ct2.Value;

			// The two dates are formatted as day/month/four-digit year between report strings 273
			// and 1322; OnSendParameters reuses this text as NgayLapBaoCao.
			this.DateTimeString = EZInstance.GetReportString(273) + "  " + string.Format("{0:dd/MM/yyyy}", ptxtNgay_Ct1.Value) + "  " + EZInstance.GetReportString(1322) + "  " + string.Format("{0:dd/MM/yyyy}", ptxtNgay_Ct2.Value);

            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();

			// Filter values are passed as raw objects, so an empty code box reaches the query
			// unchanged.
			this.LocalTable = reportDataAccess.VCD01_Get(EZInstance.Subsidiaries, ptxtNgay_Ct1.Value, ptxtNgay_Ct2.Value, ptxtMa_Kho.Value, ptxtMa_Nh_Vt.Value, ptxtMa_Vt.Value, ptxtMa_Tte.Value, EZInstance.UserName, EZInstance.DefLanguage);
			base.OnMakeReport();
		}
		protected override void OnShowDetail()
		{
			DataGridView DataGridBrowser = this.DataGridBrowser;
			DataRowView currentRow = (DataRowView)DataGridBrowser.CurrentRow.DataBoundItem;
			DataRow dataRow = currentRow.Row;
			object maVt = dataRow["Ma_Vt"];
			object tenVt = dataRow["Ten_Vt"];
			// No detail form opens for a row whose item code or item name is empty.
			if (string.IsNullOrEmpty(maVt.ToString()) || tenVt.ToString() == "")
			{
				return;
			}
			// The detail viewer gets the date range, the warehouse, this row's item code, the
			// currency option and CurrencyIndex; the item group filter is not passed on.
			FormVCT01TKViewer formVCT01TKViewer = new FormVCT01TKViewer(this.ptxtNgay_Ct1.Value, this.ptxtNgay_Ct2.Value, this.ptxtMa_Kho.Value, maVt, this.ptxtMa_Tte.Value, this.CurrencyIndex);
			formVCT01TKViewer.TitleText = EZInstance.GetTextString(1425);
			formVCT01TKViewer.ReportTitle = EZInstance.GetReportString(1425);
			formVCT01TKViewer.ReportFile = @"ReportForms.VCT01.mrt";
			formVCT01TKViewer.Show();
		}
		protected override void OnSendParameters()
		{
			this.StimulReport["NgayLapBaoCao"] = this.DateTimeString;
            // Each header parameter is set only when its code box is non-empty. The name shown
            // merges the displayed name with a fresh lookup, and the item line looks up Ten_Vt2.
            if (!string.IsNullOrEmpty(ptxtMa_Kho.Value.ToString()))
                this.StimulReport["pTenKho"] = EZInstance.GetReportString(365) + ":  " + EZInstance.MergeReportString(ptxtTen_Kho.Value, ptxtMa_Kho.GetFieldData("Ten_Kho")) + "  (" + ptxtMa_Kho.Value + ")";
            if (!string.IsNullOrEmpty(ptxtMa_Nh_Vt.Value.ToString()))
                this.StimulReport["pTenNhom"] = EZInstance.GetReportString(426) + ":  " + EZInstance.MergeReportString(ptxtTen_Nh_Vt.Value, ptxtMa_Nh_Vt.GetFieldData("Ten_Nh_Vt")) + "  (" + ptxtMa_Nh_Vt.Value + ")";
			if (!string.IsNullOrEmpty(ptxtMa_Vt.Value.ToString()))
                this.StimulReport["pTenVatTu"] = EZInstance.GetReportString(340) + ":  " + EZInstance.MergeReportString(ptxtTen_Vt.Value, ptxtMa_Vt.GetFieldData("Ten_Vt2")) + "  (" + ptxtMa_Vt.Value + ")";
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
        /// Lays out the filter panel. Each TextSearch code box is linked through TextDisplay to a
        /// disabled blue TextControl and looks up TD_Kho, TD_Nh_Vt or TD_Vt. The date boxes use a
        /// 99/99/9999 mask, and the currency option starts at "V". A dynamic font rule shows rows
        /// with SL_Cuoi_Ky below zero in bold.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD01TKViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            this.ptxtTen_Vt = new RALNOBEX.Controls.TextControl();
            this.ptxtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.plbMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.ptxtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.plbNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.ptxtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.plbNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.ptxtTen_Kho = new RALNOBEX.Controls.TextControl();
            this.ptxtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.plbMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.plbMa_Nh_Vt = new RALNOBEX.Controls.LabelControl();
            this.ptxtTen_Nh_Vt = new RALNOBEX.Controls.TextControl();
            this.ptxtMa_Nh_Vt = new RALNOBEX.Controls.TextSearch();
            this.plbVND_USD = new RALNOBEX.Controls.LabelControl();
            this.ptxtMa_Tte = new RALNOBEX.Controls.TextOption();
            this.plbMa_Tte = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.plbVND_USD);
            this.ReportContainer.Panel1.Controls.Add(this.ptxtMa_Tte);
            this.ReportContainer.Panel1.Controls.Add(this.plbMa_Tte);
            this.ReportContainer.Panel1.Controls.Add(this.ptxtTen_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.ptxtMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.plbMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.ptxtTen_Nh_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.ptxtMa_Nh_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.plbMa_Nh_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.ptxtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.plbNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.ptxtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.plbNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.ptxtTen_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.ptxtMa_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.plbMa_Vt);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // ptxtTen_Vt
            // 
            this.ptxtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ptxtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.ptxtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ptxtTen_Vt.CheckTextSearched = false;
            this.ptxtTen_Vt.Enabled = false;
            this.ptxtTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ptxtTen_Vt.ForeColor = System.Drawing.Color.Blue;
            this.ptxtTen_Vt.Location = new System.Drawing.Point(229, 78);
            this.ptxtTen_Vt.Name = "ptxtTen_Vt";
            this.ptxtTen_Vt.OldValue = null;
            this.ptxtTen_Vt.Size = new System.Drawing.Size(458, 13);
            this.ptxtTen_Vt.TabIndex = 8;
            this.ptxtTen_Vt.Value = resources.GetObject("ptxtTen_Vt.Value");
            // 
            // ptxtMa_Vt
            // 
            this.ptxtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ptxtMa_Vt.CheckTextSearched = false;
            this.ptxtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.ptxtMa_Vt.EmptyIsValid = true;
            this.ptxtMa_Vt.FieldDisplay = "Ten_Vt";
            this.ptxtMa_Vt.FieldName = "";
            this.ptxtMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ptxtMa_Vt.FoundIsValid = true;
            this.ptxtMa_Vt.Location = new System.Drawing.Point(123, 74);
            this.ptxtMa_Vt.MaxLength = 32;
            this.ptxtMa_Vt.Name = "ptxtMa_Vt";
            this.ptxtMa_Vt.OldValue = null;
            this.ptxtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.ptxtMa_Vt.TabIndex = 7;
            this.ptxtMa_Vt.TableName = "TD_Vt";
            this.ptxtMa_Vt.TextDisplay = this.ptxtTen_Vt;
            this.ptxtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ptxtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ptxtMa_Vt.Value = resources.GetObject("ptxtMa_Vt.Value");
            // 
            // plbMa_Vt
            // 
            this.plbMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plbMa_Vt.Location = new System.Drawing.Point(12, 70);
            this.plbMa_Vt.Name = "plbMa_Vt";
            this.plbMa_Vt.Size = new System.Drawing.Size(100, 28);
            this.plbMa_Vt.TabIndex = 6;
            this.plbMa_Vt.Text = "Vật tư:";
            this.plbMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.plbMa_Vt.TextStringID = 332;
            // 
            // ptxtNgay_Ct2
            // 
            this.ptxtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ptxtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ptxtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ptxtNgay_Ct2.Location = new System.Drawing.Point(351, 106);
            this.ptxtNgay_Ct2.Mask = "99/99/9999";
            this.ptxtNgay_Ct2.Name = "ptxttNgay_Ct2";
            this.ptxtNgay_Ct2.OldValue = null;
            this.ptxtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.ptxtNgay_Ct2.TabIndex = 12;
            this.ptxtNgay_Ct2.Value = resources.GetObject("ptxttNgay_Ct2.Value");
            // 
            // plbNgay_Ct2
            // 
            this.plbNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plbNgay_Ct2.Location = new System.Drawing.Point(245, 102);
            this.plbNgay_Ct2.Name = "plbNgay_Ct2";
            this.plbNgay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.plbNgay_Ct2.TabIndex = 11;
            this.plbNgay_Ct2.Text = "Đến ngày:";
            this.plbNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.plbNgay_Ct2.TextStringID = 272;
            // 
            // ptxtNgay_Ct1
            // 
            this.ptxtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ptxtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ptxtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ptxtNgay_Ct1.Location = new System.Drawing.Point(123, 106);
            this.ptxtNgay_Ct1.Mask = "99/99/9999";
            this.ptxtNgay_Ct1.Name = "ptxttNgay_Ct1";
            this.ptxtNgay_Ct1.OldValue = null;
            this.ptxtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.ptxtNgay_Ct1.TabIndex = 10;
            this.ptxtNgay_Ct1.Value = resources.GetObject("ptxttNgay_Ct1.Value");
            // 
            // plbNgay_Ct1
            // 
            this.plbNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plbNgay_Ct1.Location = new System.Drawing.Point(12, 102);
            this.plbNgay_Ct1.Name = "plbNgay_Ct1";
            this.plbNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.plbNgay_Ct1.TabIndex = 9;
            this.plbNgay_Ct1.Text = "Từ ngày:";
            this.plbNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.plbNgay_Ct1.TextStringID = 273;
            // 
            // ptxtTen_Kho
            // 
            this.ptxtTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ptxtTen_Kho.BackColor = System.Drawing.SystemColors.Control;
            this.ptxtTen_Kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ptxtTen_Kho.CheckTextSearched = false;
            this.ptxtTen_Kho.Enabled = false;
            this.ptxtTen_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ptxtTen_Kho.ForeColor = System.Drawing.Color.Blue;
            this.ptxtTen_Kho.Location = new System.Drawing.Point(229, 14);
            this.ptxtTen_Kho.Name = "ptxtTen_Kho";
            this.ptxtTen_Kho.OldValue = null;
            this.ptxtTen_Kho.Size = new System.Drawing.Size(458, 13);
            this.ptxtTen_Kho.TabIndex = 2;
            this.ptxtTen_Kho.Value = resources.GetObject("ptxtTen_Kho.Value");
            // 
            // ptxtMa_Kho
            // 
            this.ptxtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ptxtMa_Kho.CheckTextSearched = false;
            this.ptxtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.ptxtMa_Kho.EmptyIsValid = true;
            this.ptxtMa_Kho.FieldDisplay = "Ten_Kho";
            this.ptxtMa_Kho.FieldName = "";
            this.ptxtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ptxtMa_Kho.FoundIsValid = true;
            this.ptxtMa_Kho.Location = new System.Drawing.Point(123, 10);
            this.ptxtMa_Kho.MaxLength = 32;
            this.ptxtMa_Kho.Name = "ptxtMa_Kho";
            this.ptxtMa_Kho.OldValue = null;
            this.ptxtMa_Kho.Size = new System.Drawing.Size(100, 20);
            this.ptxtMa_Kho.TabIndex = 1;
            this.ptxtMa_Kho.TableName = "TD_Kho";
            this.ptxtMa_Kho.TextDisplay = this.ptxtTen_Kho;
            this.ptxtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ptxtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ptxtMa_Kho.Value = resources.GetObject("ptxtMa_Kho.Value");
            // 
            // plbMa_Kho
            // 
            this.plbMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plbMa_Kho.Location = new System.Drawing.Point(12, 6);
            this.plbMa_Kho.Name = "plbMa_Kho";
            this.plbMa_Kho.Size = new System.Drawing.Size(100, 28);
            this.plbMa_Kho.TabIndex = 0;
            this.plbMa_Kho.Text = "Kho:";
            this.plbMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.plbMa_Kho.TextStringID = 425;
            // 
            // plbMa_Nh_Vt
            // 
            this.plbMa_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plbMa_Nh_Vt.Location = new System.Drawing.Point(12, 38);
            this.plbMa_Nh_Vt.Name = "plbMa_Nh_Vt";
            this.plbMa_Nh_Vt.Size = new System.Drawing.Size(100, 28);
            this.plbMa_Nh_Vt.TabIndex = 3;
            this.plbMa_Nh_Vt.Text = "Nhóm vật tư:";
            this.plbMa_Nh_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.plbMa_Nh_Vt.TextStringID = 426;
            // 
            // ptxtTen_Nh_Vt
            // 
            this.ptxtTen_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ptxtTen_Nh_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.ptxtTen_Nh_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ptxtTen_Nh_Vt.CheckTextSearched = false;
            this.ptxtTen_Nh_Vt.Enabled = false;
            this.ptxtTen_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ptxtTen_Nh_Vt.ForeColor = System.Drawing.Color.Blue;
            this.ptxtTen_Nh_Vt.Location = new System.Drawing.Point(229, 46);
            this.ptxtTen_Nh_Vt.Name = "ptxtTen_Nh_Vt";
            this.ptxtTen_Nh_Vt.OldValue = null;
            this.ptxtTen_Nh_Vt.Size = new System.Drawing.Size(458, 13);
            this.ptxtTen_Nh_Vt.TabIndex = 5;
            this.ptxtTen_Nh_Vt.Value = resources.GetObject("ptxtTen_Nh_Vt.Value");
            // 
            // ptxtMa_Nh_Vt
            // 
            this.ptxtMa_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ptxtMa_Nh_Vt.CheckTextSearched = false;
            this.ptxtMa_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.ptxtMa_Nh_Vt.EmptyIsValid = true;
            this.ptxtMa_Nh_Vt.FieldDisplay = "Ten_Nh_Vt";
            this.ptxtMa_Nh_Vt.FieldName = "";
            this.ptxtMa_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ptxtMa_Nh_Vt.FoundIsValid = true;
            this.ptxtMa_Nh_Vt.Location = new System.Drawing.Point(123, 42);
            this.ptxtMa_Nh_Vt.MaxLength = 32;
            this.ptxtMa_Nh_Vt.Name = "ptxtMa_Nh_Vt";
            this.ptxtMa_Nh_Vt.OldValue = null;
            this.ptxtMa_Nh_Vt.Size = new System.Drawing.Size(100, 20);
            this.ptxtMa_Nh_Vt.TabIndex = 4;
            this.ptxtMa_Nh_Vt.TableName = "TD_Nh_Vt";
            this.ptxtMa_Nh_Vt.TextDisplay = this.ptxtTen_Nh_Vt;
            this.ptxtMa_Nh_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ptxtMa_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ptxtMa_Nh_Vt.Value = resources.GetObject("ptxtMa_Nh_Vt.Value");
            // 
            // plbVND_USD
            // 
            this.plbVND_USD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plbVND_USD.ForeColor = System.Drawing.Color.Blue;
            this.plbVND_USD.Location = new System.Drawing.Point(691, 102);
            this.plbVND_USD.Name = "plbVND_USD";
            this.plbVND_USD.Size = new System.Drawing.Size(150, 28);
            this.plbVND_USD.TabIndex = 15;
            this.plbVND_USD.Text = "VND";
            this.plbVND_USD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.plbVND_USD.TextStringID = 1837;
            // 
            // ptxtMa_Tte
            // 
            this.ptxtMa_Tte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ptxtMa_Tte.CheckTextSearched = false;
            this.ptxtMa_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ptxtMa_Tte.InputMask = ">L";
            this.ptxtMa_Tte.Location = new System.Drawing.Point(663, 106);
            this.ptxtMa_Tte.Name = "plbMa_Tte";
            this.ptxtMa_Tte.OldValue = null;
            this.ptxtMa_Tte.Size = new System.Drawing.Size(22, 20);
            this.ptxtMa_Tte.TabIndex = 14;
            this.ptxtMa_Tte.Text = "V";
            this.ptxtMa_Tte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ptxtMa_Tte.Value = "V";
            // 
            // plbMa_Tte
            // 
            this.plbMa_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plbMa_Tte.Location = new System.Drawing.Point(457, 102);
            this.plbMa_Tte.Name = "plbMa_Tte";
            this.plbMa_Tte.Size = new System.Drawing.Size(200, 28);
            this.plbMa_Tte.TabIndex = 13;
            this.plbMa_Tte.Text = "Loại tiền tệ:";
            this.plbMa_Tte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.plbMa_Tte.TextStringID = 1836;
            // 
            // FormVCD01TKViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "SL_Cuoi_Ky < 0";
            dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.Name = "ReportForms.VCD01Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
