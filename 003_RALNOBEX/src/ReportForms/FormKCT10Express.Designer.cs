namespace RALNOBEX.ReportForms
{
    public partial class FormKCT10Express : RALNOBEX.Controls.FormControl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT10Express));
            this.Label11 = new RALNOBEX.Controls.LabelControl();
            this.Txt_So_Ct1 = new RALNOBEX.Controls.TextControl();
            this.Label12 = new RALNOBEX.Controls.LabelControl();
            this.Txt_So_Ct2 = new RALNOBEX.Controls.TextControl();
            this.Txt_TTien_Nt1 = new RALNOBEX.Controls.TextNumeric();
            this.Txt_TTien_Nt2 = new RALNOBEX.Controls.TextNumeric();
            this.Label13 = new RALNOBEX.Controls.LabelControl();
            this.Label14 = new RALNOBEX.Controls.LabelControl();
            this.Label15 = new RALNOBEX.Controls.LabelControl();
            this.Txt_Ten_Hd = new RALNOBEX.Controls.TextControl();
            this.Txt_Ma_Hd = new RALNOBEX.Controls.TextSearch();
            this.Label18 = new RALNOBEX.Controls.LabelControl();
            this.Label19 = new RALNOBEX.Controls.LabelControl();
            this.Txt_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.Txt_Ten_Bp = new RALNOBEX.Controls.TextControl();
            this.Label29 = new RALNOBEX.Controls.LabelControl();
            this.Txt_Ma_Sp = new RALNOBEX.Controls.TextSearch();
            this.Txt_Ten_Sp = new RALNOBEX.Controls.TextControl();
            this.Label30 = new RALNOBEX.Controls.LabelControl();
            this.Txt_Ma_Km = new RALNOBEX.Controls.TextSearch();
            this.Txt_Ten_Km = new RALNOBEX.Controls.TextControl();
            this.Txt_Dien_Giai = new RALNOBEX.Controls.TextControl();
            this.Txt_Desc_EN = new RALNOBEX.Controls.TextControl();
            this.Txt_Ong_Ba = new RALNOBEX.Controls.TextControl();
            this.Label34 = new RALNOBEX.Controls.LabelControl();
            this.Label35 = new RALNOBEX.Controls.LabelControl();
            this.Label36 = new RALNOBEX.Controls.LabelControl();
            this.Label44 = new RALNOBEX.Controls.LabelControl();
            this.BtnUpdate = new RALNOBEX.Controls.BtnControl();
            this.BtnClose = new RALNOBEX.Controls.BtnControl();
            this.Gbox_Posted = new RALNOBEX.Controls.GBoxControl();
            this.Rdio_Posted2 = new RALNOBEX.Controls.RdioControl();
            this.Rdio_Posted4 = new RALNOBEX.Controls.RdioControl();
            this.Rdio_Posted3 = new RALNOBEX.Controls.RdioControl();
            this.Rdio_Posted5 = new RALNOBEX.Controls.RdioControl();
            this.Label45 = new RALNOBEX.Controls.LabelControl();
            this.Txt_Ma_Dt0 = new RALNOBEX.Controls.TextSearch();
            this.Txt_Ten_Dt0 = new RALNOBEX.Controls.TextControl();
            this.Txt_Ma_Ct_List = new RALNOBEX.Controls.TextControl();
            this.Label46 = new RALNOBEX.Controls.LabelControl();
            this.Gbox_Posted.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // Label11
            // 
            this.Label11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label11.Location = new System.Drawing.Point(12, 47);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(108, 28);
            this.Label11.TabIndex = 0;
            this.Label11.Text = "Số phiếu thu";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label11.TextStringID = 341;
            // 
            // Txt_So_Ct1
            // 
            this.Txt_So_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_So_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_So_Ct1.Location = new System.Drawing.Point(126, 51);
            this.Txt_So_Ct1.MaxLength = 20;
            this.Txt_So_Ct1.Name = "Txt_So_Ct1";
            this.Txt_So_Ct1.OldValue = null;
            this.Txt_So_Ct1.Size = new System.Drawing.Size(100, 20);
            this.Txt_So_Ct1.TabIndex = 1;
            this.Txt_So_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.Txt_So_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Txt_So_Ct1.Value = resources.GetObject("Txt_So_Ct1.Value");
            // 
            // Label12
            // 
            this.Label12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label12.Location = new System.Drawing.Point(236, 47);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(108, 28);
            this.Label12.TabIndex = 0;
            this.Label12.Text = "Số phiếu chi";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label12.TextStringID = 342;
            // 
            // Txt_So_Ct2
            // 
            this.Txt_So_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_So_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_So_Ct2.Location = new System.Drawing.Point(350, 51);
            this.Txt_So_Ct2.MaxLength = 20;
            this.Txt_So_Ct2.Name = "Txt_So_Ct2";
            this.Txt_So_Ct2.OldValue = null;
            this.Txt_So_Ct2.Size = new System.Drawing.Size(100, 20);
            this.Txt_So_Ct2.TabIndex = 2;
            this.Txt_So_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.Txt_So_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Txt_So_Ct2.Value = resources.GetObject("Txt_So_Ct2.Value");
            // 
            // Txt_TTien_Nt1
            // 
            this.Txt_TTien_Nt1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_TTien_Nt1.Location = new System.Drawing.Point(126, 83);
            this.Txt_TTien_Nt1.Name = "Txt_TTien_Nt1";
            this.Txt_TTien_Nt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Txt_TTien_Nt1.OldValue = null;
            this.Txt_TTien_Nt1.Size = new System.Drawing.Size(100, 20);
            this.Txt_TTien_Nt1.TabIndex = 3;
            this.Txt_TTien_Nt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_TTien_Nt1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.Txt_TTien_Nt1.Value = resources.GetObject("Txt_TTien_Nt1.Value");
            // 
            // Txt_TTien_Nt2
            // 
            this.Txt_TTien_Nt2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_TTien_Nt2.Location = new System.Drawing.Point(350, 83);
            this.Txt_TTien_Nt2.Name = "Txt_TTien_Nt2";
            this.Txt_TTien_Nt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Txt_TTien_Nt2.OldValue = null;
            this.Txt_TTien_Nt2.Size = new System.Drawing.Size(100, 20);
            this.Txt_TTien_Nt2.TabIndex = 4;
            this.Txt_TTien_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_TTien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.Txt_TTien_Nt2.Value = resources.GetObject("Txt_TTien_Nt2.Value");
            // 
            // Label13
            // 
            this.Label13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label13.Location = new System.Drawing.Point(12, 79);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(108, 28);
            this.Label13.TabIndex = 0;
            this.Label13.Text = "Số tiền thu";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label13.TextStringID = 1434;
            // 
            // Label14
            // 
            this.Label14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label14.Location = new System.Drawing.Point(236, 79);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(108, 28);
            this.Label14.TabIndex = 0;
            this.Label14.Text = "Số phiếu chi";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label14.TextStringID = 342;
            // 
            // Label15
            // 
            this.Label15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label15.Location = new System.Drawing.Point(12, 122);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(649, 2);
            this.Label15.TabIndex = 0;
            // 
            // Txt_Ten_Hd
            // 
            this.Txt_Ten_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Ten_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.Txt_Ten_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Ten_Hd.Enabled = false;
            this.Txt_Ten_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ten_Hd.ForeColor = System.Drawing.Color.Blue;
            this.Txt_Ten_Hd.Location = new System.Drawing.Point(232, 176);
            this.Txt_Ten_Hd.Name = "Txt_Ten_Hd";
            this.Txt_Ten_Hd.OldValue = null;
            this.Txt_Ten_Hd.Size = new System.Drawing.Size(429, 13);
            this.Txt_Ten_Hd.TabIndex = 96;
            this.Txt_Ten_Hd.Value = resources.GetObject("Txt_Ten_Hd.Value");
            // 
            // Txt_Ma_Hd
            // 
            this.Txt_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.Txt_Ma_Hd.EmptyIsValid = true;
            this.Txt_Ma_Hd.FieldDisplay = "MA_HD";
            this.Txt_Ma_Hd.FieldName = "";
            this.Txt_Ma_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ma_Hd.Location = new System.Drawing.Point(126, 172);
            this.Txt_Ma_Hd.MaxLength = 32;
            this.Txt_Ma_Hd.Name = "Txt_Ma_Hd";
            this.Txt_Ma_Hd.OldValue = null;
            this.Txt_Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.Txt_Ma_Hd.TabIndex = 6;
            this.Txt_Ma_Hd.TableName = "HOPDONG";
            this.Txt_Ma_Hd.TextDisplay = this.Txt_Ten_Hd;
            this.Txt_Ma_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Txt_Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Txt_Ma_Hd.Value = resources.GetObject("Txt_Ma_Hd.Value");
            // 
            // Label18
            // 
            this.Label18.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label18.Location = new System.Drawing.Point(12, 168);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(108, 28);
            this.Label18.TabIndex = 97;
            this.Label18.Text = "Mã hợp đồng";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label18.TextStringID = 324;
            // 
            // Label19
            // 
            this.Label19.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label19.Location = new System.Drawing.Point(12, 136);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(108, 28);
            this.Label19.TabIndex = 97;
            this.Label19.Text = "Mã bộ phận";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label19.TextStringID = 323;
            // 
            // Txt_Ma_Bp
            // 
            this.Txt_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.Txt_Ma_Bp.EmptyIsValid = true;
            this.Txt_Ma_Bp.FieldDisplay = "MA_BP";
            this.Txt_Ma_Bp.FieldName = "";
            this.Txt_Ma_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ma_Bp.Location = new System.Drawing.Point(126, 140);
            this.Txt_Ma_Bp.MaxLength = 32;
            this.Txt_Ma_Bp.Name = "Txt_Ma_Bp";
            this.Txt_Ma_Bp.OldValue = null;
            this.Txt_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.Txt_Ma_Bp.TabIndex = 5;
            this.Txt_Ma_Bp.TableName = "BOPHAN";
            this.Txt_Ma_Bp.TextDisplay = this.Txt_Ten_Bp;
            this.Txt_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Txt_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Txt_Ma_Bp.Value = resources.GetObject("Txt_Ma_Bp.Value");
            // 
            // Txt_Ten_Bp
            // 
            this.Txt_Ten_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Ten_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.Txt_Ten_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Ten_Bp.Enabled = false;
            this.Txt_Ten_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ten_Bp.ForeColor = System.Drawing.Color.Blue;
            this.Txt_Ten_Bp.Location = new System.Drawing.Point(232, 144);
            this.Txt_Ten_Bp.Name = "Txt_Ten_Bp";
            this.Txt_Ten_Bp.OldValue = null;
            this.Txt_Ten_Bp.Size = new System.Drawing.Size(429, 13);
            this.Txt_Ten_Bp.TabIndex = 96;
            this.Txt_Ten_Bp.Value = resources.GetObject("Txt_Ten_Bp.Value");
            // 
            // Label29
            // 
            this.Label29.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label29.Location = new System.Drawing.Point(12, 232);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(108, 28);
            this.Label29.TabIndex = 97;
            this.Label29.Text = "Mã sản phẩm";
            this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label29.TextStringID = 463;
            // 
            // Txt_Ma_Sp
            // 
            this.Txt_Ma_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_Ma_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.Txt_Ma_Sp.EmptyIsValid = true;
            this.Txt_Ma_Sp.FieldDisplay = "MA_SP";
            this.Txt_Ma_Sp.FieldName = "";
            this.Txt_Ma_Sp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ma_Sp.Location = new System.Drawing.Point(126, 236);
            this.Txt_Ma_Sp.MaxLength = 32;
            this.Txt_Ma_Sp.Name = "Txt_Ma_Sp";
            this.Txt_Ma_Sp.OldValue = null;
            this.Txt_Ma_Sp.Size = new System.Drawing.Size(100, 20);
            this.Txt_Ma_Sp.TabIndex = 8;
            this.Txt_Ma_Sp.TableName = "SANPHAM";
            this.Txt_Ma_Sp.TextDisplay = this.Txt_Ten_Sp;
            this.Txt_Ma_Sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Txt_Ma_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Txt_Ma_Sp.Value = resources.GetObject("Txt_Ma_Sp.Value");
            // 
            // Txt_Ten_Sp
            // 
            this.Txt_Ten_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Ten_Sp.BackColor = System.Drawing.SystemColors.Control;
            this.Txt_Ten_Sp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Ten_Sp.Enabled = false;
            this.Txt_Ten_Sp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ten_Sp.ForeColor = System.Drawing.Color.Blue;
            this.Txt_Ten_Sp.Location = new System.Drawing.Point(232, 240);
            this.Txt_Ten_Sp.Name = "Txt_Ten_Sp";
            this.Txt_Ten_Sp.OldValue = null;
            this.Txt_Ten_Sp.Size = new System.Drawing.Size(429, 13);
            this.Txt_Ten_Sp.TabIndex = 96;
            this.Txt_Ten_Sp.Value = resources.GetObject("Txt_Ten_Sp.Value");
            // 
            // Label30
            // 
            this.Label30.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label30.Location = new System.Drawing.Point(12, 264);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(108, 28);
            this.Label30.TabIndex = 97;
            this.Label30.Text = "Mã công trình";
            this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label30.TextStringID = 363;
            // 
            // Txt_Ma_Km
            // 
            this.Txt_Ma_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_Ma_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.Txt_Ma_Km.EmptyIsValid = true;
            this.Txt_Ma_Km.FieldDisplay = "MA_KM";
            this.Txt_Ma_Km.FieldName = "";
            this.Txt_Ma_Km.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ma_Km.Location = new System.Drawing.Point(126, 268);
            this.Txt_Ma_Km.MaxLength = 32;
            this.Txt_Ma_Km.Name = "Txt_Ma_Km";
            this.Txt_Ma_Km.OldValue = null;
            this.Txt_Ma_Km.Size = new System.Drawing.Size(100, 20);
            this.Txt_Ma_Km.TabIndex = 9;
            this.Txt_Ma_Km.TableName = "KEHOACH";
            this.Txt_Ma_Km.TextDisplay = this.Txt_Ten_Km;
            this.Txt_Ma_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Txt_Ma_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Txt_Ma_Km.Value = resources.GetObject("Txt_Ma_Km.Value");
            // 
            // Txt_Ten_Km
            // 
            this.Txt_Ten_Km.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Ten_Km.BackColor = System.Drawing.SystemColors.Control;
            this.Txt_Ten_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Ten_Km.Enabled = false;
            this.Txt_Ten_Km.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ten_Km.ForeColor = System.Drawing.Color.Blue;
            this.Txt_Ten_Km.Location = new System.Drawing.Point(232, 272);
            this.Txt_Ten_Km.Name = "Txt_Ten_Km";
            this.Txt_Ten_Km.OldValue = null;
            this.Txt_Ten_Km.Size = new System.Drawing.Size(429, 13);
            this.Txt_Ten_Km.TabIndex = 96;
            this.Txt_Ten_Km.Value = resources.GetObject("Txt_Ten_Km.Value");
            // 
            // Txt_Dien_Giai
            // 
            this.Txt_Dien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Dien_Giai.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Dien_Giai.Location = new System.Drawing.Point(126, 300);
            this.Txt_Dien_Giai.MaxLength = 254;
            this.Txt_Dien_Giai.Name = "Txt_Dien_Giai";
            this.Txt_Dien_Giai.OldValue = null;
            this.Txt_Dien_Giai.Size = new System.Drawing.Size(535, 20);
            this.Txt_Dien_Giai.TabIndex = 10;
            this.Txt_Dien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.Txt_Dien_Giai.Value = resources.GetObject("Txt_Dien_Giai.Value");
            // 
            // Txt_Desc_EN
            // 
            this.Txt_Desc_EN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Desc_EN.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Desc_EN.Location = new System.Drawing.Point(126, 332);
            this.Txt_Desc_EN.MaxLength = 254;
            this.Txt_Desc_EN.Name = "Txt_Desc_EN";
            this.Txt_Desc_EN.OldValue = null;
            this.Txt_Desc_EN.Size = new System.Drawing.Size(535, 20);
            this.Txt_Desc_EN.TabIndex = 11;
            this.Txt_Desc_EN.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.Txt_Desc_EN.Value = resources.GetObject("Txt_Desc_EN.Value");
            // 
            // Txt_Ong_Ba
            // 
            this.Txt_Ong_Ba.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Ong_Ba.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ong_Ba.Location = new System.Drawing.Point(126, 364);
            this.Txt_Ong_Ba.MaxLength = 128;
            this.Txt_Ong_Ba.Name = "Txt_Ong_Ba";
            this.Txt_Ong_Ba.OldValue = null;
            this.Txt_Ong_Ba.Size = new System.Drawing.Size(535, 20);
            this.Txt_Ong_Ba.TabIndex = 12;
            this.Txt_Ong_Ba.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Txt_Ong_Ba.Value = resources.GetObject("Txt_Ong_Ba.Value");
            // 
            // Label34
            // 
            this.Label34.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label34.Location = new System.Drawing.Point(12, 296);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(108, 28);
            this.Label34.TabIndex = 97;
            this.Label34.Text = "Diễn giải (VNI)";
            this.Label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label34.TextStringID = 285;
            // 
            // Label35
            // 
            this.Label35.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label35.Location = new System.Drawing.Point(12, 328);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(108, 28);
            this.Label35.TabIndex = 97;
            this.Label35.Text = "Diễn giải (ENG)";
            this.Label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label35.TextStringID = 286;
            // 
            // Label36
            // 
            this.Label36.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label36.Location = new System.Drawing.Point(12, 360);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(108, 28);
            this.Label36.TabIndex = 97;
            this.Label36.Text = "Ông bà / Cty";
            this.Label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label36.TextStringID = 326;
            // 
            // Label44
            // 
            this.Label44.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label44.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label44.Location = new System.Drawing.Point(12, 460);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(649, 2);
            this.Label44.TabIndex = 99;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnUpdate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnUpdate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.BtnUpdate.Location = new System.Drawing.Point(541, 474);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(120, 23);
            this.BtnUpdate.TabIndex = 15;
            this.BtnUpdate.Text = "Thoát";
            this.BtnUpdate.TextStringID = 517;
            this.BtnUpdate.UseVisualStyleBackColor = true;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.Font = new System.Drawing.Font("Arial", 8.25F);
            this.BtnClose.Location = new System.Drawing.Point(415, 474);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(120, 23);
            this.BtnClose.TabIndex = 14;
            this.BtnClose.Text = "Kết thúc";
            this.BtnClose.TextStringID = 275;
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // Gbox_Posted
            // 
            this.Gbox_Posted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Gbox_Posted.Controls.Add(this.Rdio_Posted2);
            this.Gbox_Posted.Controls.Add(this.Rdio_Posted4);
            this.Gbox_Posted.Controls.Add(this.Rdio_Posted3);
            this.Gbox_Posted.Controls.Add(this.Rdio_Posted5);
            this.Gbox_Posted.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Gbox_Posted.Location = new System.Drawing.Point(15, 398);
            this.Gbox_Posted.Name = "Gbox_Posted";
            this.Gbox_Posted.OptionBox = true;
            this.Gbox_Posted.Size = new System.Drawing.Size(646, 50);
            this.Gbox_Posted.TabIndex = 13;
            this.Gbox_Posted.TabStop = false;
            this.Gbox_Posted.Text = "Trạng thái";
            this.Gbox_Posted.TextStringID = 349;
            // 
            // Rdio_Posted2
            // 
            this.Rdio_Posted2.AutoSize = true;
            this.Rdio_Posted2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Rdio_Posted2.Location = new System.Drawing.Point(15, 19);
            this.Rdio_Posted2.Name = "Rdio_Posted2";
            this.Rdio_Posted2.Size = new System.Drawing.Size(44, 18);
            this.Rdio_Posted2.TabIndex = 0;
            this.Rdio_Posted2.TabStop = true;
            this.Rdio_Posted2.Text = "Tất cả";
            this.Rdio_Posted2.TextStringID = 265;
            this.Rdio_Posted2.UseVisualStyleBackColor = true;
            // 
            // Rdio_Posted4
            // 
            this.Rdio_Posted4.AutoSize = true;
            this.Rdio_Posted4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Rdio_Posted4.Location = new System.Drawing.Point(316, 19);
            this.Rdio_Posted4.Name = "Rdio_Posted4";
            this.Rdio_Posted4.Size = new System.Drawing.Size(53, 18);
            this.Rdio_Posted4.TabIndex = 2;
            this.Rdio_Posted4.TabStop = true;
            this.Rdio_Posted4.Text = "Chưa";
            this.Rdio_Posted4.TextStringID = 267;
            this.Rdio_Posted4.UseVisualStyleBackColor = true;
            // 
            // Rdio_Posted3
            // 
            this.Rdio_Posted3.AutoSize = true;
            this.Rdio_Posted3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Rdio_Posted3.Location = new System.Drawing.Point(160, 19);
            this.Rdio_Posted3.Name = "Rdio_Posted3";
            this.Rdio_Posted3.Size = new System.Drawing.Size(55, 18);
            this.Rdio_Posted3.TabIndex = 1;
            this.Rdio_Posted3.TabStop = true;
            this.Rdio_Posted3.Text = "Rồi";
            this.Rdio_Posted3.TextStringID = 266;
            this.Rdio_Posted3.UseVisualStyleBackColor = true;
            // 
            // Rdio_Posted5
            // 
            this.Rdio_Posted5.AutoSize = true;
            this.Rdio_Posted5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Rdio_Posted5.Location = new System.Drawing.Point(472, 19);
            this.Rdio_Posted5.Name = "Rdio_Posted5";
            this.Rdio_Posted5.Size = new System.Drawing.Size(55, 18);
            this.Rdio_Posted5.TabIndex = 3;
            this.Rdio_Posted5.TabStop = true;
            this.Rdio_Posted5.Text = "Mượn";
            this.Rdio_Posted5.TextStringID = 350;
            this.Rdio_Posted5.UseVisualStyleBackColor = true;
            // 
            // Label45
            // 
            this.Label45.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label45.Location = new System.Drawing.Point(12, 200);
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.Size(108, 28);
            this.Label45.TabIndex = 97;
            this.Label45.Text = "Mã Đối tượng";
            this.Label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label45.TextStringID = 1435;
            // 
            // Txt_Ma_Dt0
            // 
            this.Txt_Ma_Dt0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_Ma_Dt0.DisabledForeColor = System.Drawing.Color.Empty;
            this.Txt_Ma_Dt0.EmptyIsValid = true;
            this.Txt_Ma_Dt0.FieldDisplay = "MA_DT";
            this.Txt_Ma_Dt0.FieldName = "";
            this.Txt_Ma_Dt0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ma_Dt0.Location = new System.Drawing.Point(126, 204);
            this.Txt_Ma_Dt0.MaxLength = 32;
            this.Txt_Ma_Dt0.Name = "Txt_Ma_Dt0";
            this.Txt_Ma_Dt0.OldValue = null;
            this.Txt_Ma_Dt0.Size = new System.Drawing.Size(100, 20);
            this.Txt_Ma_Dt0.TabIndex = 7;
            this.Txt_Ma_Dt0.TableName = "DOITUONG";
            this.Txt_Ma_Dt0.TextDisplay = this.Txt_Ten_Dt0;
            this.Txt_Ma_Dt0.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Txt_Ma_Dt0.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Txt_Ma_Dt0.Value = resources.GetObject("Txt_Ma_Dt0.Value");
            // 
            // Txt_Ten_Dt0
            // 
            this.Txt_Ten_Dt0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Ten_Dt0.BackColor = System.Drawing.SystemColors.Control;
            this.Txt_Ten_Dt0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Ten_Dt0.Enabled = false;
            this.Txt_Ten_Dt0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ten_Dt0.ForeColor = System.Drawing.Color.Blue;
            this.Txt_Ten_Dt0.Location = new System.Drawing.Point(232, 208);
            this.Txt_Ten_Dt0.Name = "Txt_Ten_Dt0";
            this.Txt_Ten_Dt0.OldValue = null;
            this.Txt_Ten_Dt0.Size = new System.Drawing.Size(429, 13);
            this.Txt_Ten_Dt0.TabIndex = 96;
            this.Txt_Ten_Dt0.Value = resources.GetObject("Txt_Ten_Dt0.Value");
            // 
            // Txt_Ma_Ct_List
            // 
            this.Txt_Ma_Ct_List.ButtonIsShowed = true;
            this.Txt_Ma_Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_Ma_Ct_List.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Txt_Ma_Ct_List.Location = new System.Drawing.Point(126, 19);
            this.Txt_Ma_Ct_List.Name = "Txt_Ma_Ct_List";
            this.Txt_Ma_Ct_List.OldValue = null;
            this.Txt_Ma_Ct_List.Size = new System.Drawing.Size(535, 20);
            this.Txt_Ma_Ct_List.TabIndex = 0;
            this.Txt_Ma_Ct_List.Value = resources.GetObject("Txt_Ma_Ct_List.Value");
            this.Txt_Ma_Ct_List.ButtonInTextboxMouseUp += new System.Windows.Forms.MouseEventHandler(this.Txt_Ma_Ct_List_ButtonInTextboxMouseUp);
            // 
            // Label46
            // 
            this.Label46.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Label46.Location = new System.Drawing.Point(12, 15);
            this.Label46.Name = "Label46";
            this.Label46.Size = new System.Drawing.Size(100, 28);
            this.Label46.TabIndex = 101;
            this.Label46.Text = "List Mã CT";
            this.Label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label46.TextStringID = 1433;
            // 
            // FormKCT10Express
            // 
            this.CancelButton = this.BtnUpdate;
            this.ClientSize = new System.Drawing.Size(673, 509);
            this.Controls.Add(this.Txt_Ma_Ct_List);
            this.Controls.Add(this.Label46);
            this.Controls.Add(this.Gbox_Posted);
            this.Controls.Add(this.BtnUpdate);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.Label44);
            this.Controls.Add(this.Txt_Ong_Ba);
            this.Controls.Add(this.Txt_Desc_EN);
            this.Controls.Add(this.Txt_Dien_Giai);
            this.Controls.Add(this.Txt_Ten_Km);
            this.Controls.Add(this.Txt_Ten_Sp);
            this.Controls.Add(this.Txt_Ten_Bp);
            this.Controls.Add(this.Txt_Ten_Hd);
            this.Controls.Add(this.Txt_Ten_Dt0);
            this.Controls.Add(this.Txt_Ma_Km);
            this.Controls.Add(this.Label36);
            this.Controls.Add(this.Label35);
            this.Controls.Add(this.Label34);
            this.Controls.Add(this.Label30);
            this.Controls.Add(this.Txt_Ma_Sp);
            this.Controls.Add(this.Label29);
            this.Controls.Add(this.Txt_Ma_Bp);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.Txt_Ma_Hd);
            this.Controls.Add(this.Txt_Ma_Dt0);
            this.Controls.Add(this.Label45);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Txt_TTien_Nt2);
            this.Controls.Add(this.Txt_TTien_Nt1);
            this.Controls.Add(this.Txt_So_Ct2);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Txt_So_Ct1);
            this.Controls.Add(this.Label11);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKCT10Express";
            this.Text = "Nhập thông tin Chứng từ Thu/Chi";
            this.Controls.SetChildIndex(this.Label11, 0);
            this.Controls.SetChildIndex(this.Txt_So_Ct1, 0);
            this.Controls.SetChildIndex(this.Label13, 0);
            this.Controls.SetChildIndex(this.Label15, 0);
            this.Controls.SetChildIndex(this.Label12, 0);
            this.Controls.SetChildIndex(this.Label14, 0);
            this.Controls.SetChildIndex(this.Txt_So_Ct2, 0);
            this.Controls.SetChildIndex(this.Txt_TTien_Nt1, 0);
            this.Controls.SetChildIndex(this.Txt_TTien_Nt2, 0);
            this.Controls.SetChildIndex(this.Label18, 0);
            this.Controls.SetChildIndex(this.Label45, 0);
            this.Controls.SetChildIndex(this.Txt_Ma_Dt0, 0);
            this.Controls.SetChildIndex(this.Txt_Ma_Hd, 0);
            this.Controls.SetChildIndex(this.Label19, 0);
            this.Controls.SetChildIndex(this.Txt_Ma_Bp, 0);
            this.Controls.SetChildIndex(this.Label29, 0);
            this.Controls.SetChildIndex(this.Txt_Ma_Sp, 0);
            this.Controls.SetChildIndex(this.Label30, 0);
            this.Controls.SetChildIndex(this.Label34, 0);
            this.Controls.SetChildIndex(this.Label35, 0);
            this.Controls.SetChildIndex(this.Label36, 0);
            this.Controls.SetChildIndex(this.Txt_Ma_Km, 0);
            this.Controls.SetChildIndex(this.Txt_Ten_Dt0, 0);
            this.Controls.SetChildIndex(this.Txt_Ten_Hd, 0);
            this.Controls.SetChildIndex(this.Txt_Ten_Bp, 0);
            this.Controls.SetChildIndex(this.Txt_Ten_Sp, 0);
            this.Controls.SetChildIndex(this.Txt_Ten_Km, 0);
            this.Controls.SetChildIndex(this.Txt_Dien_Giai, 0);
            this.Controls.SetChildIndex(this.Txt_Desc_EN, 0);
            this.Controls.SetChildIndex(this.Txt_Ong_Ba, 0);
            this.Controls.SetChildIndex(this.Label44, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.Gbox_Posted, 0);
            this.Controls.SetChildIndex(this.Label46, 0);
            this.Controls.SetChildIndex(this.Txt_Ma_Ct_List, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Gbox_Posted.ResumeLayout(false);
            this.Gbox_Posted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // *******************************************************************: 
        // ********************    Control Zone   ****************************: 
        // *******************************************************************: 

        private RALNOBEX.Controls.LabelControl Label11;
        private RALNOBEX.Controls.TextControl Txt_So_Ct1;
        private RALNOBEX.Controls.LabelControl Label12;
        private RALNOBEX.Controls.TextControl Txt_So_Ct2;
        private RALNOBEX.Controls.TextNumeric Txt_TTien_Nt1;
        private RALNOBEX.Controls.TextNumeric Txt_TTien_Nt2;
        private RALNOBEX.Controls.LabelControl Label13;
        private RALNOBEX.Controls.LabelControl Label14;
        private RALNOBEX.Controls.LabelControl Label15;
        private RALNOBEX.Controls.TextControl Txt_Ten_Hd;
        private RALNOBEX.Controls.TextSearch Txt_Ma_Hd;
        private RALNOBEX.Controls.LabelControl Label18;
        private RALNOBEX.Controls.LabelControl Label19;
        private RALNOBEX.Controls.TextSearch Txt_Ma_Bp;
        private RALNOBEX.Controls.TextControl Txt_Ten_Bp;
        private RALNOBEX.Controls.LabelControl Label29;
        private RALNOBEX.Controls.TextSearch Txt_Ma_Sp;
        private RALNOBEX.Controls.TextControl Txt_Ten_Sp;
        private RALNOBEX.Controls.LabelControl Label30;
        private RALNOBEX.Controls.TextSearch Txt_Ma_Km;
        private RALNOBEX.Controls.TextControl Txt_Ten_Km;
        private RALNOBEX.Controls.TextControl Txt_Dien_Giai;
        private RALNOBEX.Controls.TextControl Txt_Desc_EN;
        private RALNOBEX.Controls.TextControl Txt_Ong_Ba;
        private RALNOBEX.Controls.LabelControl Label34;
        private RALNOBEX.Controls.LabelControl Label35;
        private RALNOBEX.Controls.LabelControl Label36;
        private RALNOBEX.Controls.LabelControl Label44;
        private RALNOBEX.Controls.BtnControl BtnUpdate;
        private RALNOBEX.Controls.BtnControl BtnClose;
        private RALNOBEX.Controls.GBoxControl Gbox_Posted;
        private RALNOBEX.Controls.RdioControl Rdio_Posted2;
        private RALNOBEX.Controls.RdioControl Rdio_Posted4;
        private RALNOBEX.Controls.RdioControl Rdio_Posted3;
        private RALNOBEX.Controls.RdioControl Rdio_Posted5;
        private RALNOBEX.Controls.LabelControl Label45;
        private RALNOBEX.Controls.TextSearch Txt_Ma_Dt0;
        private RALNOBEX.Controls.TextControl Txt_Ten_Dt0;
        private RALNOBEX.Controls.TextControl Txt_Ma_Ct_List;
        private RALNOBEX.Controls.LabelControl Label46;
    }
}
