using static RALNOBEX.EZInstance;

namespace RALNOBEX.ReportForms
{
    partial class FormVCT01HDExpress {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01HDExpress));
            labSo_Ct1 = new Controls.LabelControl();
            texSo_Ct1 = new Controls.TextControl();
            labSo_Ct2 = new Controls.LabelControl();
            texSo_Ct2 = new Controls.TextControl();
            numTTien_Nt1 = new Controls.TextNumeric();
            numTTien_Nt2 = new Controls.TextNumeric();
            labTTien_Nt1 = new Controls.LabelControl();
            labTTien_Nt2 = new Controls.LabelControl();
            labLine = new Controls.LabelControl();
            texTen_Hd = new Controls.TextControl();
            texMa_Hd = new Controls.TextSearch();
            labMa_Hd = new Controls.LabelControl();
            labMa_Bp = new Controls.LabelControl();
            texMa_Bp = new Controls.TextSearch();
            texTen_Bp = new Controls.TextControl();
            labMa_Km = new Controls.LabelControl();
            texMa_Km = new Controls.TextSearch();
            texTen_Km = new Controls.TextControl();
            texDien_Giai = new Controls.TextControl();
            texDesc_EN = new Controls.TextControl();
            texOng_Ba = new Controls.TextControl();
            labDien_Giai = new Controls.LabelControl();
            labDesc_EN = new Controls.LabelControl();
            labOng_Ba = new Controls.LabelControl();
            btnClose = new Controls.BtnControl();
            btnUpdate = new Controls.BtnControl();
            texMa_Ct_List = new Controls.TextControl();
            labMa_Ct_List = new Controls.LabelControl();
            labMa_Nx = new Controls.LabelControl();
            texMa_Nx = new Controls.TextSearch();
            texTen_Nx = new Controls.TextControl();
            labTk_No = new Controls.LabelControl();
            texTk_No = new Controls.TextSearch();
            texTen_Tk_No = new Controls.TextControl();
            labTk_Co = new Controls.LabelControl();
            texTk_Co = new Controls.TextSearch();
            texTen_Tk_Co = new Controls.TextControl();
            texTen_Nh_Dt = new Controls.TextControl();
            texMa_Nh_Dt = new Controls.TextSearch();
            labMa_Nh_Dt = new Controls.LabelControl();
            texTen_Nvbh = new Controls.TextControl();
            texTen_Nvgh = new Controls.TextControl();
            texMa_Nvbh = new Controls.TextSearch();
            labMa_Nvbh = new Controls.LabelControl();
            texMa_Nvgh = new Controls.TextSearch();
            labMa_Nvgh = new Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateControl
            // 
            TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // labSo_Ct1
            // 
            labSo_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labSo_Ct1.Location = new System.Drawing.Point(12, 36);
            labSo_Ct1.Name = "labSo_Ct1";
            labSo_Ct1.Size = new System.Drawing.Size(108, 28);
            labSo_Ct1.TabIndex = 2;
            labSo_Ct1.Text = "Số chứng từ";
            labSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labSo_Ct1.TextStringID = 341;
            // 
            // texSo_Ct1
            // 
            texSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texSo_Ct1.CheckTextSearched = false;
            texSo_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texSo_Ct1.Location = new System.Drawing.Point(126, 40);
            texSo_Ct1.MaxLength = 20;
            texSo_Ct1.Name = "texSo_Ct1";
            texSo_Ct1.OldValue = null;
            texSo_Ct1.Size = new System.Drawing.Size(100, 20);
            texSo_Ct1.TabIndex = 3;
            texSo_Ct1.UserTextLength = TextControlLength.InvoiceNumber;
            texSo_Ct1.UserTrimMode = TextControlTrimMode.All;
            texSo_Ct1.Value = resources.GetObject("texSo_Ct1.Value");
            // 
            // labSo_Ct2
            // 
            labSo_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labSo_Ct2.Location = new System.Drawing.Point(236, 36);
            labSo_Ct2.Name = "labSo_Ct2";
            labSo_Ct2.Size = new System.Drawing.Size(108, 28);
            labSo_Ct2.TabIndex = 4;
            labSo_Ct2.Text = "Số seri";
            labSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labSo_Ct2.TextStringID = 342;
            // 
            // texSo_Ct2
            // 
            texSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texSo_Ct2.CheckTextSearched = false;
            texSo_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texSo_Ct2.Location = new System.Drawing.Point(350, 40);
            texSo_Ct2.MaxLength = 20;
            texSo_Ct2.Name = "texSo_Ct2";
            texSo_Ct2.OldValue = null;
            texSo_Ct2.Size = new System.Drawing.Size(100, 20);
            texSo_Ct2.TabIndex = 5;
            texSo_Ct2.UserTextLength = TextControlLength.InvoiceNumber;
            texSo_Ct2.UserTrimMode = TextControlTrimMode.All;
            texSo_Ct2.Value = resources.GetObject("texSo_Ct2.Value");
            // 
            // numTTien_Nt1
            // 
            numTTien_Nt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            numTTien_Nt1.Location = new System.Drawing.Point(126, 71);
            numTTien_Nt1.Name = "numTTien_Nt1";
            numTTien_Nt1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numTTien_Nt1.OldValue = null;
            numTTien_Nt1.Size = new System.Drawing.Size(100, 20);
            numTTien_Nt1.TabIndex = 7;
            numTTien_Nt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numTTien_Nt1.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            numTTien_Nt1.Value = resources.GetObject("numTTien_Nt1.Value");
            // 
            // numTTien_Nt2
            // 
            numTTien_Nt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            numTTien_Nt2.Location = new System.Drawing.Point(350, 71);
            numTTien_Nt2.Name = "numTTien_Nt2";
            numTTien_Nt2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numTTien_Nt2.OldValue = null;
            numTTien_Nt2.Size = new System.Drawing.Size(100, 20);
            numTTien_Nt2.TabIndex = 9;
            numTTien_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numTTien_Nt2.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            numTTien_Nt2.Value = resources.GetObject("numTTien_Nt2.Value");
            // 
            // labTTien_Nt1
            // 
            labTTien_Nt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labTTien_Nt1.Location = new System.Drawing.Point(12, 67);
            labTTien_Nt1.Name = "labTTien_Nt1";
            labTTien_Nt1.Size = new System.Drawing.Size(108, 28);
            labTTien_Nt1.TabIndex = 6;
            labTTien_Nt1.Text = "Số lượng";
            labTTien_Nt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labTTien_Nt1.TextStringID = 1434;
            // 
            // labTTien_Nt2
            // 
            labTTien_Nt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labTTien_Nt2.Location = new System.Drawing.Point(236, 67);
            labTTien_Nt2.Name = "labTTien_Nt2";
            labTTien_Nt2.Size = new System.Drawing.Size(108, 28);
            labTTien_Nt2.TabIndex = 8;
            labTTien_Nt2.Text = "Số seri";
            labTTien_Nt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labTTien_Nt2.TextStringID = 342;
            // 
            // labLine
            // 
            labLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labLine.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labLine.Location = new System.Drawing.Point(12, 99);
            labLine.Name = "labLine";
            labLine.Size = new System.Drawing.Size(647, 2);
            labLine.TabIndex = 0;
            // 
            // texTen_Hd
            // 
            texTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            texTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            texTen_Hd.CheckTextSearched = false;
            texTen_Hd.Enabled = false;
            texTen_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texTen_Hd.ForeColor = System.Drawing.Color.Blue;
            texTen_Hd.Location = new System.Drawing.Point(232, 113);
            texTen_Hd.Name = "texTen_Hd";
            texTen_Hd.OldValue = null;
            texTen_Hd.Size = new System.Drawing.Size(427, 13);
            texTen_Hd.TabIndex = 12;
            texTen_Hd.Value = resources.GetObject("texTen_Hd.Value");
            // 
            // texMa_Hd
            // 
            texMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texMa_Hd.CheckTextSearched = false;
            texMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            texMa_Hd.EmptyIsValid = true;
            texMa_Hd.FieldDisplay = "Ten_Hd";
            texMa_Hd.FieldName = "";
            texMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texMa_Hd.Location = new System.Drawing.Point(126, 109);
            texMa_Hd.MaxLength = 32;
            texMa_Hd.Name = "texMa_Hd";
            texMa_Hd.OldValue = null;
            texMa_Hd.Size = new System.Drawing.Size(100, 20);
            texMa_Hd.TabIndex = 11;
            texMa_Hd.TableName = "VTPHttt";
            texMa_Hd.TextDisplay = texTen_Hd;
            texMa_Hd.UserTextLength = TextControlLength.ItemCode;
            texMa_Hd.UserTrimMode = TextControlTrimMode.All;
            texMa_Hd.Value = resources.GetObject("texMa_Hd.Value");
            // 
            // labMa_Hd
            // 
            labMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labMa_Hd.Location = new System.Drawing.Point(12, 105);
            labMa_Hd.Name = "labMa_Hd";
            labMa_Hd.Size = new System.Drawing.Size(108, 28);
            labMa_Hd.TabIndex = 10;
            labMa_Hd.Text = "Hình thức thanh toán";
            labMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labMa_Hd.TextStringID = 324;
            // 
            // labMa_Bp
            // 
            labMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labMa_Bp.Location = new System.Drawing.Point(12, 136);
            labMa_Bp.Name = "labMa_Bp";
            labMa_Bp.Size = new System.Drawing.Size(108, 28);
            labMa_Bp.TabIndex = 13;
            labMa_Bp.Text = "Nhóm đối tượng";
            labMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labMa_Bp.TextStringID = 323;
            // 
            // texMa_Bp
            // 
            texMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texMa_Bp.CheckTextSearched = false;
            texMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            texMa_Bp.EmptyIsValid = true;
            texMa_Bp.FieldDisplay = "Ten_Nh_Dt";
            texMa_Bp.FieldName = "";
            texMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texMa_Bp.Location = new System.Drawing.Point(126, 140);
            texMa_Bp.MaxLength = 32;
            texMa_Bp.Name = "texMa_Bp";
            texMa_Bp.OldValue = null;
            texMa_Bp.Size = new System.Drawing.Size(100, 20);
            texMa_Bp.TabIndex = 14;
            texMa_Bp.TableName = "dmkh";
            texMa_Bp.TextDisplay = texTen_Bp;
            texMa_Bp.UserTextLength = TextControlLength.ItemCode;
            texMa_Bp.UserTrimMode = TextControlTrimMode.All;
            texMa_Bp.Value = resources.GetObject("texMa_Bp.Value");
            // 
            // texTen_Bp
            // 
            texTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            texTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            texTen_Bp.CheckTextSearched = false;
            texTen_Bp.Enabled = false;
            texTen_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texTen_Bp.ForeColor = System.Drawing.Color.Blue;
            texTen_Bp.Location = new System.Drawing.Point(232, 144);
            texTen_Bp.Name = "texTen_Bp";
            texTen_Bp.OldValue = null;
            texTen_Bp.Size = new System.Drawing.Size(427, 13);
            texTen_Bp.TabIndex = 15;
            texTen_Bp.Value = resources.GetObject("texTen_Bp.Value");
            // 
            // labMa_Km
            // 
            labMa_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labMa_Km.Location = new System.Drawing.Point(12, 260);
            labMa_Km.Name = "labMa_Km";
            labMa_Km.Size = new System.Drawing.Size(108, 28);
            labMa_Km.TabIndex = 19;
            labMa_Km.Text = "Mã nhà cung cấp";
            labMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labMa_Km.TextStringID = 363;
            // 
            // texMa_Km
            // 
            texMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texMa_Km.CheckTextSearched = false;
            texMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            texMa_Km.EmptyIsValid = true;
            texMa_Km.FieldDisplay = "Ten_Km";
            texMa_Km.FieldName = "";
            texMa_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texMa_Km.Location = new System.Drawing.Point(126, 264);
            texMa_Km.MaxLength = 32;
            texMa_Km.Name = "texMa_Km";
            texMa_Km.OldValue = null;
            texMa_Km.Size = new System.Drawing.Size(100, 20);
            texMa_Km.TabIndex = 20;
            texMa_Km.TableName = "DmKM";
            texMa_Km.TextDisplay = texTen_Km;
            texMa_Km.UserTextLength = TextControlLength.ItemCode;
            texMa_Km.UserTrimMode = TextControlTrimMode.All;
            texMa_Km.Value = resources.GetObject("texMa_Km.Value");
            // 
            // texTen_Km
            // 
            texTen_Km.BackColor = System.Drawing.SystemColors.Control;
            texTen_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            texTen_Km.CheckTextSearched = false;
            texTen_Km.Enabled = false;
            texTen_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texTen_Km.ForeColor = System.Drawing.Color.Blue;
            texTen_Km.Location = new System.Drawing.Point(232, 268);
            texTen_Km.Name = "texTen_Km";
            texTen_Km.OldValue = null;
            texTen_Km.Size = new System.Drawing.Size(427, 13);
            texTen_Km.TabIndex = 21;
            texTen_Km.Value = resources.GetObject("texTen_Km.Value");
            // 
            // texDien_Giai
            // 
            texDien_Giai.CheckTextSearched = false;
            texDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texDien_Giai.Location = new System.Drawing.Point(126, 388);
            texDien_Giai.MaxLength = 254;
            texDien_Giai.Name = "texDien_Giai";
            texDien_Giai.OldValue = null;
            texDien_Giai.Size = new System.Drawing.Size(533, 20);
            texDien_Giai.TabIndex = 32;
            texDien_Giai.UserTextLength = TextControlLength.InvoiceDescription;
            texDien_Giai.Value = resources.GetObject("texDien_Giai.Value");
            // 
            // texDesc_EN
            // 
            texDesc_EN.CheckTextSearched = false;
            texDesc_EN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texDesc_EN.Location = new System.Drawing.Point(126, 419);
            texDesc_EN.MaxLength = 254;
            texDesc_EN.Name = "texDesc_EN";
            texDesc_EN.OldValue = null;
            texDesc_EN.Size = new System.Drawing.Size(533, 20);
            texDesc_EN.TabIndex = 34;
            texDesc_EN.UserTextLength = TextControlLength.InvoiceDescription;
            texDesc_EN.Value = resources.GetObject("texDesc_EN.Value");
            // 
            // texOng_Ba
            // 
            texOng_Ba.CheckTextSearched = false;
            texOng_Ba.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texOng_Ba.Location = new System.Drawing.Point(126, 450);
            texOng_Ba.MaxLength = 128;
            texOng_Ba.Name = "texOng_Ba";
            texOng_Ba.OldValue = null;
            texOng_Ba.Size = new System.Drawing.Size(533, 20);
            texOng_Ba.TabIndex = 36;
            texOng_Ba.UserTextLength = TextControlLength.ItemDescription;
            texOng_Ba.Value = resources.GetObject("texOng_Ba.Value");
            // 
            // texMa_Ct_List
            // 
            texMa_Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texMa_Ct_List.CheckTextSearched = false;
            texMa_Ct_List.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texMa_Ct_List.Location = new System.Drawing.Point(126, 9);
            texMa_Ct_List.MaxLength = 128;
            texMa_Ct_List.Name = "texMa_Ct_List";
            texMa_Ct_List.OldValue = null;
            texMa_Ct_List.Size = new System.Drawing.Size(324, 20);
            texMa_Ct_List.TabIndex = 1;
            texMa_Ct_List.UserTextLength = TextControlLength.ItemDescription;
            texMa_Ct_List.UserTrimMode = TextControlTrimMode.All;
            texMa_Ct_List.Value = resources.GetObject("texMa_Ct_List.Value");
            // 
            // labMa_Ct_List
            // 
            labMa_Ct_List.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labMa_Ct_List.Location = new System.Drawing.Point(12, 5);
            labMa_Ct_List.Name = "labMa_Ct_List";
            labMa_Ct_List.Size = new System.Drawing.Size(108, 28);
            labMa_Ct_List.TabIndex = 0;
            labMa_Ct_List.Text = "Mã chứng từ";
            labMa_Ct_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labMa_Ct_List.TextStringID = 1433;
            // 
            // labDien_Giai
            // 
            labDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labDien_Giai.Location = new System.Drawing.Point(12, 384);
            labDien_Giai.Name = "labDien_Giai";
            labDien_Giai.Size = new System.Drawing.Size(108, 28);
            labDien_Giai.TabIndex = 31;
            labDien_Giai.Text = "Diễn giải";
            labDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labDien_Giai.TextStringID = 285;
            // 
            // labDesc_EN
            // 
            labDesc_EN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labDesc_EN.Location = new System.Drawing.Point(12, 415);
            labDesc_EN.Name = "labDesc_EN";
            labDesc_EN.Size = new System.Drawing.Size(108, 28);
            labDesc_EN.TabIndex = 33;
            labDesc_EN.Text = "Mô tả";
            labDesc_EN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labDesc_EN.TextStringID = 286;
            // 
            // labOng_Ba
            // 
            labOng_Ba.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labOng_Ba.Location = new System.Drawing.Point(12, 446);
            labOng_Ba.Name = "labOng_Ba";
            labOng_Ba.Size = new System.Drawing.Size(108, 28);
            labOng_Ba.TabIndex = 35;
            labOng_Ba.Text = "Ông/Bà";
            labOng_Ba.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labOng_Ba.TextStringID = 326;
            // 
            // btnUpdate
            // 
            btnUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnUpdate.Location = new System.Drawing.Point(509, 24);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new System.Drawing.Size(120, 23);
            btnUpdate.TabIndex = 37;
            btnUpdate.Text = "&Xác nhận";
            btnUpdate.TextStringID = 275;
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += BtnUpdate_Click;
            // 
            // btnClose
            // 
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnClose.Location = new System.Drawing.Point(509, 53);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(120, 23);
            btnClose.TabIndex = 38;
            btnClose.Text = "&Đóng";
            btnClose.TextStringID = 517;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += BtnClose_Click;
            // 
            // texMa_Nh_Dt
            // 
            texMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texMa_Nh_Dt.CheckTextSearched = false;
            texMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            texMa_Nh_Dt.EmptyIsValid = true;
            texMa_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
            texMa_Nh_Dt.FieldName = "";
            texMa_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texMa_Nh_Dt.FoundIsValid = true;
            texMa_Nh_Dt.Location = new System.Drawing.Point(126, 233);
            texMa_Nh_Dt.MaxLength = 32;
            texMa_Nh_Dt.Name = "texMa_Nh_Dt";
            texMa_Nh_Dt.OldValue = null;
            texMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            texMa_Nh_Dt.TabIndex = 17;
            texMa_Nh_Dt.TableName = "DmNhDt";
            texMa_Nh_Dt.TextDisplay = texTen_Nh_Dt;
            texMa_Nh_Dt.UserTextLength = TextControlLength.ItemCode;
            texMa_Nh_Dt.UserTrimMode = TextControlTrimMode.All;
            texMa_Nh_Dt.Value = resources.GetObject("texMa_Nh_Dt.Value");
            // 
            // labMa_Nh_Dt
            // 
            labMa_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labMa_Nh_Dt.Location = new System.Drawing.Point(12, 229);
            labMa_Nh_Dt.Name = "labMa_Nh_Dt";
            labMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
            labMa_Nh_Dt.TabIndex = 16;
            labMa_Nh_Dt.Text = "PO Number";
            labMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labMa_Nh_Dt.TextStringID = 1040;
            // 
            // labMa_Nx
            // 
            labMa_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labMa_Nx.Location = new System.Drawing.Point(12, 291);
            labMa_Nx.Name = "labMa_Nx";
            labMa_Nx.Size = new System.Drawing.Size(108, 28);
            labMa_Nx.TabIndex = 22;
            labMa_Nx.Text = "Mã mặt hàng";
            labMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labMa_Nx.TextStringID = 364;
            // 
            // texMa_Nx
            // 
            texMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texMa_Nx.CheckTextSearched = false;
            texMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            texMa_Nx.EmptyIsValid = true;
            texMa_Nx.FieldDisplay = "Ten_Nx";
            texMa_Nx.FieldName = "";
            texMa_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texMa_Nx.Location = new System.Drawing.Point(126, 295);
            texMa_Nx.MaxLength = 32;
            texMa_Nx.Name = "texMa_Nx";
            texMa_Nx.OldValue = null;
            texMa_Nx.Size = new System.Drawing.Size(100, 20);
            texMa_Nx.TabIndex = 23;
            texMa_Nx.TableName = "Item";
            texMa_Nx.TextDisplay = texTen_Nx;
            texMa_Nx.UserTextLength = TextControlLength.ItemCode;
            texMa_Nx.UserTrimMode = TextControlTrimMode.All;
            texMa_Nx.Value = resources.GetObject("texMa_Nx.Value");
            // 
            // texTen_Nx
            // 
            texTen_Nx.BackColor = System.Drawing.SystemColors.Control;
            texTen_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            texTen_Nx.CheckTextSearched = false;
            texTen_Nx.Enabled = false;
            texTen_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texTen_Nx.ForeColor = System.Drawing.Color.Blue;
            texTen_Nx.Location = new System.Drawing.Point(232, 299);
            texTen_Nx.Name = "texTen_Nx";
            texTen_Nx.OldValue = null;
            texTen_Nx.Size = new System.Drawing.Size(427, 13);
            texTen_Nx.TabIndex = 24;
            texTen_Nx.Value = resources.GetObject("texTen_Nx.Value");
            // 
            // labTk_No
            // 
            labTk_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labTk_No.Location = new System.Drawing.Point(12, 322);
            labTk_No.Name = "labTk_No";
            labTk_No.Size = new System.Drawing.Size(108, 28);
            labTk_No.TabIndex = 25;
            labTk_No.Text = "Tài khoản nợ";
            labTk_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labTk_No.TextStringID = 1337;
            // 
            // texTk_No
            // 
            texTk_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texTk_No.CheckTextSearched = false;
            texTk_No.DisabledForeColor = System.Drawing.Color.Empty;
            texTk_No.EmptyIsValid = true;
            texTk_No.FieldDisplay = "Ten_Tk_No";
            texTk_No.FieldName = "";
            texTk_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texTk_No.Location = new System.Drawing.Point(126, 326);
            texTk_No.MaxLength = 32;
            texTk_No.Name = "texTk_No";
            texTk_No.OldValue = null;
            texTk_No.Size = new System.Drawing.Size(100, 20);
            texTk_No.TabIndex = 26;
            texTk_No.TableName = "Parameter";
            texTk_No.TextDisplay = texTen_Tk_No;
            texTk_No.UserTextLength = TextControlLength.ItemCode;
            texTk_No.UserTrimMode = TextControlTrimMode.All;
            texTk_No.Value = resources.GetObject("texTk_No.Value");
            // 
            // texTen_Tk_No
            // 
            texTen_Tk_No.BackColor = System.Drawing.SystemColors.Control;
            texTen_Tk_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
            texTen_Tk_No.CheckTextSearched = false;
            texTen_Tk_No.Enabled = false;
            texTen_Tk_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texTen_Tk_No.ForeColor = System.Drawing.Color.Blue;
            texTen_Tk_No.Location = new System.Drawing.Point(232, 330);
            texTen_Tk_No.Name = "texTen_Tk_No";
            texTen_Tk_No.OldValue = null;
            texTen_Tk_No.Size = new System.Drawing.Size(427, 13);
            texTen_Tk_No.TabIndex = 27;
            texTen_Tk_No.Value = resources.GetObject("texTen_Tk_No.Value");
            // 
            // labTk_Co
            // 
            labTk_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labTk_Co.Location = new System.Drawing.Point(12, 353);
            labTk_Co.Name = "labTk_Co";
            labTk_Co.Size = new System.Drawing.Size(108, 28);
            labTk_Co.TabIndex = 28;
            labTk_Co.Text = "Tài khoản có";
            labTk_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labTk_Co.TextStringID = 1338;
            // 
            // texTk_Co
            // 
            texTk_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texTk_Co.CheckTextSearched = false;
            texTk_Co.DisabledForeColor = System.Drawing.Color.Empty;
            texTk_Co.EmptyIsValid = true;
            texTk_Co.FieldDisplay = "Ten_Tk_No";
            texTk_Co.FieldName = "";
            texTk_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texTk_Co.Location = new System.Drawing.Point(126, 357);
            texTk_Co.MaxLength = 32;
            texTk_Co.Name = "texTk_Co";
            texTk_Co.OldValue = null;
            texTk_Co.Size = new System.Drawing.Size(100, 20);
            texTk_Co.TabIndex = 29;
            texTk_Co.TableName = "Parameter";
            texTk_Co.TextDisplay = texTen_Tk_Co;
            texTk_Co.UserTextLength = TextControlLength.ItemCode;
            texTk_Co.UserTrimMode = TextControlTrimMode.All;
            texTk_Co.Value = resources.GetObject("texTk_Co.Value");
            // 
            // texTen_Tk_Co
            // 
            texTen_Tk_Co.BackColor = System.Drawing.SystemColors.Control;
            texTen_Tk_Co.BorderStyle = System.Windows.Forms.BorderStyle.None;
            texTen_Tk_Co.CheckTextSearched = false;
            texTen_Tk_Co.Enabled = false;
            texTen_Tk_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texTen_Tk_Co.ForeColor = System.Drawing.Color.Blue;
            texTen_Tk_Co.Location = new System.Drawing.Point(232, 361);
            texTen_Tk_Co.Name = "texTen_Tk_Co";
            texTen_Tk_Co.OldValue = null;
            texTen_Tk_Co.Size = new System.Drawing.Size(427, 13);
            texTen_Tk_Co.TabIndex = 30;
            texTen_Tk_Co.Value = resources.GetObject("texTen_Tk_Co.Value");
            // 
            // texTen_Nh_Dt
            // 
            texTen_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            texTen_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            texTen_Nh_Dt.CheckTextSearched = false;
            texTen_Nh_Dt.Enabled = false;
            texTen_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            texTen_Nh_Dt.Location = new System.Drawing.Point(232, 237);
            texTen_Nh_Dt.Name = "texTen_Nh_Dt";
            texTen_Nh_Dt.OldValue = null;
            texTen_Nh_Dt.Size = new System.Drawing.Size(427, 13);
            texTen_Nh_Dt.TabIndex = 18;
            texTen_Nh_Dt.Value = resources.GetObject("texTen_Nh_Dt.Value");
            // 
            // texTen_Nvbh
            // 
            texTen_Nvbh.BackColor = System.Drawing.SystemColors.Control;
            texTen_Nvbh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            texTen_Nvbh.CheckTextSearched = false;
            texTen_Nvbh.Enabled = false;
            texTen_Nvbh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texTen_Nvbh.ForeColor = System.Drawing.Color.Blue;
            texTen_Nvbh.Location = new System.Drawing.Point(232, 175);
            texTen_Nvbh.Name = "texTen_Nvbh";
            texTen_Nvbh.OldValue = null;
            texTen_Nvbh.Size = new System.Drawing.Size(427, 13);
            texTen_Nvbh.TabIndex = 41;
            texTen_Nvbh.Value = resources.GetObject("texTen_Nvbh.Value");
            // 
            // texTen_Nvgh
            // 
            texTen_Nvgh.BackColor = System.Drawing.SystemColors.Control;
            texTen_Nvgh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            texTen_Nvgh.CheckTextSearched = false;
            texTen_Nvgh.Enabled = false;
            texTen_Nvgh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texTen_Nvgh.ForeColor = System.Drawing.Color.Blue;
            texTen_Nvgh.Location = new System.Drawing.Point(232, 206);
            texTen_Nvgh.Name = "texTen_Nvgh";
            texTen_Nvgh.OldValue = null;
            texTen_Nvgh.Size = new System.Drawing.Size(427, 13);
            texTen_Nvgh.TabIndex = 44;
            texTen_Nvgh.Value = resources.GetObject("texTen_Nvgh.Value");
            // 
            // texMa_Nvbh
            // 
            texMa_Nvbh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texMa_Nvbh.CheckTextSearched = false;
            texMa_Nvbh.DisabledForeColor = System.Drawing.Color.Empty;
            texMa_Nvbh.EmptyIsValid = true;
            texMa_Nvbh.FieldDisplay = "Ten_Nvbh";
            texMa_Nvbh.FieldName = "";
            texMa_Nvbh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texMa_Nvbh.FoundIsValid = true;
            texMa_Nvbh.Location = new System.Drawing.Point(126, 171);
            texMa_Nvbh.MaxLength = 32;
            texMa_Nvbh.Name = "texMa_Nvbh";
            texMa_Nvbh.OldValue = null;
            texMa_Nvbh.Size = new System.Drawing.Size(100, 20);
            texMa_Nvbh.TabIndex = 40;
            texMa_Nvbh.TableName = "mdNVLe";
            texMa_Nvbh.TextDisplay = texTen_Nvbh;
            texMa_Nvbh.UserTextLength = TextControlLength.ItemCode;
            texMa_Nvbh.UserTrimMode = TextControlTrimMode.All;
            texMa_Nvbh.Value = resources.GetObject("texMa_Nvbh.Value");
            // 
            // labMa_Nvbh
            // 
            labMa_Nvbh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labMa_Nvbh.Location = new System.Drawing.Point(12, 167);
            labMa_Nvbh.Name = "labMa_Nvbh";
            labMa_Nvbh.Size = new System.Drawing.Size(108, 28);
            labMa_Nvbh.TabIndex = 39;
            labMa_Nvbh.Text = "Nhân viên bán hàng";
            labMa_Nvbh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labMa_Nvbh.TextStringID = 2079;
            // 
            // texMa_Nvgh
            // 
            texMa_Nvgh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            texMa_Nvgh.CheckTextSearched = false;
            texMa_Nvgh.DisabledForeColor = System.Drawing.Color.Empty;
            texMa_Nvgh.EmptyIsValid = true;
            texMa_Nvgh.FieldDisplay = "Ten_Nvbh";
            texMa_Nvgh.FieldName = "";
            texMa_Nvgh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            texMa_Nvgh.FoundIsValid = true;
            texMa_Nvgh.Location = new System.Drawing.Point(126, 202);
            texMa_Nvgh.MaxLength = 32;
            texMa_Nvgh.Name = "texMa_Nvgh";
            texMa_Nvgh.OldValue = null;
            texMa_Nvgh.Size = new System.Drawing.Size(100, 20);
            texMa_Nvgh.TabIndex = 43;
            texMa_Nvgh.TableName = "mdNVLe";
            texMa_Nvgh.TextDisplay = texTen_Nvgh;
            texMa_Nvgh.UserTextLength = TextControlLength.ItemCode;
            texMa_Nvgh.UserTrimMode = TextControlTrimMode.All;
            texMa_Nvgh.Value = resources.GetObject("texMa_Nvgh.Value");
            // 
            // labMa_Nvgh
            // 
            labMa_Nvgh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labMa_Nvgh.Location = new System.Drawing.Point(12, 198);
            labMa_Nvgh.Name = "labMa_Nvgh";
            labMa_Nvgh.Size = new System.Drawing.Size(108, 28);
            labMa_Nvgh.TabIndex = 42;
            labMa_Nvgh.Text = "Nhân viên giao hàng";
            labMa_Nvgh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labMa_Nvgh.TextStringID = 2080;
            // 
            // FormVCT01HDExpress
            // 
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(671, 482);
            Controls.Add(texTen_Nvbh);
            Controls.Add(texTen_Nvgh);
            Controls.Add(texMa_Nvbh);
            Controls.Add(labMa_Nvbh);
            Controls.Add(texMa_Nvgh);
            Controls.Add(labMa_Nvgh);
            Controls.Add(texTen_Nh_Dt);
            Controls.Add(texMa_Nh_Dt);
            Controls.Add(labMa_Nh_Dt);
            Controls.Add(texMa_Ct_List);
            Controls.Add(labMa_Ct_List);
            Controls.Add(btnClose);
            Controls.Add(btnUpdate);
            Controls.Add(texOng_Ba);
            Controls.Add(texDesc_EN);
            Controls.Add(texDien_Giai);
            Controls.Add(texTen_Tk_Co);
            Controls.Add(texTen_Km);
            Controls.Add(texTen_Tk_No);
            Controls.Add(texTen_Nx);
            Controls.Add(texTen_Bp);
            Controls.Add(texTen_Hd);
            Controls.Add(texTk_Co);
            Controls.Add(texMa_Km);
            Controls.Add(labOng_Ba);
            Controls.Add(labDesc_EN);
            Controls.Add(labTk_Co);
            Controls.Add(labDien_Giai);
            Controls.Add(texTk_No);
            Controls.Add(labMa_Km);
            Controls.Add(labTk_No);
            Controls.Add(texMa_Nx);
            Controls.Add(labMa_Nx);
            Controls.Add(texMa_Bp);
            Controls.Add(labMa_Bp);
            Controls.Add(texMa_Hd);
            Controls.Add(labMa_Hd);
            Controls.Add(numTTien_Nt2);
            Controls.Add(numTTien_Nt1);
            Controls.Add(texSo_Ct2);
            Controls.Add(labTTien_Nt2);
            Controls.Add(labSo_Ct2);
            Controls.Add(labLine);
            Controls.Add(labTTien_Nt1);
            Controls.Add(texSo_Ct1);
            Controls.Add(labSo_Ct1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormVCT01HDExpress";
            Text = "Thông tin thêm";
            TextStringID = 276;
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(labSo_Ct1, 0);
            Controls.SetChildIndex(texSo_Ct1, 0);
            Controls.SetChildIndex(labTTien_Nt1, 0);
            Controls.SetChildIndex(labLine, 0);
            Controls.SetChildIndex(labSo_Ct2, 0);
            Controls.SetChildIndex(labTTien_Nt2, 0);
            Controls.SetChildIndex(texSo_Ct2, 0);
            Controls.SetChildIndex(numTTien_Nt1, 0);
            Controls.SetChildIndex(numTTien_Nt2, 0);
            Controls.SetChildIndex(labMa_Hd, 0);
            Controls.SetChildIndex(texMa_Hd, 0);
            Controls.SetChildIndex(labMa_Bp, 0);
            Controls.SetChildIndex(texMa_Bp, 0);
            Controls.SetChildIndex(labMa_Nx, 0);
            Controls.SetChildIndex(texMa_Nx, 0);
            Controls.SetChildIndex(labTk_No, 0);
            Controls.SetChildIndex(labMa_Km, 0);
            Controls.SetChildIndex(texTk_No, 0);
            Controls.SetChildIndex(labDien_Giai, 0);
            Controls.SetChildIndex(labTk_Co, 0);
            Controls.SetChildIndex(labDesc_EN, 0);
            Controls.SetChildIndex(labOng_Ba, 0);
            Controls.SetChildIndex(texMa_Km, 0);
            Controls.SetChildIndex(texTk_Co, 0);
            Controls.SetChildIndex(texTen_Hd, 0);
            Controls.SetChildIndex(texTen_Bp, 0);
            Controls.SetChildIndex(texTen_Nx, 0);
            Controls.SetChildIndex(texTen_Tk_No, 0);
            Controls.SetChildIndex(texTen_Km, 0);
            Controls.SetChildIndex(texTen_Tk_Co, 0);
            Controls.SetChildIndex(texDien_Giai, 0);
            Controls.SetChildIndex(texDesc_EN, 0);
            Controls.SetChildIndex(texOng_Ba, 0);
            Controls.SetChildIndex(btnUpdate, 0);
            Controls.SetChildIndex(btnClose, 0);
            Controls.SetChildIndex(labMa_Ct_List, 0);
            Controls.SetChildIndex(texMa_Ct_List, 0);
            Controls.SetChildIndex(labMa_Nh_Dt, 0);
            Controls.SetChildIndex(texMa_Nh_Dt, 0);
            Controls.SetChildIndex(texTen_Nh_Dt, 0);
            Controls.SetChildIndex(labMa_Nvgh, 0);
            Controls.SetChildIndex(texMa_Nvgh, 0);
            Controls.SetChildIndex(labMa_Nvbh, 0);
            Controls.SetChildIndex(texMa_Nvbh, 0);
            Controls.SetChildIndex(texTen_Nvgh, 0);
            Controls.SetChildIndex(texTen_Nvbh, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Controls.LabelControl labSo_Ct1;
        private Controls.TextControl texSo_Ct1;
        private Controls.LabelControl labSo_Ct2;
        private Controls.TextControl texSo_Ct2;
        private Controls.TextNumeric numTTien_Nt1;
        private Controls.TextNumeric numTTien_Nt2;
        private Controls.LabelControl labTTien_Nt1;
        private Controls.LabelControl labTTien_Nt2;
        private Controls.LabelControl labLine;
        private Controls.TextControl texTen_Hd;
        private Controls.TextSearch texMa_Hd;
        private Controls.LabelControl labMa_Hd;
        private Controls.LabelControl labMa_Bp;
        private Controls.TextSearch texMa_Bp;
        private Controls.TextControl texTen_Bp;
        private Controls.LabelControl labMa_Km;
        private Controls.TextSearch texMa_Km;
        private Controls.TextControl texTen_Km;
        private Controls.TextControl texDien_Giai;
        private Controls.TextControl texDesc_EN;
        private Controls.TextControl texOng_Ba;
        private Controls.LabelControl labDien_Giai;
        private Controls.LabelControl labDesc_EN;
        private Controls.LabelControl labOng_Ba;
        private Controls.BtnControl btnClose;
        private Controls.BtnControl btnUpdate;
        private Controls.TextControl texMa_Ct_List;
        private Controls.LabelControl labMa_Ct_List;
        private Controls.LabelControl labMa_Nx;
        private Controls.TextSearch texMa_Nx;
        private Controls.TextControl texTen_Nx;
        private Controls.LabelControl labTk_No;
        private Controls.TextSearch texTk_No;
        private Controls.TextControl texTen_Tk_No;
        private Controls.LabelControl labTk_Co;
        private Controls.TextSearch texTk_Co;
        private Controls.TextControl texTen_Tk_Co;
        private Controls.TextControl texTen_Nh_Dt;
        private Controls.TextSearch texMa_Nh_Dt;
        private Controls.LabelControl labMa_Nh_Dt;
        private Controls.TextControl texTen_Nvbh;
        private Controls.TextControl texTen_Nvgh;
        private Controls.TextSearch texMa_Nvbh;
        private Controls.LabelControl labMa_Nvbh;
        private Controls.TextSearch texMa_Nvgh;
        private Controls.LabelControl labMa_Nvgh;
    }
}
