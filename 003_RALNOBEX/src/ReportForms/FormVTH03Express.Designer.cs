using System.Windows.Forms;
namespace RALNOBEX.ReportForms
{
    partial class FormVTH03Express
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH03Express));
            this.lblNhomClw = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.txtTTien_Nt1 = new RALNOBEX.Controls.TextNumeric();
            this.txtTTien_Nt2 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextControl();
            this.txtMa_HdSearch = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtMa_BpSearch = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.lblMa_Km = new RALNOBEX.Controls.LabelControl();
            this.txtMa_KmSearch = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Km = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.btnClose = new RALNOBEX.Controls.BtnControl();
            this.txtMa_Ct_List = new RALNOBEX.Controls.TextControl();
            this.lblMa_Ct_List = new RALNOBEX.Controls.LabelControl();
            this.lblLoai_Hd_In = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NxSearch = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nx = new RALNOBEX.Controls.TextControl();
            this.txtTen_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nh_DtSearch = new RALNOBEX.Controls.TextSearch();
            this.lblNhomDt = new RALNOBEX.Controls.LabelControl();
            this.txtTen_NVBH = new RALNOBEX.Controls.TextControl();
            this.txtTen_NVGH = new RALNOBEX.Controls.TextControl();
            this.txtMa_NVBHSearch = new RALNOBEX.Controls.TextSearch();
            this.lblMa_NVBH = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NVGHSearch = new RALNOBEX.Controls.TextSearch();
            this.lblMa_NVGH = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // lblNhomClw
            // 
            this.lblNhomClw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNhomClw.Location = new System.Drawing.Point(12, 47);
            this.lblNhomClw.Name = "lblNhomClw";
            this.lblNhomClw.Size = new System.Drawing.Size(108, 28);
            this.lblNhomClw.TabIndex = 2;
            this.lblNhomClw.Text = "SO_CTU_TU";
            this.lblNhomClw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNhomClw.TextStringID = 341;
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct1.Location = new System.Drawing.Point(126, 51);
            this.txtSo_Ct1.MaxLength = 20;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 3;
            this.txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_Ct1.Value = resources.GetObject("txtSo_Ct1.Value");
            // 
            // lblSo_Ct2
            // 
            this.lblSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Ct2.Location = new System.Drawing.Point(236, 47);
            this.lblSo_Ct2.Name = "lblSo_Ct2";
            this.lblSo_Ct2.Size = new System.Drawing.Size(108, 28);
            this.lblSo_Ct2.TabIndex = 4;
            this.lblSo_Ct2.Text = "ĐẾN";
            this.lblSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Ct2.TextStringID = 342;
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct2.Location = new System.Drawing.Point(350, 51);
            this.txtSo_Ct2.MaxLength = 20;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 5;
            this.txtSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_Ct2.Value = resources.GetObject("txtSo_Ct2.Value");
            // 
            // txtTTien_Nt1
            // 
            this.txtTTien_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTTien_Nt1.Location = new System.Drawing.Point(126, 83);
            this.txtTTien_Nt1.Name = "txtTTien_Nt1";
            this.txtTTien_Nt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTTien_Nt1.OldValue = null;
            this.txtTTien_Nt1.Size = new System.Drawing.Size(100, 20);
            this.txtTTien_Nt1.TabIndex = 7;
            this.txtTTien_Nt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTien_Nt1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTTien_Nt1.Value = resources.GetObject("txtTTien_Nt1.Value");
            // 
            // txtTTien_Nt2
            // 
            this.txtTTien_Nt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTTien_Nt2.Location = new System.Drawing.Point(350, 83);
            this.txtTTien_Nt2.Name = "txtTTien_Nt2";
            this.txtTTien_Nt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTTien_Nt2.OldValue = null;
            this.txtTTien_Nt2.Size = new System.Drawing.Size(100, 20);
            this.txtTTien_Nt2.TabIndex = 9;
            this.txtTTien_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTTien_Nt2.Value = resources.GetObject("txtTTien_Nt2.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 28);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "TU_NGAY";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1434;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(236, 79);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 28);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "ĐẾN";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 342;
            // 
            // labelControl5
            // 
            this.labelControl5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 114);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(542, 2);
            this.labelControl5.TabIndex = 10;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.Enabled = false;
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Hd.Location = new System.Drawing.Point(232, 130);
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(322, 13);
            this.txtMa_Hd.TabIndex = 13;
            this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            // 
            // txtMa_HdSearch
            // 
            this.txtMa_HdSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_HdSearch.CheckTextSearched = false;
            this.txtMa_HdSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_HdSearch.EmptyIsValid = true;
            this.txtMa_HdSearch.FieldDisplay = "Ten_Hd";
            this.txtMa_HdSearch.FieldName = "";
            this.txtMa_HdSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_HdSearch.Location = new System.Drawing.Point(126, 126);
            this.txtMa_HdSearch.MaxLength = 32;
            this.txtMa_HdSearch.Name = "txtMa_HdSearch";
            this.txtMa_HdSearch.OldValue = null;
            this.txtMa_HdSearch.Size = new System.Drawing.Size(100, 20);
            this.txtMa_HdSearch.TabIndex = 12;
            this.txtMa_HdSearch.TableName = "dmHd";
            this.txtMa_HdSearch.TextDisplay = this.txtMa_Hd;
            this.txtMa_HdSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_HdSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_HdSearch.Value = resources.GetObject("txtMa_HdSearch.Value");
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 122);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Hd.TabIndex = 11;
            this.lblMa_Hd.Text = "MA_HD";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 324;
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 154);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Bp.TabIndex = 14;
            this.lblMa_Bp.Text = "MA_BP";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 323;
            // 
            // txtMa_BpSearch
            // 
            this.txtMa_BpSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_BpSearch.CheckTextSearched = false;
            this.txtMa_BpSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_BpSearch.EmptyIsValid = true;
            this.txtMa_BpSearch.FieldDisplay = "Ten_1";
            this.txtMa_BpSearch.FieldName = "";
            this.txtMa_BpSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_BpSearch.Location = new System.Drawing.Point(126, 158);
            this.txtMa_BpSearch.MaxLength = 32;
            this.txtMa_BpSearch.Name = "txtMa_BpSearch";
            this.txtMa_BpSearch.OldValue = null;
            this.txtMa_BpSearch.Size = new System.Drawing.Size(100, 20);
            this.txtMa_BpSearch.TabIndex = 15;
            this.txtMa_BpSearch.TableName = "dmBp";
            this.txtMa_BpSearch.TextDisplay = this.txtTen_Bp;
            this.txtMa_BpSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_BpSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_BpSearch.Value = resources.GetObject("txtMa_BpSearch.Value");
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(232, 162);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(322, 13);
            this.txtTen_Bp.TabIndex = 16;
            this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
            // 
            // lblMa_Km
            // 
            this.lblMa_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Km.Location = new System.Drawing.Point(12, 280);
            this.lblMa_Km.Name = "lblMa_Km";
            this.lblMa_Km.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Km.TabIndex = 26;
            this.lblMa_Km.Text = "MA_KM";
            this.lblMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Km.TextStringID = 363;
            // 
            // txtMa_KmSearch
            // 
            this.txtMa_KmSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_KmSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_KmSearch.CheckTextSearched = false;
            this.txtMa_KmSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_KmSearch.EmptyIsValid = true;
            this.txtMa_KmSearch.FieldDisplay = "Ten_Km";
            this.txtMa_KmSearch.FieldName = "";
            this.txtMa_KmSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_KmSearch.Location = new System.Drawing.Point(126, 284);
            this.txtMa_KmSearch.MaxLength = 32;
            this.txtMa_KmSearch.Name = "txtMa_KmSearch";
            this.txtMa_KmSearch.OldValue = null;
            this.txtMa_KmSearch.Size = new System.Drawing.Size(100, 20);
            this.txtMa_KmSearch.TabIndex = 27;
            this.txtMa_KmSearch.TableName = "dmKm";
            this.txtMa_KmSearch.TextDisplay = this.txtTen_Km;
            this.txtMa_KmSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_KmSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_KmSearch.Value = resources.GetObject("txtMa_KmSearch.Value");
            // 
            // txtTen_Km
            // 
            this.txtTen_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Km.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Km.CheckTextSearched = false;
            this.txtTen_Km.Enabled = false;
            this.txtTen_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Km.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Km.Location = new System.Drawing.Point(232, 288);
            this.txtTen_Km.Name = "txtTen_Km";
            this.txtTen_Km.OldValue = null;
            this.txtTen_Km.Size = new System.Drawing.Size(322, 13);
            this.txtTen_Km.TabIndex = 28;
            this.txtTen_Km.Value = resources.GetObject("txtTen_Km.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 347);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(542, 2);
            this.labelControl3.TabIndex = 32;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(434, 361);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 34;
            this.btnOK.Text = "bỏ qua";
            this.btnOK.TextStringID = 517;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(308, 361);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 23);
            this.btnClose.TabIndex = 33;
            this.btnClose.Text = "đồng ý";
            this.btnClose.TextStringID = 275;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtMa_Ct_List
            // 
            this.txtMa_Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ct_List.CheckTextSearched = false;
            this.txtMa_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ct_List.Location = new System.Drawing.Point(126, 19);
            this.txtMa_Ct_List.MaxLength = 128;
            this.txtMa_Ct_List.Name = "txtMa_Ct_List";
            this.txtMa_Ct_List.OldValue = null;
            this.txtMa_Ct_List.Size = new System.Drawing.Size(428, 20);
            this.txtMa_Ct_List.TabIndex = 1;
            this.txtMa_Ct_List.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ct_List.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ct_List.Value = resources.GetObject("txtMa_Ct_List.Value");
            // 
            // lblMa_Ct_List
            // 
            this.lblMa_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ct_List.Location = new System.Drawing.Point(12, 15);
            this.lblMa_Ct_List.Name = "lblMa_Ct_List";
            this.lblMa_Ct_List.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Ct_List.TabIndex = 0;
            this.lblMa_Ct_List.Text = "DMCHUNG";
            this.lblMa_Ct_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ct_List.TextStringID = 1433;
            // 
            // lblLoai_Hd_In
            // 
            this.lblLoai_Hd_In.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLoai_Hd_In.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLoai_Hd_In.Location = new System.Drawing.Point(12, 312);
            this.lblLoai_Hd_In.Name = "lblLoai_Hd_In";
            this.lblLoai_Hd_In.Size = new System.Drawing.Size(108, 28);
            this.lblLoai_Hd_In.TabIndex = 29;
            this.lblLoai_Hd_In.Text = "MA_NX";
            this.lblLoai_Hd_In.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Hd_In.TextStringID = 364;
            // 
            // txtMa_NxSearch
            // 
            this.txtMa_NxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_NxSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NxSearch.CheckTextSearched = false;
            this.txtMa_NxSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NxSearch.EmptyIsValid = true;
            this.txtMa_NxSearch.FieldDisplay = "Ten_Nx";
            this.txtMa_NxSearch.FieldName = "";
            this.txtMa_NxSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NxSearch.Location = new System.Drawing.Point(126, 316);
            this.txtMa_NxSearch.MaxLength = 32;
            this.txtMa_NxSearch.Name = "txtMa_NxSearch";
            this.txtMa_NxSearch.OldValue = null;
            this.txtMa_NxSearch.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NxSearch.TabIndex = 30;
            this.txtMa_NxSearch.TableName = "dmNx";
            this.txtMa_NxSearch.TextDisplay = this.txtTen_Nx;
            this.txtMa_NxSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NxSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NxSearch.Value = resources.GetObject("txtMa_NxSearch.Value");
            // 
            // txtTen_Nx
            // 
            this.txtTen_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Nx.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nx.CheckTextSearched = false;
            this.txtTen_Nx.Enabled = false;
            this.txtTen_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nx.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nx.Location = new System.Drawing.Point(232, 320);
            this.txtTen_Nx.Name = "txtTen_Nx";
            this.txtTen_Nx.OldValue = null;
            this.txtTen_Nx.Size = new System.Drawing.Size(322, 13);
            this.txtTen_Nx.TabIndex = 31;
            this.txtTen_Nx.Value = resources.GetObject("txtTen_Nx.Value");
            // 
            // txtTen_Nh_Dt
            // 
            this.txtTen_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Dt.CheckTextSearched = false;
            this.txtTen_Nh_Dt.Enabled = false;
            this.txtTen_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Dt.Location = new System.Drawing.Point(232, 256);
            this.txtTen_Nh_Dt.Name = "txtTen_Nh_Dt";
            this.txtTen_Nh_Dt.OldValue = null;
            this.txtTen_Nh_Dt.Size = new System.Drawing.Size(322, 13);
            this.txtTen_Nh_Dt.TabIndex = 25;
            this.txtTen_Nh_Dt.Value = resources.GetObject("txtTen_Nh_Dt.Value");
            // 
            // txtMa_Nh_DtSearch
            // 
            this.txtMa_Nh_DtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Nh_DtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_DtSearch.CheckTextSearched = false;
            this.txtMa_Nh_DtSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_DtSearch.EmptyIsValid = true;
            this.txtMa_Nh_DtSearch.FieldDisplay = "Ten_1";
            this.txtMa_Nh_DtSearch.FieldName = "";
            this.txtMa_Nh_DtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_DtSearch.FoundIsValid = true;
            this.txtMa_Nh_DtSearch.Location = new System.Drawing.Point(126, 252);
            this.txtMa_Nh_DtSearch.MaxLength = 32;
            this.txtMa_Nh_DtSearch.Name = "txtMa_Nh_DtSearch";
            this.txtMa_Nh_DtSearch.OldValue = null;
            this.txtMa_Nh_DtSearch.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_DtSearch.TabIndex = 24;
            this.txtMa_Nh_DtSearch.TableName = "dmNH9";
            this.txtMa_Nh_DtSearch.TextDisplay = this.txtTen_Nh_Dt;
            this.txtMa_Nh_DtSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_DtSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_DtSearch.Value = resources.GetObject("txtMa_Nh_DtSearch.Value");
            // 
            // lblNhomDt
            // 
            this.lblNhomDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNhomDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNhomDt.Location = new System.Drawing.Point(12, 248);
            this.lblNhomDt.Name = "lblNhomDt";
            this.lblNhomDt.Size = new System.Drawing.Size(100, 28);
            this.lblNhomDt.TabIndex = 23;
            this.lblNhomDt.Text = "NH_DT";
            this.lblNhomDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNhomDt.TextStringID = 1040;
            // 
            // txtTen_NVBH
            // 
            this.txtTen_NVBH.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_NVBH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_NVBH.CheckTextSearched = false;
            this.txtTen_NVBH.Enabled = false;
            this.txtTen_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_NVBH.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_NVBH.Location = new System.Drawing.Point(232, 194);
            this.txtTen_NVBH.Name = "txtTen_NVBH";
            this.txtTen_NVBH.OldValue = null;
            this.txtTen_NVBH.Size = new System.Drawing.Size(322, 13);
            this.txtTen_NVBH.TabIndex = 19;
            this.txtTen_NVBH.Value = resources.GetObject("txtTen_NVBH.Value");
            // 
            // txtTen_NVGH
            // 
            this.txtTen_NVGH.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_NVGH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_NVGH.CheckTextSearched = false;
            this.txtTen_NVGH.Enabled = false;
            this.txtTen_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_NVGH.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_NVGH.Location = new System.Drawing.Point(232, 226);
            this.txtTen_NVGH.Name = "txtTen_NVGH";
            this.txtTen_NVGH.OldValue = null;
            this.txtTen_NVGH.Size = new System.Drawing.Size(322, 13);
            this.txtTen_NVGH.TabIndex = 22;
            this.txtTen_NVGH.Value = resources.GetObject("txtTen_NVGH.Value");
            // 
            // txtMa_NVBHSearch
            // 
            this.txtMa_NVBHSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NVBHSearch.CheckTextSearched = false;
            this.txtMa_NVBHSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NVBHSearch.EmptyIsValid = true;
            this.txtMa_NVBHSearch.FieldDisplay = "ten_nvbh";
            this.txtMa_NVBHSearch.FieldName = "";
            this.txtMa_NVBHSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVBHSearch.FoundIsValid = true;
            this.txtMa_NVBHSearch.Location = new System.Drawing.Point(126, 190);
            this.txtMa_NVBHSearch.MaxLength = 32;
            this.txtMa_NVBHSearch.Name = "txtMa_NVBHSearch";
            this.txtMa_NVBHSearch.OldValue = null;
            this.txtMa_NVBHSearch.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NVBHSearch.TabIndex = 18;
            this.txtMa_NVBHSearch.TableName = "dmNVbh";
            this.txtMa_NVBHSearch.TextDisplay = this.txtTen_NVBH;
            this.txtMa_NVBHSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NVBHSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NVBHSearch.Value = resources.GetObject("txtMa_NVBHSearch.Value");
            // 
            // lblMa_NVBH
            // 
            this.lblMa_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_NVBH.Location = new System.Drawing.Point(12, 186);
            this.lblMa_NVBH.Name = "lblMa_NVBH";
            this.lblMa_NVBH.Size = new System.Drawing.Size(108, 28);
            this.lblMa_NVBH.TabIndex = 17;
            this.lblMa_NVBH.Text = "MA_NVBH";
            this.lblMa_NVBH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NVBH.TextStringID = 2079;
            // 
            // txtMa_NVGHSearch
            // 
            this.txtMa_NVGHSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NVGHSearch.CheckTextSearched = false;
            this.txtMa_NVGHSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NVGHSearch.EmptyIsValid = true;
            this.txtMa_NVGHSearch.FieldDisplay = "ten_nvbh";
            this.txtMa_NVGHSearch.FieldName = "";
            this.txtMa_NVGHSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVGHSearch.FoundIsValid = true;
            this.txtMa_NVGHSearch.Location = new System.Drawing.Point(126, 222);
            this.txtMa_NVGHSearch.MaxLength = 32;
            this.txtMa_NVGHSearch.Name = "txtMa_NVGHSearch";
            this.txtMa_NVGHSearch.OldValue = null;
            this.txtMa_NVGHSearch.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NVGHSearch.TabIndex = 21;
            this.txtMa_NVGHSearch.TableName = "dmNVbh";
            this.txtMa_NVGHSearch.TextDisplay = this.txtTen_NVGH;
            this.txtMa_NVGHSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NVGHSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NVGHSearch.Value = resources.GetObject("txtMa_NVGHSearch.Value");
            // 
            // lblMa_NVGH
            // 
            this.lblMa_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_NVGH.Location = new System.Drawing.Point(12, 218);
            this.lblMa_NVGH.Name = "lblMa_NVGH";
            this.lblMa_NVGH.Size = new System.Drawing.Size(108, 28);
            this.lblMa_NVGH.TabIndex = 20;
            this.lblMa_NVGH.Text = "MA_NVGH";
            this.lblMa_NVGH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NVGH.TextStringID = 2080;
            // 
            // FormVTH03Express
            // 
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(566, 396);
            this.Controls.Add(this.txtTen_NVBH);
            this.Controls.Add(this.txtTen_NVGH);
            this.Controls.Add(this.txtMa_NVBHSearch);
            this.Controls.Add(this.lblMa_NVBH);
            this.Controls.Add(this.txtMa_NVGHSearch);
            this.Controls.Add(this.lblMa_NVGH);
            this.Controls.Add(this.txtTen_Nh_Dt);
            this.Controls.Add(this.txtMa_Nh_DtSearch);
            this.Controls.Add(this.lblNhomDt);
            this.Controls.Add(this.txtMa_Ct_List);
            this.Controls.Add(this.lblMa_Ct_List);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtTen_Km);
            this.Controls.Add(this.txtTen_Nx);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.txtMa_KmSearch);
            this.Controls.Add(this.lblMa_Km);
            this.Controls.Add(this.txtMa_NxSearch);
            this.Controls.Add(this.lblLoai_Hd_In);
            this.Controls.Add(this.txtMa_BpSearch);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.txtMa_HdSearch);
            this.Controls.Add(this.lblMa_Hd);
            this.Controls.Add(this.txtTTien_Nt2);
            this.Controls.Add(this.txtTTien_Nt1);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lblSo_Ct2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.lblNhomClw);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVTH03Express";
            this.Text = "CHỌN ĐIỀU KIỆN";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblNhomClw, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct2, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.txtTTien_Nt1, 0);
            this.Controls.SetChildIndex(this.txtTTien_Nt2, 0);
            this.Controls.SetChildIndex(this.lblMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_HdSearch, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_BpSearch, 0);
            this.Controls.SetChildIndex(this.lblLoai_Hd_In, 0);
            this.Controls.SetChildIndex(this.txtMa_NxSearch, 0);
            this.Controls.SetChildIndex(this.lblMa_Km, 0);
            this.Controls.SetChildIndex(this.txtMa_KmSearch, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Nx, 0);
            this.Controls.SetChildIndex(this.txtTen_Km, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.lblMa_Ct_List, 0);
            this.Controls.SetChildIndex(this.txtMa_Ct_List, 0);
            this.Controls.SetChildIndex(this.lblNhomDt, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh_DtSearch, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.lblMa_NVGH, 0);
            this.Controls.SetChildIndex(this.txtMa_NVGHSearch, 0);
            this.Controls.SetChildIndex(this.lblMa_NVBH, 0);
            this.Controls.SetChildIndex(this.txtMa_NVBHSearch, 0);
            this.Controls.SetChildIndex(this.txtTen_NVGH, 0);
            this.Controls.SetChildIndex(this.txtTen_NVBH, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private RALNOBEX.Controls.LabelControl lblNhomClw;
        private RALNOBEX.Controls.TextControl txtSo_Ct1;
        private RALNOBEX.Controls.LabelControl lblSo_Ct2;
        private RALNOBEX.Controls.TextControl txtSo_Ct2;
        private RALNOBEX.Controls.TextNumeric txtTTien_Nt1;
        private RALNOBEX.Controls.TextNumeric txtTTien_Nt2;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.TextControl txtMa_Hd;
        private RALNOBEX.Controls.TextSearch txtMa_HdSearch;
        private RALNOBEX.Controls.LabelControl lblMa_Hd;
        private RALNOBEX.Controls.LabelControl lblMa_Bp;
        private RALNOBEX.Controls.TextSearch txtMa_BpSearch;
        private RALNOBEX.Controls.TextControl txtTen_Bp;
        private RALNOBEX.Controls.LabelControl lblMa_Km;
        private RALNOBEX.Controls.TextSearch txtMa_KmSearch;
        private RALNOBEX.Controls.TextControl txtTen_Km;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.BtnControl btnOK;
        private RALNOBEX.Controls.BtnControl btnClose;
        private RALNOBEX.Controls.TextControl txtMa_Ct_List;
        private RALNOBEX.Controls.LabelControl lblMa_Ct_List;
        private RALNOBEX.Controls.LabelControl lblLoai_Hd_In;
        private RALNOBEX.Controls.TextSearch txtMa_NxSearch;
        private RALNOBEX.Controls.TextControl txtTen_Nx;
        private RALNOBEX.Controls.TextControl txtTen_Nh_Dt;
        private RALNOBEX.Controls.TextSearch txtMa_Nh_DtSearch;
        private RALNOBEX.Controls.LabelControl lblNhomDt;
        private RALNOBEX.Controls.TextControl txtTen_NVBH;
        private RALNOBEX.Controls.TextControl txtTen_NVGH;
        private RALNOBEX.Controls.TextSearch txtMa_NVBHSearch;
        private RALNOBEX.Controls.LabelControl lblMa_NVBH;
        private RALNOBEX.Controls.TextSearch txtMa_NVGHSearch;
        private RALNOBEX.Controls.LabelControl lblMa_NVGH;
    }
}
