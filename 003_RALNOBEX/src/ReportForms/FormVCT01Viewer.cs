/*
 * A report viewer form that filters by warehouse code, item code, a date range and the cboPXDC_Ck
 * option, loads rows through ReportDataAccess.VCT01_Get into LocalTable and leaves display to the
 * base viewer. The default constructor only fills the dates, while the parameterised constructors
 * fill every filter and build the report at once. DoubleQtyCols, set by InitDoubleQuantityCols, is
 * state shared by OnMakeReport, the item Validating handler and the visibility of the two unit
 * boxes. OnMakeReport also produces DateTimeString, which OnSendParameters later passes to
 * StimulReport with the warehouse and item captions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormVCT01Viewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private Controls.TextControl txtTen_Vt;
        private Controls.TextSearch txtMa_Vt;
        private Controls.LabelControl lblMa_Vt;
        private Controls.TextDate dt3;
        private Controls.LabelControl lblNgay_Ct2;
        private Controls.TextDate dt2;
        private Controls.LabelControl lblNgay_Ct1;
        private Controls.TextControl txtTen_Kho;
        private Controls.TextSearch txtMa_Kho;
        private Controls.LabelControl lblMa_Kho;
        private Controls.LabelControl lblTonDK0;
        private Controls.LabelControl lblDvt0;
        private Controls.TextControl txtDvt0;
        private Controls.TextControl txtDvt;
        private Controls.LabelControl lblPXDC_CkNote;
        private Controls.TextOption cboPXDC_Ck;
        private Controls.LabelControl lblPXDC_Ck;
        /// <summary>
        /// The initial true is overwritten in every constructor by InitDoubleQuantityCols, so the
        /// value that counts is the one computed there.
        /// </summary>
        private bool DoubleQtyCols = true;

        /// <summary>
        /// Opens with empty filters and makes no report, so nothing is queried until OnMakeReport
        /// is triggered through the base viewer.
        /// </summary>
        public FormVCT01Viewer()
        {
            InitializeComponent();
            //Set default dates
            dt2.Value = EZInstance.StartWorkingDate;
            dt3.Value = EZInstance.EndWorkingDate;
            // Passing true still hides the unit boxes unless EZInstance.DoubleQuantityColumns is
            // also set.
            InitDoubleQuantityCols(true);
        }

        /// <summary>
        /// Fills every filter and runs the query straight away. Passing false to
        /// InitDoubleQuantityCols forces the single-unit column layout whatever the global setting
        /// is.
        /// </summary>
        public FormVCT01Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2,
            object ps_Ma_Kho, object ps_Ma_Vt, object ps_PXDC_Ck, int pi_Loai_Tte)
        {
            InitializeComponent();
            // CurrencyIndex is assigned before OnMakeReport runs at the end of the constructor.
            CurrencyIndex = pi_Loai_Tte;
            //Set default PXDC_Ck
            cboPXDC_Ck.Value = ps_PXDC_Ck;
            dt2.Value = pd_Ngay_Ct1;
            dt3.Value = pd_Ngay_Ct2;
            txtMa_Vt.Value = ps_Ma_Vt;
            txtMa_Kho.Value = ps_Ma_Kho;
            // The name boxes are read from the lookup records only after the code boxes hold their
            // new values, so the lookup uses the codes passed in.
            txtTen_Vt.Value = txtMa_Vt.GetFieldData("Ten_Vt");
            txtTen_Kho.Value = txtMa_Kho.GetFieldData("Ten_Kho");
            // This must come before OnMakeReport, because OnMakeReport reads DoubleQtyCols to pick
            // its column layout.
            InitDoubleQuantityCols(false);
            OnMakeReport();
        }

        /// <summary>
        /// Same as the constructor above, but it also takes the two unit texts, which become part
        /// of the quantity column captions when the double layout is used.
        /// </summary>
        public FormVCT01Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2,
            object ps_Ma_Kho, object ps_Ma_Vt, object ps_PXDC_Ck,
            object ps_Dvt, object ps_Dvt0,
            int pi_Loai_Tte)
        {
            InitializeComponent();
            CurrencyIndex = pi_Loai_Tte;
            //Set default PXDC_Ck
            cboPXDC_Ck.Value = ps_PXDC_Ck;
            dt2.Value = pd_Ngay_Ct1;
            dt3.Value = pd_Ngay_Ct2;
            txtMa_Vt.Value = ps_Ma_Vt;
            txtMa_Kho.Value = ps_Ma_Kho;
            txtDvt.Value = ps_Dvt;
            txtDvt0.Value = ps_Dvt0;
            txtTen_Vt.Value = txtMa_Vt.GetFieldData("Ten_Vt");
            txtTen_Kho.Value = txtMa_Kho.GetFieldData("Ten_Kho");
            InitDoubleQuantityCols(true);
            OnMakeReport();
        }

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel. The two DynamicFontColors rules draw rows whose Bold field is
        /// 1 in bold and rows where it is 0 in the regular font.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass dynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.txtTen_Vt = new Controls.TextControl();
            this.txtMa_Vt = new Controls.TextSearch();
            this.lblMa_Vt = new Controls.LabelControl();
            this.dt3 = new Controls.TextDate();
            this.lblNgay_Ct2 = new Controls.LabelControl();
            this.dt2 = new Controls.TextDate();
            this.lblNgay_Ct1 = new Controls.LabelControl();
            this.txtTen_Kho = new Controls.TextControl();
            this.txtMa_Kho = new Controls.TextSearch();
            this.lblMa_Kho = new Controls.LabelControl();
            this.lblTonDK0 = new Controls.LabelControl();
            this.lblDvt0 = new Controls.LabelControl();
            this.txtDvt0 = new Controls.TextControl();
            this.txtDvt = new Controls.TextControl();
            this.lblPXDC_CkNote = new Controls.LabelControl();
            this.cboPXDC_Ck = new Controls.TextOption();
            this.lblPXDC_Ck = new Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblPXDC_CkNote);
            this.ReportContainer.Panel1.Controls.Add(this.cboPXDC_Ck);
            this.ReportContainer.Panel1.Controls.Add(this.lblPXDC_Ck);
            this.ReportContainer.Panel1.Controls.Add(this.lblTonDK0);
            this.ReportContainer.Panel1.Controls.Add(this.lblDvt0);
            this.ReportContainer.Panel1.Controls.Add(this.txtDvt0);
            this.ReportContainer.Panel1.Controls.Add(this.txtDvt);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.dt3);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.dt2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Vt);
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_Vt.BackColor = SystemColors.Control;
            this.txtTen_Vt.BorderStyle = BorderStyle.None;
            this.txtTen_Vt.CheckTextSearched = false;
            this.txtTen_Vt.Enabled = false;
            this.txtTen_Vt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtTen_Vt.ForeColor = Color.Blue;
            this.txtTen_Vt.Location = new Point(229, 46);
            this.txtTen_Vt.Name = "txtTen_Vt";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new Size(458, 13);
            this.txtTen_Vt.TabIndex = 5;
            this.txtTen_Vt.Value = resources.GetObject("txtTen_Vt.Value");
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "Ten_Vt";
            this.txtMa_Vt.FieldName = string.Empty;
            this.txtMa_Vt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new Point(123, 42);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new Size(100, 20);
            this.txtMa_Vt.TabIndex = 2;
            this.txtMa_Vt.TableName = "DmVt";
            this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
            this.txtMa_Vt.Validating += new System.ComponentModel.CancelEventHandler(this.txtMa_Vt_Validating);
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMa_Vt.Location = new Point(12, 38);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new Size(100, 28);
            this.lblMa_Vt.TabIndex = 87;
            this.lblMa_Vt.Text = "Item";
            this.lblMa_Vt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 332;
            // 
            // dt3
            // 
            this.dt3.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dt3.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.dt3.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dt3.Location = new Point(351, 74);
            this.dt3.Mask = "00/00/0000";
            this.dt3.Name = "dt3";
            this.dt3.OldValue = null;
            this.dt3.Size = new Size(100, 20);
            this.dt3.TabIndex = 4;
            this.dt3.Value = resources.GetObject("dt3.Value");
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblNgay_Ct2.Location = new Point(245, 70);
            this.lblNgay_Ct2.Name = "lblNgay_Ct2";
            this.lblNgay_Ct2.Size = new Size(100, 28);
            this.lblNgay_Ct2.TabIndex = 97;
            this.lblNgay_Ct2.Text = "To date";
            this.lblNgay_Ct2.TextAlign = ContentAlignment.MiddleRight;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // dt2
            // 
            this.dt2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dt2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.dt2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dt2.Location = new Point(123, 74);
            this.dt2.Mask = "00/00/0000";
            this.dt2.Name = "dt2";
            this.dt2.OldValue = null;
            this.dt2.Size = new Size(100, 20);
            this.dt2.TabIndex = 3;
            this.dt2.Value = resources.GetObject("dt2.Value");
            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblNgay_Ct1.Location = new Point(12, 70);
            this.lblNgay_Ct1.Name = "lblNgay_Ct1";
            this.lblNgay_Ct1.Size = new Size(100, 28);
            this.lblNgay_Ct1.TabIndex = 98;
            this.lblNgay_Ct1.Text = "From date";
            this.lblNgay_Ct1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // txtTen_Kho
            // 
            this.txtTen_Kho.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_Kho.BackColor = SystemColors.Control;
            this.txtTen_Kho.BorderStyle = BorderStyle.None;
            this.txtTen_Kho.CheckTextSearched = false;
            this.txtTen_Kho.Enabled = false;
            this.txtTen_Kho.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtTen_Kho.ForeColor = Color.Blue;
            this.txtTen_Kho.Location = new Point(229, 14);
            this.txtTen_Kho.Name = "txtTen_Kho";
            this.txtTen_Kho.OldValue = null;
            this.txtTen_Kho.Size = new Size(458, 13);
            this.txtTen_Kho.TabIndex = 1;
            this.txtTen_Kho.Value = resources.GetObject("txtTen_Kho.Value");
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Kho.CheckTextSearched = false;
            this.txtMa_Kho.DisabledForeColor = Color.Empty;
            this.txtMa_Kho.EmptyIsValid = true;
            this.txtMa_Kho.FieldDisplay = "Ten_Kho";
            this.txtMa_Kho.FieldName = string.Empty;
            this.txtMa_Kho.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtMa_Kho.FoundIsValid = true;
            this.txtMa_Kho.Location = new Point(123, 10);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new Size(100, 20);
            this.txtMa_Kho.TabIndex = 0;
            this.txtMa_Kho.TableName = "DmKho";
            this.txtMa_Kho.TextDisplay = this.txtTen_Kho;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMa_Kho.Location = new Point(12, 6);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new Size(100, 28);
            this.lblMa_Kho.TabIndex = 108;
            this.lblMa_Kho.Text = "Warehouse";
            this.lblMa_Kho.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 425;
            // 
            // lblTonDK0
            // 
            this.lblTonDK0.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblTonDK0.Location = new Point(709, 71);
            this.lblTonDK0.Name = "lblTonDK0";
            this.lblTonDK0.Size = new Size(100, 28);
            this.lblTonDK0.TabIndex = 111;
            this.lblTonDK0.Text = "Second unit";
            this.lblTonDK0.TextAlign = ContentAlignment.MiddleRight;
            this.lblTonDK0.TextStringID = 1273;
            // 
            // lblDvt0
            // 
            this.lblDvt0.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblDvt0.Location = new Point(476, 70);
            this.lblDvt0.Name = "lblDvt0";
            this.lblDvt0.Size = new Size(100, 28);
            this.lblDvt0.TabIndex = 109;
            this.lblDvt0.Text = "Unit";
            this.lblDvt0.TextAlign = ContentAlignment.MiddleRight;
            this.lblDvt0.TextStringID = 422;
            // 
            // txtDvt0
            // 
            this.txtDvt0.CheckTextSearched = false;
            this.txtDvt0.DisabledForeColor = Color.Empty;
            this.txtDvt0.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtDvt0.Location = new Point(815, 75);
            this.txtDvt0.MaxLength = 20;
            this.txtDvt0.Name = "txtDvt0";
            this.txtDvt0.OldValue = null;
            this.txtDvt0.Size = new Size(100, 20);
            this.txtDvt0.TabIndex = 6;
            this.txtDvt0.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDvt0.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDvt0.Value = resources.GetObject("txtDvt0.Value");
            // 
            // txtDvt
            // 
            this.txtDvt.CheckTextSearched = false;
            this.txtDvt.DisabledForeColor = Color.Empty;
            this.txtDvt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtDvt.Location = new Point(587, 74);
            this.txtDvt.MaxLength = 20;
            this.txtDvt.Name = "txtDvt";
            this.txtDvt.OldValue = null;
            this.txtDvt.Size = new Size(100, 20);
            this.txtDvt.TabIndex = 5;
            this.txtDvt.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDvt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDvt.Value = resources.GetObject("txtDvt.Value");
            // 
            // lblPXDC_CkNote
            // 
            this.lblPXDC_CkNote.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblPXDC_CkNote.ForeColor = Color.Blue;
            this.lblPXDC_CkNote.Location = new Point(843, 6);
            this.lblPXDC_CkNote.Name = "lblPXDC_CkNote";
            this.lblPXDC_CkNote.Size = new Size(150, 28);
            this.lblPXDC_CkNote.TabIndex = 115;
            this.lblPXDC_CkNote.Text = "Options";
            this.lblPXDC_CkNote.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPXDC_CkNote.TextStringID = 1837;
            // 
            // cboPXDC_Ck
            // 
            this.cboPXDC_Ck.CharacterCasing = CharacterCasing.Upper;
            this.cboPXDC_Ck.CheckTextSearched = false;
            this.cboPXDC_Ck.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.cboPXDC_Ck.InputMask = "";
            this.cboPXDC_Ck.Location = new Point(815, 10);
            this.cboPXDC_Ck.Name = "cboPXDC_Ck";
            this.cboPXDC_Ck.OldValue = null;
            this.cboPXDC_Ck.Size = new Size(22, 20);
            this.cboPXDC_Ck.TabIndex = 1;
            this.cboPXDC_Ck.Text = "Center";
            this.cboPXDC_Ck.TextAlign = HorizontalAlignment.Center;
            this.cboPXDC_Ck.Value = "Center";
            // 
            // lblPXDC_Ck
            // 
            this.lblPXDC_Ck.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblPXDC_Ck.Location = new Point(609, 6);
            this.lblPXDC_Ck.Name = "lblPXDC_Ck";
            this.lblPXDC_Ck.Size = new Size(200, 28);
            this.lblPXDC_Ck.TabIndex = 113;
            this.lblPXDC_Ck.Text = "Include transfers";
            this.lblPXDC_Ck.TextAlign = ContentAlignment.MiddleRight;
            this.lblPXDC_Ck.TextStringID = 1836;
            // 
            // FormVCT01Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = Color.White;
            dynamicFontColorClass1.DynamicFontColor = Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Bold = 1";
            dynamicFontColorClass1.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            dynamicFontColorClass2.DynamicBackColor = Color.White;
            dynamicFontColorClass2.DynamicFontColor = Color.Black;
            dynamicFontColorClass2.DynamicFontColorCondition = "Bold = 0";
            dynamicFontColorClass2.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.DynamicFontColors.Add(dynamicFontColorClass2);
            this.Name = "FormVCT01Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The flag is true only when both the caller and EZInstance.DoubleQuantityColumns allow
        /// it. For example, pb_Double true with the global setting false hides all four unit
        /// controls.
        /// </summary>
        private void InitDoubleQuantityCols(bool pb_Double)
        {
            DoubleQtyCols = pb_Double && EZInstance.DoubleQuantityColumns;
            lblDvt0.Visible = DoubleQtyCols;
            txtDvt.Visible = DoubleQtyCols;
            lblTonDK0.Visible = DoubleQtyCols;
            txtDvt0.Visible = DoubleQtyCols;
        }

        /// <summary>
        /// Registers Ten_Vt and Ten_Vt2 as the local and foreign language name columns, then sets
        /// the 13-entry single-unit layout. Each entry holds the field, the caption, the alignment
        /// and the numeric format, or null for text.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Vt"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Vt2"));
            //
            LocalColNames = new object[][]
            {
                new object[]{"Ma_Vt", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true),
                    "Left", null},
                new object[]{"Ten_Vt", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "Center", null},
                new object[]{"Ten_Vt", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "Center", null},
                new object[]{"Ten_Vt2", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "Center", null},
                new object[]{"So_Ct", EZInstance.GetTextString(957, true), "Center", null},
                new object[]{"Ma_Ct", EZInstance.GetTextString(340, true), "Center", null},
                new object[]{"So_Luong", EZInstance.GetTextString(336, true), "Right", EZInstance.TextNumericFormat.LocalPrice},
                new object[]{"Nhap", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(335, true), "Right", EZInstance.TextNumericFormat.Quantity},
                new object[]{"Nhap", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"Xuat", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(335, true), "Right", EZInstance.TextNumericFormat.Quantity},
                new object[]{"Xuat", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{"Ton", EZInstance.GetTextString(1843, false) + " " + EZInstance.GetTextString(335, true), "Right", EZInstance.TextNumericFormat.Quantity},
                new object[]{"Ton", EZInstance.GetTextString(1843, false) + " " + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount}
            };
            //
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Uses the 16-column double layout when DoubleQtyCols is set and either no item code is
        /// entered or the chosen item's Dvt0 field is non-empty. Otherwise it uses the 13-column
        /// layout. For example, an item whose Dvt0 is empty falls back to the single layout even in
        /// double mode.
        /// </summary>
        protected override void OnMakeReport()
        {
            //
            if (DoubleQtyCols && (txtMa_Vt.Text.Equals(string.Empty) ||
                (!txtMa_Vt.GetFieldData("Dvt0").ToString().Equals(string.Empty))))
            {
                // Adds Nhap0, Xuat0 and Ton0 quantity columns. The quantity captions end with the
                // current txtDvt or txtDvt0 text, so those boxes should be filled before this
                // runs.
                this.LocalColNames = new object[][]
                {
                    new object[]{"Ma_Vt", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true),
                        "Left", null},
                    new object[]{"Ten_Vt", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "Center", null},
                    new object[]{"Ten_Vt", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "Center", null},
                    new object[]{"Ten_Vt2", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "Center", null},
                    new object[]{"So_Ct", EZInstance.GetTextString(957, true), "Center", null},
                    new object[]{"Ma_Ct", EZInstance.GetTextString(340, true), "Center", null},
                    new object[]{"So_Luong", EZInstance.GetTextString(336, true), "Right", EZInstance.TextNumericFormat.LocalPrice},
                    new object[]{"Nhap", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(335, false) + " " + txtDvt.Text, "Right", EZInstance.TextNumericFormat.Quantity},
                    new object[]{"Nhap0", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(335, false) + " " + txtDvt0.Text, "Right", EZInstance.TextNumericFormat.Quantity},
                    new object[]{"Nhap", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"Xuat", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(335, false) + " " + txtDvt.Text, "Right", EZInstance.TextNumericFormat.Quantity},
                    new object[]{"Xuat0", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(335, false) + " " + txtDvt0.Text, "Right", EZInstance.TextNumericFormat.Quantity},
                    new object[]{"Xuat", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount} ,
                    new object[]{"Ton", EZInstance.GetTextString(1843, false) + " " + EZInstance.GetTextString(335, false) + " " + txtDvt.Text, "Right", EZInstance.TextNumericFormat.Quantity},
                    new object[]{"Ton0", EZInstance.GetTextString(1843, false) + " " + EZInstance.GetTextString(335, false) + " " + txtDvt0.Text, "Right", EZInstance.TextNumericFormat.Quantity},
                    new object[]{"Ton", EZInstance.GetTextString(1843, false) + " " + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount}
                };
            }
            else
            {
                this.LocalColNames = new object[][]
                {
                    new object[]{"Ma_Vt", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true),
                        "Left", null},
                    new object[]{"Ten_Vt", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "Center", null},
                    new object[]{"Ten_Vt", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "Center", null},
                    new object[]{"Ten_Vt2", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "Center", null},
                    new object[]{"So_Ct", EZInstance.GetTextString(957, true), "Center", null},
                    new object[]{"Ma_Ct", EZInstance.GetTextString(340, true), "Center", null},
                    new object[]{"So_Luong", EZInstance.GetTextString(336, true), "Right", EZInstance.TextNumericFormat.LocalPrice},
                    new object[]{"Nhap", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(335, true), "Right", EZInstance.TextNumericFormat.Quantity},
                    new object[]{"Nhap", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"Xuat", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(335, true), "Right", EZInstance.TextNumericFormat.Quantity},
                    new object[]{"Xuat", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"Ton", EZInstance.GetTextString(1843, false) + " " + EZInstance.GetTextString(335, true), "Right", EZInstance.TextNumericFormat.Quantity},
                    new object[]{"Ton", EZInstance.GetTextString(1843, false) + " " + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount}
                };
            }
            // Calls the base method directly rather than this class's OnGenerateColumns override,
            // which would replace the LocalColNames chosen above with the single layout. The
            // columns are rebuilt even when the date check below returns early.
            base.OnGenerateColumns();
            #region Generate DateTimeString
            // The chosen dates are written back to the global working dates, so the next viewer
            // opened with the default constructor starts from them. If either date box does not
            // hold a DateTime, no report is made.
            if (!(dt2.Value is DateTime) || !(dt3.Value is DateTime))
            {
                // Returning here skips both the query and base.OnMakeReport, so LocalTable keeps
                // whatever it held before.
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)dt2.Value;
            EZInstance.EndWorkingDate = (DateTime)dt3.Value;
            // "{0:d}" formats each date as a short date in the current culture.
            DateTimeString = EZInstance.GetReportString(273) + ": " +
                            string.Format("{0:d}", dt2.Value) + ": " + EZInstance.GetReportString(1322) + ": " +
                            string.Format("{0:d}", dt3.Value);
            #endregion
            #region Execute Query
            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            // The raw Value of each filter box is passed to the query unchanged, including empty
            // codes, so how an empty code is treated is decided by VCT01_Get.
            LocalTable = da.VCT01_Get((object)EZInstance.Subsidiaries,
                dt2.Value, dt3.Value, txtMa_Kho.Value, txtMa_Vt.Value, cboPXDC_Ck.Value,
                (object)EZInstance.DefLanguage);

            #endregion
            // Called only after LocalTable has been replaced, so the base viewer works with the
            // new rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// DateString is always sent. The warehouse and item keys are assigned only when their code
        /// box is non-empty, so an empty code leaves those report variables as they were.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateString"] = DateTimeString;
            //
            if (!string.IsNullOrEmpty(txtMa_Kho.Value.ToString()))
            {
                // Builds the caption as the label text, then the merged local and Ten_Kho2 names,
                // then the code in angle brackets.
                StimulReport["MakhoName"] = EZInstance.GetReportString(365) + ": " +
                                            EZInstance.MergeReportString(txtTen_Kho.Value, txtMa_Kho.GetFieldData("Ten_Kho2")) + " <" +
                                            txtMa_Kho.Value + "> ";
            }

            if (!string.IsNullOrEmpty(txtMa_Vt.Value.ToString()))
            {
                StimulReport["VitriName"] = EZInstance.GetReportString(340) + ": " +
                                            EZInstance.MergeReportString(txtTen_Vt.Value, txtMa_Vt.GetFieldData("Ten_Vt2")) + " <" +
                                            txtMa_Vt.Value + "> ";
                // Dvt and Dvt0 are read from the item record, not from the editable txtDvt and
                // txtDvt0 boxes.
                StimulReport["Dvt"] = txtMa_Vt.GetFieldData("Dvt").ToString();
                StimulReport["Dvt0"] = txtMa_Vt.GetFieldData("Dvt0").ToString();
            }
        }

        /// <summary>
        /// When the item code changes in double mode, this refills both unit boxes from the item
        /// record, overwriting any text typed into them. Clearing the code leaves the unit boxes
        /// unchanged.
        /// </summary>
        private void txtMa_Vt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtMa_Vt.ValueChanged && DoubleQtyCols && !txtMa_Vt.Text.Equals(string.Empty))
            {
                txtDvt.Value = txtMa_Vt.GetFieldData("Dvt");
                txtDvt0.Value = txtMa_Vt.GetFieldData("Dvt0");
            }
        }
    }
}
