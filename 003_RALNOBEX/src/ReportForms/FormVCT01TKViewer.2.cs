/*
 * Shows a movement report for one item and one warehouse over a date range. The user can also
 * choose a primary and a secondary unit of measure. The constructors fill the filter boxes; two of
 * them build the report at once through OnMakeReport. OnMakeReport chooses a column layout from
 * m_IsDoubleQuantity and the chosen item, then copies the dates into EZInstance's working dates.
 * It then loads LocalTable through ReportDataAccess.VCT01_Get and hands off to the base class.
 * OnSendParameters later builds the report header strings from the same boxes.
 * HideDoubleQuantityColumns sets m_IsDoubleQuantity, which also guards the item-code validating
 * handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;
using System.Drawing;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormVCT01TKViewer : FormReportViewer
    {
        private IContainer components;
        private TextControl txtTen_Vt;
        private TextSearch txtMa_Vt;
        private LabelControl lblMa_Vt;
        private TextDate txtNgay_Ct2;
        private LabelControl lblDen_Ngay;
        private TextDate txtNgay_Ct1;
        private LabelControl lblNgay_Ct;
        private TextControl txtTen_Kho;
        private TextSearch txtMa_Kho;
        private LabelControl lblMa_Kho;
        private LabelControl lblTy_Gia;
        private LabelControl label1;
        private TextControl txtDvt0;
        private TextControl txtDvt;
        private LabelControl lblDvt;
        private TextOption txtPXDC_Ck;
        private LabelControl label3;

        //A Quantity columns or one Quantity columns?
        private bool m_IsDoubleQuantity = true;

        //Constructor
        public FormVCT01TKViewer()
        {
            // InitializeComponent must run first: every filter box used below is created there.
            InitializeComponent();

            // The dates start from the global working dates, which OnMakeReport writes back, so a
            // new viewer opens on the last range used. No report is built until the user asks for
            // one.
            txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            txtNgay_Ct2.Value = EZInstance.EndWorkingDate;
            HideDoubleQuantityColumns(true);
        }

        //Constructor
        public FormVCT01TKViewer
            (object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho
            , object ps_Ma_Vt, object ps_PXDC_Ck, int pi_Loai_Tte)
        {
            // Builds the report straight away from the given filters, with the two-unit columns
            // always switched off.
            InitializeComponent();

            // CurrencyIndex is set before OnMakeReport runs at the end of this constructor.
            CurrencyIndex = pi_Loai_Tte;
            txtPXDC_Ck.Value = ps_PXDC_Ck;

            txtNgay_Ct1.Value = pd_Ngay_Ct1;
            txtNgay_Ct2.Value = pd_Ngay_Ct2;
            txtMa_Vt.Value = ps_Ma_Vt;
            txtMa_Kho.Value = ps_Ma_Kho;
            // The names are looked up after the codes are assigned, because GetFieldData reads the
            // record for the code currently in the box.
            txtTen_Vt.Value = txtMa_Vt.GetFieldData("Ten_Vt");
            txtTen_Kho.Value = txtMa_Kho.GetFieldData("Ten_Kho");
            // Passing false makes m_IsDoubleQuantity false whatever the global setting is, so the
            // report built next uses the 13-column single-quantity layout.
            HideDoubleQuantityColumns(false);
            OnMakeReport();
        }

        //Constructor
        public FormVCT01TKViewer
            (object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho
            , object ps_Ma_Vt, object ps_PXDC_Ck, object ps_Dvt, object ps_Dvt0, int pi_Loai_Tte)
        {
            // Same as the constructor above, but it also takes the two unit texts, which become
            // part of the column headers.
            InitializeComponent();

            CurrencyIndex = pi_Loai_Tte;
            txtPXDC_Ck.Value = ps_PXDC_Ck;

            txtNgay_Ct1.Value = pd_Ngay_Ct1;
            txtNgay_Ct2.Value = pd_Ngay_Ct2;
            txtMa_Vt.Value = ps_Ma_Vt;
            txtMa_Kho.Value = ps_Ma_Kho;
            // The units are copied into the boxes as given. Their text is used for the headers of
            // the two-unit layout.
            txtDvt.Value = ps_Dvt;
            txtDvt0.Value = ps_Dvt0;
            txtTen_Vt.Value = txtMa_Vt.GetFieldData("Ten_Vt");
            txtTen_Kho.Value = txtMa_Kho.GetFieldData("Ten_Kho");
            // Passing true keeps the two-unit mode only if EZInstance.DoubleQuantityColumns is on;
            // otherwise the single layout is used.
            HideDoubleQuantityColumns(true);
            OnMakeReport();
        }
        
        //Clean Resource
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose and only if it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Form Designer
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01TKViewer));
            var dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            var dynamicFontColorClass2 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblDen_Ngay = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kho = new RALNOBEX.Controls.TextControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.lblTy_Gia = new RALNOBEX.Controls.LabelControl();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.txtDvt0 = new RALNOBEX.Controls.TextControl();
            this.txtDvt = new RALNOBEX.Controls.TextControl();
            this.lblDvt = new RALNOBEX.Controls.LabelControl();
            this.txtPXDC_Ck = new RALNOBEX.Controls.TextOption();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.label3);
            this.ReportContainer.Panel1.Controls.Add(this.txtPXDC_Ck);
            this.ReportContainer.Panel1.Controls.Add(this.label1);
            this.ReportContainer.Panel1.Controls.Add(this.lblTy_Gia);
            this.ReportContainer.Panel1.Controls.Add(this.lblDvt);
            this.ReportContainer.Panel1.Controls.Add(this.txtDvt0);
            this.ReportContainer.Panel1.Controls.Add(this.txtDvt);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblDen_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Vt);
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Vt.CheckTextSearched = false;
            this.txtTen_Vt.Enabled = false;
            this.txtTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Vt.Location = new System.Drawing.Point(229, 46);
            this.txtTen_Vt.Name = "txtTen_Vt";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Vt.TabIndex = 5;
            this.txtTen_Vt.Value = resources.GetObject("txtTen_Vt.Value");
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
            this.txtMa_Vt.Location = new System.Drawing.Point(123, 42);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 2;
            this.txtMa_Vt.TableName = "VT1020";
            this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
            this.txtMa_Vt.Validating += new System.ComponentModel.CancelEventHandler(this.txtMa_Vt_Validating);
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 38);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Vt.TabIndex = 87;
            this.lblMa_Vt.Text = "Mã vật tư :";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 332;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 74);
            this.txtNgay_Ct2.Mask = "##/##/####";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 4;
            this.txtNgay_Ct2.Value = resources.GetObject("txtNgay_Ct2.Value");
            // 
            // lblDen_Ngay
            // 
            this.lblDen_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDen_Ngay.Location = new System.Drawing.Point(245, 70);
            this.lblDen_Ngay.Name = "lblDen_Ngay";
            this.lblDen_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lblDen_Ngay.TabIndex = 97;
            this.lblDen_Ngay.Text = "Đến ngày :";
            this.lblDen_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDen_Ngay.TextStringID = 272;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 74);
            this.txtNgay_Ct1.Mask = "##/##/####";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 3;
            this.txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");
            // 
            // lblNgay_Ct
            // 
            this.lblNgay_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct.Location = new System.Drawing.Point(12, 70);
            this.lblNgay_Ct.Name = "lblNgay_Ct";
            this.lblNgay_Ct.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct.TabIndex = 98;
            this.lblNgay_Ct.Text = "Từ ngày :";
            this.lblNgay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct.TextStringID = 273;
            // 
            // txtTen_Kho
            // 
            this.txtTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Kho.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Kho.CheckTextSearched = false;
            this.txtTen_Kho.Enabled = false;
            this.txtTen_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Kho.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kho.Location = new System.Drawing.Point(229, 14);
            this.txtTen_Kho.Name = "txtTen_Kho";
            this.txtTen_Kho.OldValue = null;
            this.txtTen_Kho.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Kho.TabIndex = 1;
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
            this.txtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho.FoundIsValid = true;
            this.txtMa_Kho.Location = new System.Drawing.Point(123, 10);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kho.TabIndex = 0;
            this.txtMa_Kho.TableName = "KHO1010";
            this.txtMa_Kho.TextDisplay = this.txtTen_Kho;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Kho.Location = new System.Drawing.Point(12, 6);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Kho.TabIndex = 108;
            this.lblMa_Kho.Text = "Mã kho :";
            this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 425;
            // 
            // lblTy_Gia
            // 
            this.lblTy_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTy_Gia.Location = new System.Drawing.Point(709, 71);
            this.lblTy_Gia.Name = "lblTy_Gia";
            this.lblTy_Gia.Size = new System.Drawing.Size(100, 28);
            this.lblTy_Gia.TabIndex = 111;
            this.lblTy_Gia.Text = "Tỷ giá :";
            this.lblTy_Gia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTy_Gia.TextStringID = 1273;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(609, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 28);
            this.label1.TabIndex = 113;
            this.label1.Text = "Dvt số 2 :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.TextStringID = 1836;
            // 
            // txtDvt0
            // 
            this.txtDvt0.CheckTextSearched = false;
            this.txtDvt0.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDvt0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDvt0.Location = new System.Drawing.Point(815, 75);
            this.txtDvt0.MaxLength = 20;
            this.txtDvt0.Name = "txtDvt0";
            this.txtDvt0.OldValue = null;
            this.txtDvt0.Size = new System.Drawing.Size(100, 20);
            this.txtDvt0.TabIndex = 6;
            this.txtDvt0.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDvt0.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDvt0.Value = resources.GetObject("txtDvt0.Value");
            // 
            // txtDvt
            // 
            this.txtDvt.CheckTextSearched = false;
            this.txtDvt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDvt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDvt.Location = new System.Drawing.Point(587, 74);
            this.txtDvt.MaxLength = 20;
            this.txtDvt.Name = "txtDvt";
            this.txtDvt.OldValue = null;
            this.txtDvt.Size = new System.Drawing.Size(100, 20);
            this.txtDvt.TabIndex = 5;
            this.txtDvt.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDvt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDvt.Value = resources.GetObject("txtDvt.Value");
            // 
            // lblDvt
            // 
            this.lblDvt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDvt.Location = new System.Drawing.Point(476, 70);
            this.lblDvt.Name = "lblDvt";
            this.lblDvt.Size = new System.Drawing.Size(100, 28);
            this.lblDvt.TabIndex = 109;
            this.lblDvt.Text = "Dvt gốc :";
            this.lblDvt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDvt.TextStringID = 422;
            // 
            // txtPXDC_Ck
            // 
            this.txtPXDC_Ck.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPXDC_Ck.CheckTextSearched = false;
            this.txtPXDC_Ck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPXDC_Ck.InputMask = "X";
            this.txtPXDC_Ck.Location = new System.Drawing.Point(815, 10);
            this.txtPXDC_Ck.Name = "txtPXDC_Ck";
            this.txtPXDC_Ck.OldValue = null;
            this.txtPXDC_Ck.Size = new System.Drawing.Size(22, 20);
            this.txtPXDC_Ck.TabIndex = 1;
            this.txtPXDC_Ck.Text = "0";
            this.txtPXDC_Ck.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPXDC_Ck.Value = "0";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(843, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 28);
            this.label3.TabIndex = 115;
            this.label3.Text = "VTHH đã chiết khấu";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 1837;
            // 
            // FormVCT01TKViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Qty = 0 And Dvt0_Qty = 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass2.DynamicFontColorCondition = "Ton0 >= 0 And Ton < 0";
            dynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.DynamicFontColors.Add(dynamicFontColorClass2);
            this.Name = "FormVCT01TKViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// Hide or show double quantity columns.
        /// </summary>
        private void HideDoubleQuantityColumns(bool pb_Hide)
        {
            // Despite the parameter name, true can show the controls and false always hides them.
            // Example: with the global setting on, passing true makes all four controls visible
            // and sets the flag true; passing false hides them and sets it false.
            m_IsDoubleQuantity = pb_Hide && EZInstance.DoubleQuantityColumns;
            lblDvt.Visible = m_IsDoubleQuantity;
            txtDvt.Visible = m_IsDoubleQuantity;
            lblTy_Gia.Visible = m_IsDoubleQuantity;
            txtDvt0.Visible = m_IsDoubleQuantity;
        }

        //Create Local Columns
        protected override void OnGenerateColumns()
        {
            //B-Create local column
            DynamicLanguageColumns.Clear();
            // The warehouse name column is registered for both the local and the foreign interface
            // language.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField
                (EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Kho"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField
                (EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Kho"));

            // Each row holds the field name, a header built from two text-string IDs joined by
            // "/", the alignment "R" or "L", and a numeric format or null.
            LocalColNames = new [] {
        /* 0*/new object[] { "Ngay_Ct", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true), "R", null },
        /* 1*/new object[] { "So_Ct", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true), "L", null },
        /* 2*/new object[] { "Dien_Giai", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), "L", null },
		/* 3*/new object[] { "Ten_Nx", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, true), "L", null },
		/* 4*/new object[] { "Nhom_Vt", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(327, true), "L", null },
		/* 5*/new object[] { "Ma_Kho", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true), "L", null },
		/* 6*/new object[] { "Ten_Kho", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(623, true), "L", null },
		/* 7*/new object[] { "Ma_Vt", EZInstance.GetTextString(340, true), "L", null },
		/* 8*/new object[] { "Qty", EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(412, true), "R", EZInstance.TextNumericFormat.Quantity },
        /* 9*/new object[] { "Qty0", EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(1901, true), "R", EZInstance.TextNumericFormat.Quantity },
        /*10*/new object[] { "Ton", EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(1412, true), "R", EZInstance.TextNumericFormat.Quantity },
		/*11*/new object[] { "Ten_Vt", EZInstance.GetTextString(359, true), "L", null },
		/*12*/new object[] { "Ten_Vt_A", EZInstance.GetTextString(360, true), "R", null }};
            //E-Create local column

            //Default local column
            base.OnGenerateColumns();
        }

        //Make Report Data
        protected override void OnMakeReport()
        {
            #region -- Generate Columns --
            // The two-unit layout is used when two-unit mode is on and either no item code is
            // entered or the entered item has a non-empty Dvt0. Example: an item whose Dvt0 is
            // empty falls to the 13-column layout even in two-unit mode.
            if (m_IsDoubleQuantity && (txtMa_Vt.Text.Equals(string.Empty)
                || !txtMa_Vt.GetFieldData("Dvt0").ToString().Equals(string.Empty)))
            {
                // Each quantity appears twice, once headed with the txtDvt text and once with the
                // txtDvt0 text, which makes 16 columns.
                LocalColNames = new [] {
                /* 0*/new object[] { "Ngay_Ct", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true), "R", null },
                /* 1*/new object[] { "So_Ct", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true), "L", null },
                /* 2*/new object[] { "Dien_Giai", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), "L", null },
				/* 3*/new object[] { "Ten_Nx", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, true), "L", null },
				/* 4*/new object[] { "Nhom_Vt", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(327, true), "L", null },
				/* 5*/new object[] { "Ma_Kho", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true), "L", null },
				/* 6*/new object[] { "Ten_Kho", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(623, true), "L", null },
				/* 7*/new object[] { "Ma_Vt", EZInstance.GetTextString(340, true), "L", null },
				/* 8*/new object[] { "Qty", EZInstance.GetTextString(412, false) + "/" + txtDvt.Text, "R", EZInstance.TextNumericFormat.Quantity },
				/* 9*/new object[] { "Qty_Get", EZInstance.GetTextString(412, false) + "/" + txtDvt0.Text, "R", EZInstance.TextNumericFormat.Quantity },
                /*10*/new object[] { "Qty0", EZInstance.GetTextString(1901, false) + "/" + txtDvt.Text, "R", EZInstance.TextNumericFormat.Quantity },
                /*11*/new object[] { "Qty0_Get", EZInstance.GetTextString(1901, false) + "/" + txtDvt0.Text, "R", EZInstance.TextNumericFormat.Quantity },
                /*12*/new object[] { "Ton", EZInstance.GetTextString(1412, false) + "/" + txtDvt.Text, "R", EZInstance.TextNumericFormat.Quantity },
                /*13*/new object[] { "Ton0", EZInstance.GetTextString(1412, false) + "/" + txtDvt0.Text, "R", EZInstance.TextNumericFormat.Quantity },
		        /*14*/new object[] { "Ten_Vt", EZInstance.GetTextString(359, true), "L", null },
		        /*15*/new object[] { "Ten_Vt_A", EZInstance.GetTextString(360, true), "R", null }};
            }
            else
            {
                LocalColNames = new [] {
        /* 0*/new object[] { "Ngay_Ct", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true), "R", null },
        /* 1*/new object[] { "So_Ct", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true), "L", null },
        /* 2*/new object[] { "Dien_Giai", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), "L", null },
		/* 3*/new object[] { "Ten_Nx", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, true), "L", null },
		/* 4*/new object[] { "Nhom_Vt", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(327, true), "L", null },
		/* 5*/new object[] { "Ma_Kho", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true), "L", null },
		/* 6*/new object[] { "Ten_Kho", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(623, true), "L", null },
		/* 7*/new object[] { "Ma_Vt", EZInstance.GetTextString(340, true), "L", null },
		/* 8*/new object[] { "Qty", EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(412, true), "R", EZInstance.TextNumericFormat.Quantity },
        /* 9*/new object[] { "Qty0", EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(1901, true), "R", EZInstance.TextNumericFormat.Quantity },
        /*10*/new object[] { "Ton", EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(1412, true), "R", EZInstance.TextNumericFormat.Quantity },
		/*11*/new object[] { "Ten_Vt", EZInstance.GetTextString(359, true), "L", null },
		/*12*/new object[] { "Ten_Vt_A", EZInstance.GetTextString(360, true), "R", null }};
            }
            #endregion
            
            // Columns are rebuilt before the date check, so the layout reflects the current
            // filters even when no data is loaded.
            base.OnGenerateColumns();

            // If either date box does not hold a DateTime, no report is made.
            if (!(txtNgay_Ct1.Value is DateTime) || !(txtNgay_Ct2.Value is DateTime))
            {
                // Returning here leaves LocalTable and the global working dates untouched and
                // skips base.OnMakeReport.
                return;
            }
            // The dates are stored globally so the default constructor reuses them.
            EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;

            // DateTimeString keeps the header text for OnSendParameters. Both dates are formatted
            // as day/month/year.
            DateTimeString = EZInstance.GetReportString(273) + " : "
                + string.Format("{0:dd/MM/yyyy}", txtNgay_Ct1.Value)
                + " " + EZInstance.GetReportString(1322) + " : "
                + string.Format("{0:dd/MM/yyyy}", txtNgay_Ct2.Value);

            var lda_Data = new ReportDataAccess();

            // The raw Values of the warehouse, item and flag boxes are passed as entered,
            // including empty codes.
            LocalTable = lda_Data.VCT01_Get
                (EZInstance.Subsidiaries
                , txtNgay_Ct1.Value, txtNgay_Ct2.Value
                , txtMa_Kho.Value, txtMa_Vt.Value, txtPXDC_Ck.Value
                , EZInstance.DefLanguage);

            // The base report step runs only after LocalTable has been replaced.
            base.OnMakeReport();
        }

        //Send Parameters && Some Control To Report Exporter
        protected override void OnSendParameters()
        {
            // DateTimeString is set only by OnMakeReport, and only when both dates held a
            // DateTime.
            StimulReport["TGian_Tung"] = DateTimeString;

            // The warehouse header line is set only when a warehouse code is entered; otherwise
            // the Kho_Tung key is not assigned here.
            if (!string.IsNullOrEmpty(txtMa_Kho.Value.ToString()))
            {
                // The local and alternative warehouse names are merged, with the code appended in
                // parentheses.
                StimulReport["Kho_Tung"] = EZInstance.GetReportString(365) + ": " 
                    + EZInstance.MergeReportString(txtTen_Kho.Value
                    , txtMa_Kho.GetFieldData("Ten_Kho_A"))
                    + " (" + txtMa_Kho.Value + ")";
            }

            // The item header and unit keys are set only when an item code is entered.
            if (!string.IsNullOrEmpty(txtMa_Vt.Value.ToString()))
            {
                StimulReport["Vt_Tung"] = EZInstance.GetReportString(340) + ": "
                    + EZInstance.MergeReportString(txtTen_Vt.Value
                    , txtMa_Vt.GetFieldData("Ten_Vt_A"))
                    + " (" + txtMa_Vt.Value + ")";

                // These units come from the item's own record, not from the editable txtDvt and
                // txtDvt0 boxes.
                StimulReport["Dvt"] = txtMa_Vt.GetFieldData("Dvt").ToString();
                StimulReport["Dvt0"] = txtMa_Vt.GetFieldData("Dvt0").ToString();
            }
        }

        //On Validating Stock Code
        private void txtMa_Vt_Validating(object sender, CancelEventArgs e)
        {
            // The unit boxes are refilled only when the item code changed, two-unit mode is on and
            // the code is not empty; otherwise the units typed by the user stay as they are.
            if (txtMa_Vt.ValueChanged && (m_IsDoubleQuantity)
                && !txtMa_Vt.Text.Equals(string.Empty))
            {
                txtDvt.Value = txtMa_Vt.GetFieldData("Dvt");
                txtDvt0.Value = txtMa_Vt.GetFieldData("Dvt0");
            }
        }
	}
}
