using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormWCT00Express : RALNOBEX.Controls.FormControl
    {
        private object Ma_Ct_List1;

        private object So_Ct11;

        private object So_Ct21;

        private object Ma_Nh_Dt1;

        private object Ten_Nh_Dt1;

        private object Ma_Nh_Vt1;

        private object Ten_Nh_Vt1;

        private object Ten_Nh_Vt_E1;

        private object Dien_Giai1;

        private object Desc_EN1;

        private object Ong_Ba1;
        private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextControl txtMaHDGiaLap;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.TextControl txtSoSeri;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.TextControl txtTTParValue;
        private RALNOBEX.Controls.TextControl txtTienTGTTePayment;
        private RALNOBEX.Controls.TextControl txtTTPayment;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.LabelControl labelControl7;
        private RALNOBEX.Controls.LabelControl labelControl8;
        private RALNOBEX.Controls.BtnControl btnOK;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.TextControl txtTienHieu;
        private RALNOBEX.Controls.LabelControl txtTienTT;
        private RALNOBEX.Controls.TextControl txtTienTTDesc;
        private RALNOBEX.Controls.TextSearch txtMaHD;
        private RALNOBEX.Controls.LabelControl labelControl10;
        private RALNOBEX.Controls.TextControl txtTenHD;
        private RALNOBEX.Controls.TextSearch txtMaNPPLap;
        private RALNOBEX.Controls.LabelControl labelControl12;

        public FormWCT00Express()
        {
            this.InitializeComponent();
        }

        public object Ma_Ct_List
        {
            get
            {
                return this.Ma_Ct_List1;
            }
            set
            {
                this.Ma_Ct_List1 = value;
                this.txtTienHieu.Value = value;
            }
        }

        public object So_Ct1
        {
            get
            {
                return this.So_Ct11;
            }
            set
            {
                this.So_Ct11 = value;
                this.txtMaHDGiaLap.Value = value;
            }
        }

        public object So_Ct2
        {
            get
            {
                return this.So_Ct21;
            }
            set
            {
                this.So_Ct21 = value;
                this.txtSoSeri.Value = value;
            }
        }

        public object Ma_Nh_Dt
        {
            get
            {
                return this.Ma_Nh_Dt1;
            }
            set
            {
                this.Ma_Nh_Dt1 = value;
                this.txtMaNPPLap.Value = value;
            }
        }

        public object Ten_Nh_Dt
        {
            get
            {
                return this.Ten_Nh_Dt1;
            }
            set
            {
                this.Ten_Nh_Dt1 = value;
                this.txtTenHD.Value = value;
            }
        }

        public object Ma_Nh_Vt
        {
            get
            {
                return this.Ma_Nh_Vt1;
            }
            set
            {
                this.Ma_Nh_Vt1 = value;
                this.txtMaHD.Value = value;
            }
        }

        public object Ten_Nh_Vt
        {
            get
            {
                return this.Ten_Nh_Vt1;
            }
            set
            {
                this.Ten_Nh_Vt1 = value;
                this.txtTienTTDesc.Value = value;
            }
        }

        public object Ten_Nh_Vt_E
        {
            get
            {
                return this.Ten_Nh_Vt_E1;
            }
            set
            {
                this.Ten_Nh_Vt_E1 = value;
            }
        }

        public object Dien_Giai
        {
            get
            {
                return this.Dien_Giai1;
            }
            set
            {
                this.Dien_Giai1 = value;
                this.txtTTParValue.Value = value;
            }
        }

        public object Desc_EN
        {
            get
            {
                return this.Desc_EN1;
            }
            set
            {
                this.Desc_EN1 = value;
                this.txtTienTGTTePayment.Value = value;
            }
        }

        public object Ong_Ba
        {
            get
            {
                return this.Ong_Ba1;
            }
            set
            {
                this.Ong_Ba1 = value;
                this.txtTTPayment.Value = value;
            }
        }

        private void SaveData()
        {
            this.Ma_Ct_List = (object)this.txtTienHieu.Value;
            this.So_Ct1 = (object)this.txtMaHDGiaLap.Value;
            this.So_Ct2 = (object)this.txtSoSeri.Value;
            this.Ma_Nh_Dt = (object)this.txtMaNPPLap.Value;
            this.Ten_Nh_Dt = (object)this.txtTenHD.Value;
            this.Ma_Nh_Vt = (object)this.txtMaHD.Value;
            this.Ten_Nh_Vt = (object)this.txtTienTTDesc.Value;
            this.Ten_Nh_Vt_E = (object)this.txtMaHD.GetFieldData(StringDecryptor.Get(-1796273847));
            this.Dien_Giai = (object)this.txtTTParValue.Value;
            this.Desc_EN = (object)this.txtTienTGTTePayment.Value;
            this.Ong_Ba = (object)this.txtTTPayment.Value;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.SaveData();
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
            {
                this.SaveData();
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCT00Express));
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtMaHDGiaLap = new RALNOBEX.Controls.TextControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtSoSeri = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.txtTTParValue = new RALNOBEX.Controls.TextControl();
            this.txtTienTGTTePayment = new RALNOBEX.Controls.TextControl();
            this.txtTTPayment = new RALNOBEX.Controls.TextControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.txtTienHieu = new RALNOBEX.Controls.TextControl();
            this.txtTienTT = new RALNOBEX.Controls.LabelControl();
            this.txtTienTTDesc = new RALNOBEX.Controls.TextControl();
            this.txtMaHD = new RALNOBEX.Controls.TextSearch();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.txtTenHD = new RALNOBEX.Controls.TextControl();
            this.txtMaNPPLap = new RALNOBEX.Controls.TextSearch();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            this.TextValidateLastControl.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.labelControl1.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.labelControl1.Location = new System.Drawing.Point(12, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 28);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Số lập hóa đơn";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 341;
            this.txtMaHDGiaLap.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaHDGiaLap.CheckTextSearched = false;
            this.txtMaHDGiaLap.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.txtMaHDGiaLap.Location = new System.Drawing.Point(126, 51);
            this.txtMaHDGiaLap.MaxLength = 20;
            this.txtMaHDGiaLap.Name = "txtMaHDGiaLap";
            this.txtMaHDGiaLap.OldValue = (string)null;
            this.txtMaHDGiaLap.Size = new System.Drawing.Size(100, 20);
            this.txtMaHDGiaLap.TabIndex = 3;
            this.txtMaHDGiaLap.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtMaHDGiaLap.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaHDGiaLap.Value = resources.GetObject("txtMaHDGiaLap.Value");
            this.labelControl2.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.labelControl2.Location = new System.Drawing.Point(236, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 28);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Số Serie";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 342;
            this.txtSoSeri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoSeri.CheckTextSearched = false;
            this.txtSoSeri.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.txtSoSeri.Location = new System.Drawing.Point(350, 51);
            this.txtSoSeri.MaxLength = 20;
            this.txtSoSeri.Name = "txtSoSeri";
            this.txtSoSeri.OldValue = (string)null;
            this.txtSoSeri.Size = new System.Drawing.Size(100, 20);
            this.txtSoSeri.TabIndex = 5;
            this.txtSoSeri.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSoSeri.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSoSeri.Value = resources.GetObject("txtSoSeri.Value");
            this.labelControl3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl3.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.labelControl3.Location = new System.Drawing.Point(12, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(647, 2);
            this.labelControl3.TabIndex = 0;
            this.txtTTParValue.CheckTextSearched = false;
            this.txtTTParValue.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.txtTTParValue.Location = new System.Drawing.Point(126, 159);
            this.txtTTParValue.MaxLength = 254;
            this.txtTTParValue.Name = "txtTTParValue";
            this.txtTTParValue.OldValue = (string)null;
            this.txtTTParValue.Size = new System.Drawing.Size(533, 20);
            this.txtTTParValue.TabIndex = 38;
            this.txtTTParValue.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTTParValue.Value = resources.GetObject("txtTTParValue.Value");
            this.txtTienTGTTePayment.CheckTextSearched = false;
            this.txtTienTGTTePayment.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.txtTienTGTTePayment.Location = new System.Drawing.Point(126, 191);
            this.txtTienTGTTePayment.MaxLength = 254;
            this.txtTienTGTTePayment.Name = "txtTienTGTTePayment";
            this.txtTienTGTTePayment.OldValue = (string)null;
            this.txtTienTGTTePayment.Size = new System.Drawing.Size(533, 20);
            this.txtTienTGTTePayment.TabIndex = 40;
            this.txtTienTGTTePayment.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTienTGTTePayment.Value = resources.GetObject("txtTienTGTTePayment.Value");
            this.txtTTPayment.CheckTextSearched = false;
            this.txtTTPayment.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.txtTTPayment.Location = new System.Drawing.Point(126, 223);
            this.txtTTPayment.MaxLength = 128;
            this.txtTTPayment.Name = "txtTTPayment";
            this.txtTTPayment.OldValue = (string)null;
            this.txtTTPayment.Size = new System.Drawing.Size(533, 20);
            this.txtTTPayment.TabIndex = 42;
            this.txtTTPayment.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTTPayment.Value = resources.GetObject("txtTTPayment.Value");
            this.labelControl5.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.labelControl5.Location = new System.Drawing.Point(12, 155);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(108, 28);
            this.labelControl5.TabIndex = 37;
            this.labelControl5.Text = "Ký hiệu";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 285;
            this.labelControl6.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.labelControl6.Location = new System.Drawing.Point(12, 187);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(108, 28);
            this.labelControl6.TabIndex = 39;
            this.labelControl6.Text = "Số hóa đơn";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 286;
            this.labelControl7.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.labelControl7.Location = new System.Drawing.Point(12, 219);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(108, 28);
            this.labelControl7.TabIndex = 41;
            this.labelControl7.Text = "Diễn giải";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 326;
            this.labelControl8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl8.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.labelControl8.Location = new System.Drawing.Point(12, 254);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(647, 2);
            this.labelControl8.TabIndex = 99;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.btnOK.Location = new System.Drawing.Point(539, 268);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 44;
            this.btnOK.Text = "&Bỏ qua";
            this.btnOK.TextStringID = 517;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.btnCancel.Location = new System.Drawing.Point(413, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = "Đồng ý";
            this.btnCancel.TextStringID = 275;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnOK_Click);
            this.txtTienHieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTienHieu.CheckTextSearched = false;
            this.txtTienHieu.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.txtTienHieu.Location = new System.Drawing.Point(126, 19);
            this.txtTienHieu.MaxLength = 128;
            this.txtTienHieu.Name = "txtTienHieu";
            this.txtTienHieu.OldValue = (string)null;
            this.txtTienHieu.Size = new System.Drawing.Size(533, 20);
            this.txtTienHieu.TabIndex = 1;
            this.txtTienHieu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTienHieu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTienHieu.Value = resources.GetObject("txtTienHieu.Value");
            this.txtTienTT.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.txtTienTT.Location = new System.Drawing.Point(12, 15);
            this.txtTienTT.Name = "txtTienTT";
            this.txtTienTT.Size = new System.Drawing.Size(108, 28);
            this.txtTienTT.TabIndex = 0;
            this.txtTienTT.Text = "Tên khách hàng";
            this.txtTienTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTienTT.TextStringID = 1433;
            this.txtTienTTDesc.BackColor = System.Drawing.SystemColors.Control;
            this.txtTienTTDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTienTTDesc.CheckTextSearched = false;
            this.txtTienTTDesc.Enabled = false;
            this.txtTienTTDesc.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.txtTienTTDesc.ForeColor = System.Drawing.Color.Blue;
            this.txtTienTTDesc.Location = new System.Drawing.Point(232, 130);
            this.txtTienTTDesc.Name = "txtTienTTDesc";
            this.txtTienTTDesc.OldValue = (string)null;
            this.txtTienTTDesc.Size = new System.Drawing.Size(427, 13);
            this.txtTienTTDesc.TabIndex = 30;
            this.txtTienTTDesc.Value = resources.GetObject("txtTienTTDesc.Value");
            this.txtMaHD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaHD.CheckTextSearched = false;
            this.txtMaHD.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaHD.EmptyIsValid = true;
            this.txtMaHD.FieldDisplay = "ten_nh_vt";
            this.txtMaHD.FieldName = string.Empty;
            this.txtMaHD.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.txtMaHD.FoundIsValid = true;
            this.txtMaHD.Location = new System.Drawing.Point(126, 127);
            this.txtMaHD.MaxLength = 32;
            this.txtMaHD.Name = "txtMaHD";
            this.txtMaHD.OldValue = (string)null;
            this.txtMaHD.Size = new System.Drawing.Size(100, 20);
            this.txtMaHD.TabIndex = 29;
            this.txtMaHD.TableName = "dmnhvt";
            this.txtMaHD.TextDisplay = this.txtTienTTDesc;
            this.txtMaHD.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaHD.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaHD.Value = resources.GetObject("txtMaHD.Value");
            this.labelControl10.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.labelControl10.Location = new System.Drawing.Point(12, 123);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(108, 28);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "Mã hàng";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 426;
            this.txtTenHD.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenHD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenHD.CheckTextSearched = false;
            this.txtTenHD.Enabled = false;
            this.txtTenHD.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.txtTenHD.ForeColor = System.Drawing.Color.Blue;
            this.txtTenHD.Location = new System.Drawing.Point(232, 99);
            this.txtTenHD.Name = "txtTenHD";
            this.txtTenHD.OldValue = (string)null;
            this.txtTenHD.Size = new System.Drawing.Size(427, 13);
            this.txtTenHD.TabIndex = 18;
            this.txtTenHD.Value = resources.GetObject("txtTenHD.Value");
            this.txtMaNPPLap.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNPPLap.CheckTextSearched = false;
            this.txtMaNPPLap.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNPPLap.EmptyIsValid = true;
            this.txtMaNPPLap.FieldDisplay = "ten_nh_dt";
            this.txtMaNPPLap.FieldName = string.Empty;
            this.txtMaNPPLap.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.txtMaNPPLap.FoundIsValid = true;
            this.txtMaNPPLap.Location = new System.Drawing.Point(126, 95);
            this.txtMaNPPLap.MaxLength = 32;
            this.txtMaNPPLap.Name = "txtMaNPPLap";
            this.txtMaNPPLap.OldValue = (string)null;
            this.txtMaNPPLap.Size = new System.Drawing.Size(100, 20);
            this.txtMaNPPLap.TabIndex = 17;
            this.txtMaNPPLap.TableName = "dmncc";
            this.txtMaNPPLap.TextDisplay = this.txtTenHD;
            this.txtMaNPPLap.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaNPPLap.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaNPPLap.Value = resources.GetObject("txtMaNPPLap.Value");
            this.labelControl12.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.labelControl12.Location = new System.Drawing.Point(12, 91);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 28);
            this.labelControl12.TabIndex = 16;
            this.labelControl12.Text = "Mã nhà cung cấp";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 1040;
            this.CancelButton = (System.Windows.Forms.IButtonControl)this.btnOK;
            this.ClientSize = new System.Drawing.Size(671, 303);
            this.Controls.Add((System.Windows.Forms.Control)this.txtTenHD);
            this.Controls.Add((System.Windows.Forms.Control)this.txtMaNPPLap);
            this.Controls.Add((System.Windows.Forms.Control)this.labelControl12);
            this.Controls.Add((System.Windows.Forms.Control)this.txtTienTTDesc);
            this.Controls.Add((System.Windows.Forms.Control)this.txtMaHD);
            this.Controls.Add((System.Windows.Forms.Control)this.labelControl10);
            this.Controls.Add((System.Windows.Forms.Control)this.txtTienHieu);
            this.Controls.Add((System.Windows.Forms.Control)this.txtTienTT);
            this.Controls.Add((System.Windows.Forms.Control)this.btnOK);
            this.Controls.Add((System.Windows.Forms.Control)this.btnCancel);
            this.Controls.Add((System.Windows.Forms.Control)this.labelControl8);
            this.Controls.Add((System.Windows.Forms.Control)this.txtTTPayment);
            this.Controls.Add((System.Windows.Forms.Control)this.txtTienTGTTePayment);
            this.Controls.Add((System.Windows.Forms.Control)this.txtTTParValue);
            this.Controls.Add((System.Windows.Forms.Control)this.labelControl7);
            this.Controls.Add((System.Windows.Forms.Control)this.labelControl6);
            this.Controls.Add((System.Windows.Forms.Control)this.labelControl5);
            this.Controls.Add((System.Windows.Forms.Control)this.txtSoSeri);
            this.Controls.Add((System.Windows.Forms.Control)this.labelControl2);
            this.Controls.Add((System.Windows.Forms.Control)this.labelControl3);
            this.Controls.Add((System.Windows.Forms.Control)this.txtMaHDGiaLap);
            this.Controls.Add((System.Windows.Forms.Control)this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWCT00Express";
            this.Text = "(Hóa đơn) Thông tin bổ sung";
            this.TextStringID = 276;
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.labelControl1, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.txtMaHDGiaLap, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.labelControl3, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.labelControl2, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.txtSoSeri, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.labelControl5, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.labelControl6, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.labelControl7, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.txtTTParValue, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.txtTienTGTTePayment, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.txtTTPayment, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.labelControl8, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnCancel, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnOK, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.txtTienTT, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.txtTienHieu, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.labelControl10, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.txtMaHD, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.txtTienTTDesc, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.labelControl12, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.txtMaNPPLap, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.txtTenHD, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
