#pragma warning disable
namespace RALNOBEX.Lists
{
    partial class FormDmHdEditor
    {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextControl txtMa_Hd;
        private RALNOBEX.Controls.LabelControl lblMa_Hd;
        private RALNOBEX.Controls.TextControl txtTen_Hd;
        private RALNOBEX.Controls.LabelControl lblTen_Hd;
        private RALNOBEX.Controls.TextControl txtTen_Hd_Nn;
        private RALNOBEX.Controls.LabelControl lblTen_Hd_Nn;
        private RALNOBEX.Controls.LabelControl lblLoai_Hd_Dm;
        private RALNOBEX.Controls.TextOption txtLoai_Hd_Dm;
        private RALNOBEX.Controls.TextSearch txtMa_Dt;
        private RALNOBEX.Controls.LabelControl lblMa_Dt;
        private RALNOBEX.Controls.TextControl txtTen_Dt;
        private RALNOBEX.Controls.LabelControl lblMa_Tt;
        private RALNOBEX.Controls.LabelControl lblMa_Tk;
        private RALNOBEX.Controls.TextSearch txtMa_Tk;
        private RALNOBEX.Controls.TextControl txtTen_Tk;
        private RALNOBEX.Controls.TextDate dteNgay_Pt;
        private RALNOBEX.Controls.LabelControl lblNgay_Pt;
        private RALNOBEX.Controls.TextNumeric Tlck;
        private RALNOBEX.Controls.TextNumeric Tien_Ck;
        private RALNOBEX.Controls.TextDate dteNgay_Ck;
        private RALNOBEX.Controls.TextNumeric Nt_Ck;
        private RALNOBEX.Controls.LabelControl label2;
        private RALNOBEX.Controls.LabelControl label1;
        private RALNOBEX.Controls.LabelControl label3;
        private RALNOBEX.Controls.LabelControl label4;
        private RALNOBEX.Controls.LabelControl label5;
        private RALNOBEX.Controls.LabelControl label6;
        private RALNOBEX.Controls.LabelControl label7;
        private RALNOBEX.Controls.LabelControl label8;
        private RALNOBEX.Controls.TextDate dteNgay_Hh;
        private RALNOBEX.Controls.TextNumeric Ty_Gia_Ck;
        private RALNOBEX.Controls.TextNumeric Ps_Co_Nt;
        private RALNOBEX.Controls.TextNumeric Ps_Co;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmHdEditor));
            this.txtMa_Hd = new RALNOBEX.Controls.TextControl();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
            this.lblTen_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Hd_Nn = new RALNOBEX.Controls.TextControl();
            this.lblTen_Hd_Nn = new RALNOBEX.Controls.LabelControl();
            this.lblLoai_Hd_Dm = new RALNOBEX.Controls.LabelControl();
            this.txtLoai_Hd_Dm = new RALNOBEX.Controls.TextOption();
            this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Dt = new RALNOBEX.Controls.TextControl();
            this.lblMa_Tt = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Tk = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Tk = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Tk = new RALNOBEX.Controls.TextControl();
            this.dteNgay_Pt = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Pt = new RALNOBEX.Controls.LabelControl();
            this.Tlck = new RALNOBEX.Controls.TextNumeric();
            this.Tien_Ck = new RALNOBEX.Controls.TextNumeric();
            this.dteNgay_Ck = new RALNOBEX.Controls.TextDate();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.Nt_Ck = new RALNOBEX.Controls.TextNumeric();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.label6 = new RALNOBEX.Controls.LabelControl();
            this.Ty_Gia_Ck = new RALNOBEX.Controls.TextNumeric();
            this.label7 = new RALNOBEX.Controls.LabelControl();
            this.label8 = new RALNOBEX.Controls.LabelControl();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.dteNgay_Hh = new RALNOBEX.Controls.TextDate();
            this.Ps_Co_Nt = new RALNOBEX.Controls.TextNumeric();
            this.Ps_Co = new RALNOBEX.Controls.TextNumeric();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "DATA_TYPE='M3'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(502, 387);
            this.txtMa_Loai3.Size = new System.Drawing.Size(188, 20);
            this.txtMa_Loai3.TabIndex = 17;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "DATA_TYPE='M2'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(313, 387);
            this.txtMa_Loai2.Size = new System.Drawing.Size(187, 20);
            this.txtMa_Loai2.TabIndex = 16;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "DATA_TYPE='M1'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 387);
            this.txtMa_Loai1.Size = new System.Drawing.Size(188, 20);
            this.txtMa_Loai1.TabIndex = 15;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 383);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Hd.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Hd.TabIndex = 0;
            this.txtMa_Hd.TargetTranslatorTextBox = null;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = ((object)(resources.GetObject("txtMa_Hd.Value")));
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(95, 28);
            this.lblMa_Hd.TabIndex = 4;
            this.lblMa_Hd.Text = "ID Phiếu";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 1045;
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.ButtonTranslatorIsShowed = true;
            this.txtTen_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Hd.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Hd.MaxLength = 128;
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(567, 20);
            this.txtTen_Hd.TabIndex = 1;
            this.txtTen_Hd.TargetTranslatorTextBox = this.txtTen_Hd_Nn;
            this.txtTen_Hd.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Hd.Value = ((object)(resources.GetObject("txtTen_Hd.Value")));
            // 
            // lblTen_Hd
            // 
            this.lblTen_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Hd.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Hd.Name = "lblTen_Hd";
            this.lblTen_Hd.Size = new System.Drawing.Size(95, 28);
            this.lblTen_Hd.TabIndex = 4;
            this.lblTen_Hd.Text = "TNgay_Pt chiết khấu";
            this.lblTen_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Hd.TextStringID = 1046;
            // 
            // txtTen_Hd_Nn
            // 
            this.txtTen_Hd_Nn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd_Nn.ButtonTranslatorIsShowed = true;
            this.txtTen_Hd_Nn.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Hd_Nn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Hd_Nn.Location = new System.Drawing.Point(123, 99);
            this.txtTen_Hd_Nn.MaxLength = 128;
            this.txtTen_Hd_Nn.Name = "txtTen_Hd_Nn";
            this.txtTen_Hd_Nn.OldValue = null;
            this.txtTen_Hd_Nn.Size = new System.Drawing.Size(567, 20);
            this.txtTen_Hd_Nn.TabIndex = 2;
            this.txtTen_Hd_Nn.TargetTranslatorTextBox = this.txtTen_Hd;
            this.txtTen_Hd_Nn.TranslatorReversed = true;
            this.txtTen_Hd_Nn.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Hd_Nn.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Hd_Nn.Value = ((object)(resources.GetObject("txtTen_Hd_Nn.Value")));
            // 
            // lblTen_Hd_Nn
            // 
            this.lblTen_Hd_Nn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Hd_Nn.Location = new System.Drawing.Point(12, 95);
            this.lblTen_Hd_Nn.Name = "lblTen_Hd_Nn";
            this.lblTen_Hd_Nn.Size = new System.Drawing.Size(95, 28);
            this.lblTen_Hd_Nn.TabIndex = 4;
            this.lblTen_Hd_Nn.Text = "Hình thức hạch toán";
            this.lblTen_Hd_Nn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Hd_Nn.TextStringID = 606;
            // 
            // lblLoai_Hd_Dm
            // 
            this.lblLoai_Hd_Dm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLoai_Hd_Dm.Location = new System.Drawing.Point(12, 127);
            this.lblLoai_Hd_Dm.Name = "lblLoai_Hd_Dm";
            this.lblLoai_Hd_Dm.Size = new System.Drawing.Size(95, 28);
            this.lblLoai_Hd_Dm.TabIndex = 4;
            this.lblLoai_Hd_Dm.Text = "Hạn thanh toán (ngày)";
            this.lblLoai_Hd_Dm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Hd_Dm.TextStringID = 1047;
            // 
            // txtLoai_Hd_Dm
            // 
            this.txtLoai_Hd_Dm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai_Hd_Dm.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai_Hd_Dm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLoai_Hd_Dm.InputMask = "00";
            this.txtLoai_Hd_Dm.Location = new System.Drawing.Point(123, 131);
            this.txtLoai_Hd_Dm.Name = "txtLoai_Hd_Dm";
            this.txtLoai_Hd_Dm.OldValue = null;
            this.txtLoai_Hd_Dm.Size = new System.Drawing.Size(23, 20);
            this.txtLoai_Hd_Dm.TabIndex = 3;
            this.txtLoai_Hd_Dm.TargetTranslatorTextBox = null;
            this.txtLoai_Hd_Dm.Text = "3";
            this.txtLoai_Hd_Dm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai_Hd_Dm.Value = "3";
            // 
            // txtMa_Dt
            // 
            this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt.FieldDisplay = "Ten_Dt";
            this.txtMa_Dt.FieldName = "";
            this.txtMa_Dt.FirstFilter = "";
            this.txtMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Dt.FoundIsValid = true;
            this.txtMa_Dt.Location = new System.Drawing.Point(123, 163);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = "txtMa_Dt";
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Dt.TabIndex = 4;
            this.txtMa_Dt.TableName = "V_DM_NCC";
            this.txtMa_Dt.TargetTranslatorTextBox = null;
            this.txtMa_Dt.TextDisplay = this.txtTen_Dt;
            this.txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = ((object)(resources.GetObject("txtMa_Dt.Value")));
            // 
            // lblMa_Dt
            // 
            this.lblMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 159);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new System.Drawing.Size(95, 28);
            this.lblMa_Dt.TabIndex = 4;
            this.lblMa_Dt.Text = "Đối tượng";
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 416;
            // 
            // txtTen_Dt
            // 
            this.txtTen_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Dt.Enabled = false;
            this.txtTen_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt.Location = new System.Drawing.Point(284, 166);
            this.txtTen_Dt.Name = "txtTen_Dt";
            this.txtTen_Dt.OldValue = null;
            this.txtTen_Dt.Size = new System.Drawing.Size(406, 13);
            this.txtTen_Dt.TabIndex = 13;
            this.txtTen_Dt.TargetTranslatorTextBox = null;
            this.txtTen_Dt.Value = ((object)(resources.GetObject("txtTen_Dt.Value")));
            // 
            // lblMa_Tt
            // 
            this.lblMa_Tt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Tt.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_Tt.Location = new System.Drawing.Point(152, 127);
            this.lblMa_Tt.Name = "lblMa_Tt";
            this.lblMa_Tt.Size = new System.Drawing.Size(327, 28);
            this.lblMa_Tt.TabIndex = 33;
            this.lblMa_Tt.Text = "Mẫu hóa đơn khách hàng/mẫu hóa đơn nhà cung cấp";
            this.lblMa_Tt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Tt.TextStringID = 1048;
            // 
            // lblMa_Tk
            // 
            this.lblMa_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Tk.Location = new System.Drawing.Point(12, 191);
            this.lblMa_Tk.Name = "lblMa_Tk";
            this.lblMa_Tk.Size = new System.Drawing.Size(95, 28);
            this.lblMa_Tk.TabIndex = 4;
            this.lblMa_Tk.Text = "Mã kho";
            this.lblMa_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Tk.TextStringID = 325;
            // 
            // txtMa_Tk
            // 
            this.txtMa_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Tk.FieldDisplay = "Ten_Tk";
            this.txtMa_Tk.FieldName = "";
            this.txtMa_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Tk.FoundIsValid = true;
            this.txtMa_Tk.Location = new System.Drawing.Point(123, 195);
            this.txtMa_Tk.MaxLength = 32;
            this.txtMa_Tk.Name = "txtMa_Tk";
            this.txtMa_Tk.OldValue = null;
            this.txtMa_Tk.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Tk.TabIndex = 5;
            this.txtMa_Tk.TableName = "V_tk_kho";
            this.txtMa_Tk.TargetTranslatorTextBox = null;
            this.txtMa_Tk.TextDisplay = this.txtTen_Tk;
            this.txtMa_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Tk.Value = ((object)(resources.GetObject("txtMa_Tk.Value")));
            // 
            // txtTen_Tk
            // 
            this.txtTen_Tk.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk.Enabled = false;
            this.txtTen_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Tk.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk.Location = new System.Drawing.Point(284, 198);
            this.txtTen_Tk.Name = "txtTen_Tk";
            this.txtTen_Tk.OldValue = null;
            this.txtTen_Tk.Size = new System.Drawing.Size(406, 13);
            this.txtTen_Tk.TabIndex = 13;
            this.txtTen_Tk.TargetTranslatorTextBox = null;
            this.txtTen_Tk.Value = ((object)(resources.GetObject("txtTen_Tk.Value")));
            // 
            // dteNgay_Pt
            // 
            this.dteNgay_Pt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dteNgay_Pt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dteNgay_Pt.Location = new System.Drawing.Point(123, 227);
            this.dteNgay_Pt.Mask = "##/##/####";
            this.dteNgay_Pt.Name = "dteNgay_Pt";
            this.dteNgay_Pt.OldValue = null;
            this.dteNgay_Pt.Size = new System.Drawing.Size(155, 20);
            this.dteNgay_Pt.TabIndex = 6;
            this.dteNgay_Pt.Value = ((object)(resources.GetObject("dteNgay_Pt.Value")));
            // 
            // lblNgay_Pt
            // 
            this.lblNgay_Pt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_Pt.Location = new System.Drawing.Point(12, 223);
            this.lblNgay_Pt.Name = "lblNgay_Pt";
            this.lblNgay_Pt.Size = new System.Drawing.Size(95, 28);
            this.lblNgay_Pt.TabIndex = 4;
            this.lblNgay_Pt.Text = "Tỷ lệ phần trăm";
            this.lblNgay_Pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Pt.TextStringID = 1049;
            // 
            // Tlck
            // 
            this.Tlck.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Tlck.Location = new System.Drawing.Point(123, 259);
            this.Tlck.Name = "Tlck";
            this.Tlck.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Tlck.OldValue = null;
            this.Tlck.Size = new System.Drawing.Size(155, 20);
            this.Tlck.TabIndex = 7;
            this.Tlck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tlck.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Tlck.Value = ((object)(resources.GetObject("Tlck.Value")));
            // 
            // Tien_Ck
            // 
            this.Tien_Ck.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Tien_Ck.Location = new System.Drawing.Point(123, 291);
            this.Tien_Ck.Name = "Tien_Ck";
            this.Tien_Ck.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Tien_Ck.OldValue = null;
            this.Tien_Ck.Size = new System.Drawing.Size(155, 20);
            this.Tien_Ck.TabIndex = 9;
            this.Tien_Ck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tien_Ck.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Tien_Ck.Value = ((object)(resources.GetObject("Tien_Ck.Value")));
            // 
            // dteNgay_Ck
            // 
            this.dteNgay_Ck.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dteNgay_Ck.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dteNgay_Ck.Location = new System.Drawing.Point(123, 323);
            this.dteNgay_Ck.Mask = "##/##/####";
            this.dteNgay_Ck.Name = "dteNgay_Ck";
            this.dteNgay_Ck.OldValue = null;
            this.dteNgay_Ck.Size = new System.Drawing.Size(155, 20);
            this.dteNgay_Ck.TabIndex = 11;
            this.dteNgay_Ck.Value = ((object)(resources.GetObject("dteNgay_Ck.Value")));
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 255);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 28);
            this.label3.TabIndex = 4;
            this.label3.Text = "Số lượng";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 1050;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label4.Location = new System.Drawing.Point(12, 287);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 28);
            this.label4.TabIndex = 4;
            this.label4.Text = "Kiểu đơn vị tính thay thế";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.TextStringID = 1061;
            // 
            // Nt_Ck
            // 
            this.Nt_Ck.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Nt_Ck.Location = new System.Drawing.Point(123, 355);
            this.Nt_Ck.Name = "Nt_Ck";
            this.Nt_Ck.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Nt_Ck.OldValue = null;
            this.Nt_Ck.Size = new System.Drawing.Size(155, 20);
            this.Nt_Ck.TabIndex = 13;
            this.Nt_Ck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Nt_Ck.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.Nt_Ck.Value = ((object)(resources.GetObject("Nt_Ck.Value")));
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 319);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 28);
            this.label5.TabIndex = 4;
            this.label5.Text = "Số lượng";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 1053;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.Location = new System.Drawing.Point(12, 351);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 28);
            this.label6.TabIndex = 4;
            this.label6.Text = "Ngày hết hạn";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.TextStringID = 1055;
            // 
            // Ty_Gia_Ck
            // 
            this.Ty_Gia_Ck.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ty_Gia_Ck.Location = new System.Drawing.Point(535, 259);
            this.Ty_Gia_Ck.Name = "Ty_Gia_Ck";
            this.Ty_Gia_Ck.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ty_Gia_Ck.OldValue = null;
            this.Ty_Gia_Ck.Size = new System.Drawing.Size(155, 20);
            this.Ty_Gia_Ck.TabIndex = 8;
            this.Ty_Gia_Ck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Ty_Gia_Ck.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.Ty_Gia_Ck.Value = ((object)(resources.GetObject("Ty_Gia_Ck.Value")));
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label7.Location = new System.Drawing.Point(417, 255);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 28);
            this.label7.TabIndex = 4;
            this.label7.Text = "Số tiền";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.TextStringID = 1051;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label8.Location = new System.Drawing.Point(417, 287);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 28);
            this.label8.TabIndex = 4;
            this.label8.Text = "Số tiền";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.TextStringID = 1051;
            // 
            // Ps_Co_Nt
            // 
            this.Ps_Co_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ps_Co_Nt.Location = new System.Drawing.Point(535, 291);
            this.Ps_Co_Nt.Name = "Ps_Co_Nt";
            this.Ps_Co_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ps_Co_Nt.OldValue = null;
            this.Ps_Co_Nt.Size = new System.Drawing.Size(155, 20);
            this.Ps_Co_Nt.TabIndex = 10;
            this.Ps_Co_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Ps_Co_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.Ps_Co_Nt.Value = ((object)(resources.GetObject("Ps_Co_Nt.Value")));
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(417, 319);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 28);
            this.label2.TabIndex = 4;
            this.label2.Text = "Số tiền";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.TextStringID = 1054;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(417, 351);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 28);
            this.label1.TabIndex = 4;
            this.label1.Text = "Số tiền";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.TextStringID = 1056;
            // 
            // dteNgay_Hh
            // 
            this.dteNgay_Hh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dteNgay_Hh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dteNgay_Hh.Location = new System.Drawing.Point(535, 323);
            this.dteNgay_Hh.Mask = "##/##/####";
            this.dteNgay_Hh.Name = "dteNgay_Hh";
            this.dteNgay_Hh.OldValue = null;
            this.dteNgay_Hh.Size = new System.Drawing.Size(155, 20);
            this.dteNgay_Hh.TabIndex = 12;
            this.dteNgay_Hh.Value = ((object)(resources.GetObject("dteNgay_Hh.Value")));
            // 
            // Ps_Co
            // 
            this.Ps_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ps_Co.Location = new System.Drawing.Point(535, 355);
            this.Ps_Co.Name = "Ps_Co";
            this.Ps_Co.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ps_Co.OldValue = null;
            this.Ps_Co.Size = new System.Drawing.Size(155, 20);
            this.Ps_Co.TabIndex = 14;
            this.Ps_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Ps_Co.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.Ps_Co.Value = ((object)(resources.GetObject("Ps_Co.Value")));
            // 
            // FormDmHdEditor
            // 
            this.AddTitleText = "ADDTITLETEXTLB0";
            this.ClientSize = new System.Drawing.Size(707, 421);
            this.Controls.Add(this.Ps_Co);
            this.Controls.Add(this.Nt_Ck);
            this.Controls.Add(this.Ps_Co_Nt);
            this.Controls.Add(this.Tien_Ck);
            this.Controls.Add(this.Ty_Gia_Ck);
            this.Controls.Add(this.Tlck);
            this.Controls.Add(this.dteNgay_Hh);
            this.Controls.Add(this.dteNgay_Ck);
            this.Controls.Add(this.dteNgay_Pt);
            this.Controls.Add(this.lblMa_Tt);
            this.Controls.Add(this.txtTen_Tk);
            this.Controls.Add(this.txtTen_Dt);
            this.Controls.Add(this.txtMa_Tk);
            this.Controls.Add(this.txtMa_Dt);
            this.Controls.Add(this.txtLoai_Hd_Dm);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblNgay_Pt);
            this.Controls.Add(this.lblMa_Tk);
            this.Controls.Add(this.lblLoai_Hd_Dm);
            this.Controls.Add(this.lblMa_Dt);
            this.Controls.Add(this.lblTen_Hd_Nn);
            this.Controls.Add(this.lblTen_Hd);
            this.Controls.Add(this.lblMa_Hd);
            this.Controls.Add(this.txtTen_Hd_Nn);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.txtMa_Hd);
            this.EditTitleText = "EDITOR0";
            this.FirstFreeCode = "1062";
            this.Name = "FormDmHdEditor";
            this.SecondFreeCode = "1012";
            this.Text = "ADDTITLETEXTLB0";
            this.ThirdFreeCode = "1013";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd_Nn, 0);
            this.Controls.SetChildIndex(this.lblMa_Hd, 0);
            this.Controls.SetChildIndex(this.lblTen_Hd, 0);
            this.Controls.SetChildIndex(this.lblTen_Hd_Nn, 0);
            this.Controls.SetChildIndex(this.lblMa_Dt, 0);
            this.Controls.SetChildIndex(this.lblLoai_Hd_Dm, 0);
            this.Controls.SetChildIndex(this.lblMa_Tk, 0);
            this.Controls.SetChildIndex(this.lblNgay_Pt, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txtLoai_Hd_Dm, 0);
            this.Controls.SetChildIndex(this.txtMa_Dt, 0);
            this.Controls.SetChildIndex(this.txtMa_Tk, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk, 0);
            this.Controls.SetChildIndex(this.txtTen_Dt, 0);
            this.Controls.SetChildIndex(this.lblMa_Tt, 0);
            this.Controls.SetChildIndex(this.dteNgay_Pt, 0);
            this.Controls.SetChildIndex(this.dteNgay_Ck, 0);
            this.Controls.SetChildIndex(this.dteNgay_Hh, 0);
            this.Controls.SetChildIndex(this.Tlck, 0);
            this.Controls.SetChildIndex(this.Ty_Gia_Ck, 0);
            this.Controls.SetChildIndex(this.Tien_Ck, 0);
            this.Controls.SetChildIndex(this.Ps_Co_Nt, 0);
            this.Controls.SetChildIndex(this.Nt_Ck, 0);
            this.Controls.SetChildIndex(this.Ps_Co, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
