/*
 * Builds a report filtered by a date range and four lookup boxes (Nh_Dt, NVGH, Hd, Km), plus extra
 * filters kept in form-level fields. The constructor seeds the dates from the shared working
 * dates. OnExpression opens a FormVTH03Express dialog and copies its values into those fields.
 * OnMakeReport passes the box values and the fields to VTH03B_Get, saves the date range back and
 * sets DateTimeString. OnSendParameters later writes that string and the filter captions into the
 * report header, and OnShowDetail opens a FormVCT01HDViewer for the selected row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormVTH03BViewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private Controls.TextControl txtTen_Hd;
        private Controls.TextSearch txtMa_Hd;
        private Controls.LabelControl lblMa_Hd;
        private Controls.TextDate txtDen_Ngay;
        private Controls.LabelControl lblDen_Ngay;
        private Controls.TextDate txtTu_Ngay;
        private Controls.LabelControl lblTu_Ngay;
        private Controls.TextControl txtTen_Km;
        private Controls.TextSearch txtMa_Km;
        private Controls.LabelControl lblMa_Km;
        private Controls.TextControl txtTen_Nh_Dt;
        private Controls.TextSearch txtMa_Nh_Dt;
        private Controls.LabelControl lblMa_Nh_Dt;
        private Controls.TextControl txtTen_NVGH;
        private Controls.TextSearch txtMa_NVGH;
        private Controls.LabelControl lblMa_NVGH;

        #region CÁC BIẾN CHUNG TOÀN FORM
        /// <summary>
        /// Filter values shared by OnExpression, which writes them, and by OnMakeReport,
        /// OnShowDetail and OnSendParameters, which read them. They start as DBNull, whose
        /// ToString() is empty, so OnSendParameters adds no header line for them until the dialog
        /// sets a value.
        /// </summary>
        object Ma_Ct_List = System.DBNull.Value;
        object So_Ct1 = System.DBNull.Value;
        object So_Ct2 = System.DBNull.Value;
        object TTien_Nt1 = System.DBNull.Value;
        object TTien_Nt2 = System.DBNull.Value;
        object Ma_Bp = System.DBNull.Value;
        object Ten_Bp = System.DBNull.Value;
        object Ma_NVBH = System.DBNull.Value;
        object Ten_NVBH = System.DBNull.Value;
        object Ma_NVGH = System.DBNull.Value;
        object Ten_NVGH = System.DBNull.Value;
        object Ma_Hd = System.DBNull.Value;
        object Ten_Hd = System.DBNull.Value;
        object Ma_Nh_Dt = System.DBNull.Value;
        object Ten_Nh_Dt = System.DBNull.Value;
        object Ma_Km = System.DBNull.Value;
        object Ten_Km = System.DBNull.Value;
        object Ma_Nx = System.DBNull.Value;
        object Ten_Nx = System.DBNull.Value;
        #endregion
        public FormVTH03BViewer()
        {
            InitializeComponent();
            // This runs after InitializeComponent because that method assigns each date box a
            // Value from resources, which would overwrite these working dates.
            txtTu_Ngay.Value = EZInstance.StartWorkingDate;
            txtDen_Ngay.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each TextSearch code box names a TableName and FieldDisplay and points
        /// TextDisplay at the disabled blue box beside it. The final block adds a row style: bold
        /// black on white where the first character of Nhom_1 is 'A'.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH03BViewer));
            PublicClass.DynamicFontColorClass _Dynamicclass = new PublicClass.DynamicFontColorClass();
            this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtDen_Ngay = new RALNOBEX.Controls.TextDate();
            this.lblDen_Ngay = new RALNOBEX.Controls.LabelControl();
            this.txtTu_Ngay = new RALNOBEX.Controls.TextDate();
            this.lblTu_Ngay = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Km = new RALNOBEX.Controls.TextControl();
            this.txtMa_Km = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Km = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
            this.txtTen_NVGH = new RALNOBEX.Controls.TextControl();
            this.txtMa_NVGH = new RALNOBEX.Controls.TextSearch();
            this.lblMa_NVGH = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_NVGH);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_NVGH);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_NVGH);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Km);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Km);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Km);
            this.ReportContainer.Panel1.Controls.Add(this.txtDen_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.lblDen_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.txtTu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.lblTu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Hd);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(229, 110);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Hd.TabIndex = 7;
            this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "HD.Ten_Hd";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(123, 106);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 4;
            this.txtMa_Hd.TableName = "HD";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Hd.TabIndex = 87;
            this.lblMa_Hd.Text = "Mã HĐ";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 332;
            // 
            // txtDen_Ngay
            // 
            this.txtDen_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtDen_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDen_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDen_Ngay.Location = new System.Drawing.Point(351, 10);
            this.txtDen_Ngay.Mask = "##/##/####";
            this.txtDen_Ngay.Name = "txtDen_Ngay";
            this.txtDen_Ngay.OldValue = null;
            this.txtDen_Ngay.Size = new System.Drawing.Size(100, 20);
            this.txtDen_Ngay.TabIndex = 1;
            this.txtDen_Ngay.Value = resources.GetObject("txtDen_Ngay.Value");
            // 
            // lblDen_Ngay
            // 
            this.lblDen_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDen_Ngay.Location = new System.Drawing.Point(245, 6);
            this.lblDen_Ngay.Name = "lblDen_Ngay";
            this.lblDen_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lblDen_Ngay.TabIndex = 97;
            this.lblDen_Ngay.Text = "Đến ngày";
            this.lblDen_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDen_Ngay.TextStringID = 272;
            // 
            // txtTu_Ngay
            // 
            this.txtTu_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtTu_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTu_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTu_Ngay.Location = new System.Drawing.Point(123, 10);
            this.txtTu_Ngay.Mask = "##/##/####";
            this.txtTu_Ngay.Name = "txtTu_Ngay";
            this.txtTu_Ngay.OldValue = null;
            this.txtTu_Ngay.Size = new System.Drawing.Size(100, 20);
            this.txtTu_Ngay.TabIndex = 0;
            this.txtTu_Ngay.Value = resources.GetObject("txtTu_Ngay.Value");
            // 
            // lblTu_Ngay
            // 
            this.lblTu_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTu_Ngay.Location = new System.Drawing.Point(12, 6);
            this.lblTu_Ngay.Name = "lblTu_Ngay";
            this.lblTu_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lblTu_Ngay.TabIndex = 98;
            this.lblTu_Ngay.Text = "Từ ngày";
            this.lblTu_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTu_Ngay.TextStringID = 273;
            // 
            // txtTen_Km
            // 
            this.txtTen_Km.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Km.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Km.CheckTextSearched = false;
            this.txtTen_Km.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Km.Enabled = false;
            this.txtTen_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Km.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Km.Location = new System.Drawing.Point(229, 142);
            this.txtTen_Km.Name = "txtTen_Km";
            this.txtTen_Km.OldValue = null;
            this.txtTen_Km.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Km.TabIndex = 5;
            this.txtTen_Km.Value = resources.GetObject("txtTen_Km.Value");
            // 
            // txtMa_Km
            // 
            this.txtMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Km.CheckTextSearched = false;
            this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Km.EmptyIsValid = true;
            this.txtMa_Km.FieldDisplay = "Km.Ten_Km";
            this.txtMa_Km.FieldName = "";
            this.txtMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Km.FoundIsValid = true;
            this.txtMa_Km.Location = new System.Drawing.Point(123, 138);
            this.txtMa_Km.MaxLength = 32;
            this.txtMa_Km.Name = "txtMa_Km";
            this.txtMa_Km.OldValue = null;
            this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Km.TabIndex = 5;
            this.txtMa_Km.TableName = "Km";
            this.txtMa_Km.TextDisplay = this.txtTen_Km;
            this.txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Km.Value = resources.GetObject("txtMa_Km.Value");
            // 
            // lblMa_Km
            // 
            this.lblMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Km.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Km.Name = "lblMa_Km";
            this.lblMa_Km.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Km.TabIndex = 105;
            this.lblMa_Km.Text = "Mã KM";
            this.lblMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Km.TextStringID = 427;
            // 
            // txtTen_Nh_Dt
            // 
            this.txtTen_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Dt.CheckTextSearched = false;
            this.txtTen_Nh_Dt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Dt.Enabled = false;
            this.txtTen_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Dt.Location = new System.Drawing.Point(229, 46);
            this.txtTen_Nh_Dt.Name = "txtTen_Nh_Dt";
            this.txtTen_Nh_Dt.OldValue = null;
            this.txtTen_Nh_Dt.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Nh_Dt.TabIndex = 9;
            this.txtTen_Nh_Dt.Value = resources.GetObject("txtTen_Nh_Dt.Value");
            // 
            // txtMa_Nh_Dt
            // 
            this.txtMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Dt.CheckTextSearched = false;
            this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Dt.EmptyIsValid = true;
            this.txtMa_Nh_Dt.FieldDisplay = "Nh_Dt.Ten_Nh_Dt";
            this.txtMa_Nh_Dt.FieldName = "";
            this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Dt.FoundIsValid = true;
            this.txtMa_Nh_Dt.Location = new System.Drawing.Point(123, 42);
            this.txtMa_Nh_Dt.MaxLength = 32;
            this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
            this.txtMa_Nh_Dt.OldValue = null;
            this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Dt.TabIndex = 2;
            this.txtMa_Nh_Dt.TableName = "Nh_Dt";
            this.txtMa_Nh_Dt.TextDisplay = this.txtTen_Nh_Dt;
            this.txtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Dt.Value = resources.GetObject("txtMa_Nh_Dt.Value");
            // 
            // lblMa_Nh_Dt
            // 
            this.lblMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nh_Dt.Location = new System.Drawing.Point(12, 38);
            this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
            this.lblMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Nh_Dt.TabIndex = 108;
            this.lblMa_Nh_Dt.Text = "Mã Nh_Dt";
            this.lblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh_Dt.TextStringID = 425;
            // 
            // txtTen_NVGH
            // 
            this.txtTen_NVGH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_NVGH.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_NVGH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_NVGH.CheckTextSearched = false;
            this.txtTen_NVGH.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_NVGH.Enabled = false;
            this.txtTen_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_NVGH.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_NVGH.Location = new System.Drawing.Point(229, 78);
            this.txtTen_NVGH.Name = "txtTen_NVGH";
            this.txtTen_NVGH.OldValue = null;
            this.txtTen_NVGH.Size = new System.Drawing.Size(670, 13);
            this.txtTen_NVGH.TabIndex = 110;
            this.txtTen_NVGH.Value = resources.GetObject("txtTen_NVGH.Value");
            // 
            // txtMa_NVGH
            // 
            this.txtMa_NVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NVGH.CheckTextSearched = false;
            this.txtMa_NVGH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NVGH.EmptyIsValid = true;
            this.txtMa_NVGH.FieldDisplay = "NVGH.Ten_NvTh";
            this.txtMa_NVGH.FieldName = "";
            this.txtMa_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVGH.FoundIsValid = true;
            this.txtMa_NVGH.Location = new System.Drawing.Point(123, 74);
            this.txtMa_NVGH.MaxLength = 32;
            this.txtMa_NVGH.Name = "txtMa_NVGH";
            this.txtMa_NVGH.OldValue = null;
            this.txtMa_NVGH.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NVGH.TabIndex = 3;
            this.txtMa_NVGH.TableName = "NVGH";
            this.txtMa_NVGH.TextDisplay = this.txtTen_NVGH;
            this.txtMa_NVGH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NVGH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NVGH.Value = resources.GetObject("txtMa_NVGH.Value");
            // 
            // lblMa_NVGH
            // 
            this.lblMa_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_NVGH.Location = new System.Drawing.Point(12, 70);
            this.lblMa_NVGH.Name = "lblMa_NVGH";
            this.lblMa_NVGH.Size = new System.Drawing.Size(100, 28);
            this.lblMa_NVGH.TabIndex = 111;
            this.lblMa_NVGH.Text = "Mã NVGH";
            this.lblMa_NVGH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NVGH.TextStringID = 426;
            // 
            // FormVTH03BViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            _Dynamicclass.DynamicBackColor = System.Drawing.Color.White;
            _Dynamicclass.DynamicFontColor = System.Drawing.Color.Black;
            _Dynamicclass.DynamicFontColorCondition = "SUBSTRING(Nhom_1, 1, 1) = 'A'";
            _Dynamicclass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(_Dynamicclass);
            this.Name = "FormVTH03BViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // The list is cleared first so that calling this method again does not add the two
            // language entries twice.
            this.DynamicLanguageColumns.Clear();
            // c_Ngay is tied to the local language and c_Ngay_Nt to the foreign one.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "c_Ngay"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "c_Ngay_Nt"));
            // Each entry holds a column name, a header text joined with "|", a style name or
            // DBNull, a numeric format or null, a flag and a width in pixels.
            this.LocalColNames = new object[][] {
            new object[] { "Ngay", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(644, true), "Tbdvcs", null, false, 80 },
            new object[] { "c_Ngay", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(1184, false) + "|" + EZInstance.GetTextString(622, true), System.DBNull.Value, null, false, 250 },
            new object[] { "c_Ngay_Nt", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(1184, false) + "|" + EZInstance.GetTextString(623, true), System.DBNull.Value, null, false, 250 },
            new object[] { "SumBy", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(334, true), "Tbdvcs", null, false, 40 },
            new object[] { "So_Luong", EZInstance.GetTextString(335, true), "Tbso_luong", EZInstance.TextNumericFormat.Quantity, false, 90 },
            new object[] { "T_Tien_Nt", EZInstance.GetTextString(1371, true), "Tbso_luong", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
            new object[] { "Gia_Von_Nt", EZInstance.GetTextString(570, true), "Tbso_luong", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
            new object[] { "Loi_Nhuan_Nt", EZInstance.GetTextString(354, true), "Tbso_luong", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
            new object[] { "Ck_Dt_Nt", EZInstance.GetTextString(403, true), "Tbso_luong", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
            new object[] { "Ty_Le_Loi_Nhuan", EZInstance.GetTextString(1372, true), "Tbso_luong", EZInstance.TextNumericFormat.LocalAmount, false, 110 }
            };
            // The base call comes after LocalColNames and DynamicLanguageColumns are filled, so it
            // sees the new definitions.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An empty date box makes no report. Saving the dates here makes the next report screen
            // open with this range.
            if (!(txtTu_Ngay.Value is DateTime) || !(txtDen_Ngay.Value is DateTime))
                return;
            // The range must be saved only after both values are checked as DateTime, since the
            // casts would throw otherwise.
            EZInstance.StartWorkingDate = (DateTime)txtTu_Ngay.Value;
            EZInstance.EndWorkingDate = (DateTime)txtDen_Ngay.Value;
            // Each date is formatted as dd/MM/yyyy with a leading space, between report strings
            // 273 and 1322.
            this.DateTimeString = EZInstance.GetReportString(273) + "  " + String.Format(" {0:dd/MM/yyyy}", (DateTime)txtTu_Ngay.Value) + "  " + EZInstance.GetReportString(1322) + "  " + String.Format(" {0:dd/MM/yyyy}", (DateTime)txtDen_Ngay.Value);

            NorvaVel.ReportDataAccess _ReportClass = new NorvaVel.ReportDataAccess();
            // The arguments are positional and must match VTH03B_Get. Ma_Nh_Dt and Ma_Km go in
            // twice: once from the dialog fields and once from the boxes.
            this.LocalTable = _ReportClass.VTH03B_Get(EZInstance.Subsidiaries, Ma_Ct_List, txtTu_Ngay.Value, txtDen_Ngay.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2,
                Ma_Nh_Dt, txtMa_Km.Value, txtMa_Nh_Dt.Value, txtMa_NVGH.Value, txtMa_Hd.Value, Ma_Bp, Ma_NVBH, Ma_NVGH, Ma_Hd, Ma_Km, Ma_Nx, EZInstance.DefLanguage);
            // LocalTable is set before the base call so the base works on the new rows.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // This reads the grid's current row, which must be bound to a DataRowView.
            DataRow _CurrentDataRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;

            object _Ma_Dvcs = System.DBNull.Value, _Ma_Km = System.DBNull.Value, _Ma_Bp = System.DBNull.Value, _Ma_Sp = System.DBNull.Value;
            // Rows with an empty or DBNull Ngay open no detail.
            if (String.IsNullOrEmpty(_CurrentDataRow["Ngay"].ToString())) return;
            // SumBy decides how the row maps to detail filters. For "Tbdvcs", Ma_Sp becomes the
            // unit, Ngay becomes _Ma_Sp and c_Ngay becomes _Ma_Bp. Otherwise Ngay is the unit,
            // c_Ngay is _Ma_Km and Ma_Sp is _Ma_Sp. Filters not assigned stay DBNull.
            if (_CurrentDataRow["SumBy"].ToString() == "Tbdvcs")
            {
                _Ma_Dvcs = _CurrentDataRow["Ma_Sp"];
                _Ma_Sp = _CurrentDataRow["Ngay"];
                _Ma_Bp = _CurrentDataRow["c_Ngay"];
            }
            else
            {
                _Ma_Dvcs = _CurrentDataRow["Ngay"];
                _Ma_Km = _CurrentDataRow["c_Ngay"];
                _Ma_Sp = _CurrentDataRow["Ma_Sp"];
            }

            // The row values are passed alongside the form-level dialog filters and the box
            // values. The constructor is positional, so the order matters.
            FormVCT01HDViewer _DetailClass = new FormVCT01HDViewer(txtTu_Ngay.Value, txtDen_Ngay.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2,
                Ma_Nh_Dt, Ten_Nh_Dt, _Ma_Dvcs, _Ma_Km, txtMa_NVGH.Value, txtTen_NVGH.Value, txtMa_Nh_Dt.Value, txtTen_Nh_Dt.Value, _Ma_Sp, _Ma_Bp,
                Ma_Bp, Ten_Bp, Ma_NVBH, Ten_NVBH, Ma_NVGH, Ten_NVGH, Ma_Hd, Ten_Hd, Ma_Km, Ten_Km, Ma_Nx, Ten_Nx, CurrencyIndex);
            _DetailClass.TitleText = EZInstance.GetTextString(1423);
            _DetailClass.ReportTitle = EZInstance.GetReportString(1423);
            _DetailClass.ReportFile = "VCT01HD";
            // Show is modeless, so several detail viewers can be open at once.
            _DetailClass.Show();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString holds what the last OnMakeReport set.
            base.StimulReport["c_DateTime"] = DateTimeString;
            // Each optional caption is added only when its code is non-empty. It has the form
            // "label: name (code)", and the name is merged from the display box and the lookup
            // field.
            if (!String.IsNullOrEmpty(txtMa_Nh_Dt.Value.ToString()))
                base.StimulReport["c_Nh_Dt"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(txtTen_Nh_Dt.Value, txtMa_Nh_Dt.GetFieldData("Nh_Dt.Ten_Nh_Dt")) + " (" + txtMa_Nh_Dt.Value + ")";
            if (!String.IsNullOrEmpty(txtMa_Km.Value.ToString()))
                base.StimulReport["c_Km"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(txtTen_Km.Value, txtMa_Km.GetFieldData("Km.Ten_Km")) + " (" + txtMa_Km.Value + ")";
            // These captions use the dialog fields rather than the boxes.
            if (!String.IsNullOrEmpty(Ma_Bp.ToString()))
                base.StimulReport["c_Bp"] = EZInstance.GetReportString(323) + ": " + Ten_Bp + " (" + Ma_Bp + ")";
            if (!String.IsNullOrEmpty(Ma_Hd.ToString()))
                base.StimulReport["c_Hd"] = EZInstance.GetReportString(324) + ": " + Ten_Hd + " (" + Ma_Hd + ")";
            if (!String.IsNullOrEmpty(Ma_NVBH.ToString()))
                base.StimulReport["c_NVBH"] = EZInstance.GetReportString(2079) + ": " + Ten_NVBH + " (" + Ma_NVBH + ")";
            if (!String.IsNullOrEmpty(Ma_NVGH.ToString()))
                base.StimulReport["c_NVGH"] = EZInstance.GetReportString(2080) + ": " + Ten_NVGH + " (" + Ma_NVGH + ")";
        }

        protected override void OnExpression()
        {
            // The base runs before the dialog opens.
            base.OnExpression();
            FormVTH03Express _ExpressClass = new FormVTH03Express();
            _ExpressClass.Ma_Ct_List = Ma_Ct_List;
            _ExpressClass.VoucherNumber1 = So_Ct1;
            _ExpressClass.VoucherNumber2 = So_Ct2;
            _ExpressClass.TTien_Nt1 = TTien_Nt1;
            _ExpressClass.TTien_Nt2 = TTien_Nt2;
            _ExpressClass.DepartmentCode = Ma_Bp;
            _ExpressClass.DepartmentName = Ten_Bp;
            _ExpressClass.SalespersonCode = Ma_NVBH;
            _ExpressClass.SalespersonName = Ten_NVBH;
            _ExpressClass.DeliveryPersonCode = Ma_NVGH;
            _ExpressClass.DeliveryPersonName = Ten_NVGH;
            _ExpressClass.InvoiceCode = Ma_Hd;
            _ExpressClass.InvoiceName = Ten_Hd;
            _ExpressClass.PartnerCode = Ma_Nh_Dt;
            _ExpressClass.PartnerName = Ten_Nh_Dt;
            _ExpressClass.PromotionCode = Ma_Km;
            _ExpressClass.PromotionName = Ten_Km;
            _ExpressClass.WarehouseCode = Ma_Nx;
            _ExpressClass.WarehouseName = Ten_Nx;
            // ShowDialog blocks until the dialog closes. Every value is then copied back whatever
            // the dialog result, and the next OnMakeReport uses them.
            _ExpressClass.ShowDialog();
            Ma_Ct_List = _ExpressClass.Ma_Ct_List;
            So_Ct1 = _ExpressClass.VoucherNumber1;
            So_Ct2 = _ExpressClass.VoucherNumber2;
            TTien_Nt1 = _ExpressClass.TTien_Nt1;
            TTien_Nt2 = _ExpressClass.TTien_Nt2;
            Ma_Bp = _ExpressClass.DepartmentCode;
            Ten_Bp = _ExpressClass.DepartmentName;
            Ma_NVBH = _ExpressClass.SalespersonCode;
            Ten_NVBH = _ExpressClass.SalespersonName;
            Ma_NVGH = _ExpressClass.DeliveryPersonCode;
            Ten_NVGH = _ExpressClass.DeliveryPersonName;
            Ma_Hd = _ExpressClass.InvoiceCode;
            Ten_Hd = _ExpressClass.InvoiceName;
            Ma_Nh_Dt = _ExpressClass.PartnerCode;
            Ten_Nh_Dt = _ExpressClass.PartnerName;
            Ma_Km = _ExpressClass.PromotionCode;
            Ten_Km = _ExpressClass.PromotionName;
            Ma_Nx = _ExpressClass.WarehouseCode;
            Ten_Nx = _ExpressClass.WarehouseName;
        }

    }
}
