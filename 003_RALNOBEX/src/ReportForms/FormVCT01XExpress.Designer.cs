using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    partial class FormVCT01XExpress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01XExpress));
            this.lblMa_Ct_List = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.txtTTien_Nt1 = new RALNOBEX.Controls.TextNumeric();
            this.txtTTien_Nt2 = new RALNOBEX.Controls.TextNumeric();
            this.lblTTien_Nt1 = new RALNOBEX.Controls.LabelControl();
            this.lblTTien_Nt2 = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Nhhd = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Sp = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Sp = new RALNOBEX.Controls.TextControl();
            this.txtMa_Sp = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Km = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Km = new RALNOBEX.Controls.TextControl();
            this.txtMa_Km = new RALNOBEX.Controls.TextSearch();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtDesc_EN = new RALNOBEX.Controls.TextControl();
            this.txtOng_Ba = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.lblDesc_EN = new RALNOBEX.Controls.LabelControl();
            this.lblOng_Ba = new RALNOBEX.Controls.LabelControl();
            this.lblTk_Vt = new RALNOBEX.Controls.LabelControl();
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.txtMa_Ct_List = new RALNOBEX.Controls.TextControl();
            this.lblMa_Ct_List1 = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Nx = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nx = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nx = new RALNOBEX.Controls.TextControl();
            this.lblMa_Nh_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nh_Vt = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nh_Vt = new RALNOBEX.Controls.TextControl();
            this.lblTK_No = new RALNOBEX.Controls.LabelControl();
            this.txtTk_No = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Tk_No = new RALNOBEX.Controls.TextControl();
            this.lblTK_Co = new RALNOBEX.Controls.LabelControl();
            this.txtTk_Co = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Tk_Co = new RALNOBEX.Controls.TextControl();
            this.lblTk_621 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_621 = new RALNOBEX.Controls.TextSearch();
            this.lblTk_627 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_627 = new RALNOBEX.Controls.TextSearch();
            this.lblTk_632 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_632 = new RALNOBEX.Controls.TextSearch();
            this.lblTk_641 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_641 = new RALNOBEX.Controls.TextSearch();
            this.lblTk_642 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_642 = new RALNOBEX.Controls.TextSearch();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // lblMa_Ct_List
            // 
            this.lblMa_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ct_List.Location = new System.Drawing.Point(12, 47);
            this.lblMa_Ct_List.Name = "lblMa_Ct_List";
            this.lblMa_Ct_List.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Ct_List.TabIndex = 2;
            this.lblMa_Ct_List.Text = "Mã CT liên quan";
            this.lblMa_Ct_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ct_List.TextStringID = 341;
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
            this.lblSo_Ct2.Text = "Số chứng từ 2";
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
            // lblTTien_Nt1
            // 
            this.lblTTien_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTTien_Nt1.Location = new System.Drawing.Point(12, 79);
            this.lblTTien_Nt1.Name = "lblTTien_Nt1";
            this.lblTTien_Nt1.Size = new System.Drawing.Size(108, 28);
            this.lblTTien_Nt1.TabIndex = 6;
            this.lblTTien_Nt1.Text = "Tiền NT";
            this.lblTTien_Nt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTTien_Nt1.TextStringID = 1434;
            // 
            // lblTTien_Nt2
            // 
            this.lblTTien_Nt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTTien_Nt2.Location = new System.Drawing.Point(236, 79);
            this.lblTTien_Nt2.Name = "lblTTien_Nt2";
            this.lblTTien_Nt2.Size = new System.Drawing.Size(108, 28);
            this.lblTTien_Nt2.TabIndex = 8;
            this.lblTTien_Nt2.Text = "Số chứng từ 2";
            this.lblTTien_Nt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTTien_Nt2.TextStringID = 342;
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMa_Bp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 114);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(698, 2);
            this.lblMa_Bp.TabIndex = 0;
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(232, 130);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(478, 13);
            this.txtTen_Hd.TabIndex = 12;
            this.txtTen_Hd.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Hd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Ten_Hd";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.Location = new System.Drawing.Point(126, 126);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 11;
            this.txtMa_Hd.TableName = "DMHD";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 122);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Hd.TabIndex = 10;
            this.lblMa_Hd.Text = "Mã mặt hàng";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 324;
            // 
            // lblMa_Nh_Dt
            // 
            this.lblMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nh_Dt.Location = new System.Drawing.Point(12, 154);
            this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
            this.lblMa_Nh_Dt.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Nh_Dt.TabIndex = 13;
            this.lblMa_Nh_Dt.Text = "Mã nhóm đt";
            this.lblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh_Dt.TextStringID = 323;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ten_Bp";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.Location = new System.Drawing.Point(126, 158);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 14;
            this.txtMa_Bp.TableName = "DMBP";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(232, 162);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(478, 13);
            this.txtTen_Bp.TabIndex = 15;
            this.txtTen_Bp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Bp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
            // 
            // txtTen_Nh_Dt
            // 
            this.txtTen_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Dt.CheckTextSearched = false;
            this.txtTen_Nh_Dt.Enabled = false;
            this.txtTen_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Dt.Location = new System.Drawing.Point(232, 194);
            this.txtTen_Nh_Dt.Name = "txtTen_Nh_Dt";
            this.txtTen_Nh_Dt.OldValue = null;
            this.txtTen_Nh_Dt.Size = new System.Drawing.Size(478, 13);
            this.txtTen_Nh_Dt.TabIndex = 18;
            this.txtTen_Nh_Dt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nh_Dt.Value = resources.GetObject("txtTen_Nh_Dt.Value");
            // 
            // txtMa_Nh_Dt
            // 
            this.txtMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Dt.CheckTextSearched = false;
            this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Dt.EmptyIsValid = true;
            this.txtMa_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
            this.txtMa_Nh_Dt.FieldName = "";
            this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Dt.FoundIsValid = true;
            this.txtMa_Nh_Dt.Location = new System.Drawing.Point(126, 190);
            this.txtMa_Nh_Dt.MaxLength = 32;
            this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
            this.txtMa_Nh_Dt.OldValue = null;
            this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Dt.TabIndex = 17;
            this.txtMa_Nh_Dt.TableName = "DMNHRD";
            this.txtMa_Nh_Dt.TextDisplay = this.txtTen_Nh_Dt;
            this.txtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Dt.Value = resources.GetObject("txtMa_Nh_Dt.Value");
            // 
            // lblMa_Nhhd
            // 
            this.lblMa_Nhhd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nhhd.Location = new System.Drawing.Point(12, 186);
            this.lblMa_Nhhd.Name = "lblMa_Nhhd";
            this.lblMa_Nhhd.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Nhhd.TabIndex = 16;
            this.lblMa_Nhhd.Text = "Mã nhóm hđ";
            this.lblMa_Nhhd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nhhd.TextStringID = 1040;
            // 
            // lblMa_Sp
            // 
            this.lblMa_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Sp.Location = new System.Drawing.Point(12, 218);
            this.lblMa_Sp.Name = "lblMa_Sp";
            this.lblMa_Sp.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Sp.TabIndex = 19;
            this.lblMa_Sp.Text = "Mã sp";
            this.lblMa_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Sp.TextStringID = 463;
            // 
            // txtTen_Sp
            // 
            this.txtTen_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Sp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Sp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Sp.CheckTextSearched = false;
            this.txtTen_Sp.Enabled = false;
            this.txtTen_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Sp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Sp.Location = new System.Drawing.Point(232, 226);
            this.txtTen_Sp.Name = "txtTen_Sp";
            this.txtTen_Sp.OldValue = null;
            this.txtTen_Sp.Size = new System.Drawing.Size(478, 13);
            this.txtTen_Sp.TabIndex = 21;
            this.txtTen_Sp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Sp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Sp.Value = resources.GetObject("txtTen_Sp.Value");
            // 
            // txtMa_Sp
            // 
            this.txtMa_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Sp.CheckTextSearched = false;
            this.txtMa_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Sp.EmptyIsValid = true;
            this.txtMa_Sp.FieldDisplay = "Ten_Sp";
            this.txtMa_Sp.FieldName = "";
            this.txtMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Sp.Location = new System.Drawing.Point(126, 222);
            this.txtMa_Sp.MaxLength = 32;
            this.txtMa_Sp.Name = "txtMa_Sp";
            this.txtMa_Sp.OldValue = null;
            this.txtMa_Sp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Sp.TabIndex = 20;
            this.txtMa_Sp.TableName = "DMSP";
            this.txtMa_Sp.TextDisplay = this.txtTen_Sp;
            this.txtMa_Sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Sp.Value = resources.GetObject("txtMa_Sp.Value");
            // 
            // lblMa_Km
            // 
            this.lblMa_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Km.Location = new System.Drawing.Point(12, 250);
            this.lblMa_Km.Name = "lblMa_Km";
            this.lblMa_Km.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Km.TabIndex = 22;
            this.lblMa_Km.Text = "Mã khế ước";
            this.lblMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Km.TextStringID = 363;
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
            this.txtTen_Km.Location = new System.Drawing.Point(232, 258);
            this.txtTen_Km.Name = "txtTen_Km";
            this.txtTen_Km.OldValue = null;
            this.txtTen_Km.Size = new System.Drawing.Size(478, 13);
            this.txtTen_Km.TabIndex = 24;
            this.txtTen_Km.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Km.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Km.Value = resources.GetObject("txtTen_Km.Value");
            // 
            // txtMa_Km
            // 
            this.txtMa_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Km.CheckTextSearched = false;
            this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Km.EmptyIsValid = true;
            this.txtMa_Km.FieldDisplay = "Ten_Km";
            this.txtMa_Km.FieldName = "";
            this.txtMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Km.Location = new System.Drawing.Point(126, 254);
            this.txtMa_Km.MaxLength = 32;
            this.txtMa_Km.Name = "txtMa_Km";
            this.txtMa_Km.OldValue = null;
            this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Km.TabIndex = 23;
            this.txtMa_Km.TableName = "DMKHOC";
            this.txtMa_Km.TextDisplay = this.txtTen_Km;
            this.txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Km.Value = resources.GetObject("txtMa_Km.Value");
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(126, 414);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(584, 20);
            this.txtDien_Giai.TabIndex = 38;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // txtDesc_EN
            // 
            this.txtDesc_EN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDesc_EN.CheckTextSearched = false;
            this.txtDesc_EN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDesc_EN.Location = new System.Drawing.Point(126, 446);
            this.txtDesc_EN.MaxLength = 254;
            this.txtDesc_EN.Name = "txtDesc_EN";
            this.txtDesc_EN.OldValue = null;
            this.txtDesc_EN.Size = new System.Drawing.Size(584, 20);
            this.txtDesc_EN.TabIndex = 40;
            this.txtDesc_EN.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDesc_EN.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDesc_EN.Value = resources.GetObject("txtDesc_EN.Value");
            // 
            // txtOng_Ba
            // 
            this.txtOng_Ba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOng_Ba.CheckTextSearched = false;
            this.txtOng_Ba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOng_Ba.Location = new System.Drawing.Point(126, 478);
            this.txtOng_Ba.MaxLength = 128;
            this.txtOng_Ba.Name = "txtOng_Ba";
            this.txtOng_Ba.OldValue = null;
            this.txtOng_Ba.Size = new System.Drawing.Size(584, 20);
            this.txtOng_Ba.TabIndex = 42;
            this.txtOng_Ba.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtOng_Ba.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtOng_Ba.Value = resources.GetObject("txtOng_Ba.Value");
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 410);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(108, 28);
            this.lblDien_Giai.TabIndex = 37;
            this.lblDien_Giai.Text = "Diễn giải";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 285;
            // 
            // lblDesc_EN
            // 
            this.lblDesc_EN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDesc_EN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDesc_EN.Location = new System.Drawing.Point(12, 442);
            this.lblDesc_EN.Name = "lblDesc_EN";
            this.lblDesc_EN.Size = new System.Drawing.Size(108, 28);
            this.lblDesc_EN.TabIndex = 39;
            this.lblDesc_EN.Text = "English";
            this.lblDesc_EN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDesc_EN.TextStringID = 286;
            // 
            // lblOng_Ba
            // 
            this.lblOng_Ba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOng_Ba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOng_Ba.Location = new System.Drawing.Point(12, 474);
            this.lblOng_Ba.Name = "lblOng_Ba";
            this.lblOng_Ba.Size = new System.Drawing.Size(108, 28);
            this.lblOng_Ba.TabIndex = 41;
            this.lblOng_Ba.Text = "Ông bà";
            this.lblOng_Ba.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOng_Ba.TextStringID = 326;
            // 
            // lblTk_Vt
            // 
            this.lblTk_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk_Vt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTk_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_Vt.Location = new System.Drawing.Point(12, 605);
            this.lblTk_Vt.Name = "lblTk_Vt";
            this.lblTk_Vt.Size = new System.Drawing.Size(698, 2);
            this.lblTk_Vt.TabIndex = 99;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(590, 619);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 23);
            this.btnOk.TabIndex = 54;
            this.btnOk.Text = "Cancel";
            this.btnOk.TextStringID = 517;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(464, 619);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 53;
            this.btnCancel.Text = "OK";
            this.btnCancel.TextStringID = 275;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtMa_Ct_List
            // 
            this.txtMa_Ct_List.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ct_List.CheckTextSearched = false;
            this.txtMa_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ct_List.Location = new System.Drawing.Point(126, 19);
            this.txtMa_Ct_List.MaxLength = 128;
            this.txtMa_Ct_List.Name = "txtMa_Ct_List";
            this.txtMa_Ct_List.OldValue = null;
            this.txtMa_Ct_List.Size = new System.Drawing.Size(584, 20);
            this.txtMa_Ct_List.TabIndex = 1;
            this.txtMa_Ct_List.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ct_List.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ct_List.Value = resources.GetObject("txtMa_Ct_List.Value");
            // 
            // lblMa_Ct_List1
            // 
            this.lblMa_Ct_List1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ct_List1.Location = new System.Drawing.Point(12, 15);
            this.lblMa_Ct_List1.Name = "lblMa_Ct_List1";
            this.lblMa_Ct_List1.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Ct_List1.TabIndex = 0;
            this.lblMa_Ct_List1.Text = "Mã CT liên quan (A;B)";
            this.lblMa_Ct_List1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ct_List1.TextStringID = 1433;
            // 
            // lblMa_Nx
            // 
            this.lblMa_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nx.Location = new System.Drawing.Point(12, 282);
            this.lblMa_Nx.Name = "lblMa_Nx";
            this.lblMa_Nx.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Nx.TabIndex = 25;
            this.lblMa_Nx.Text = "Mã Mặt hàng 2";
            this.lblMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nx.TextStringID = 364;
            // 
            // txtMa_Nx
            // 
            this.txtMa_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nx.CheckTextSearched = false;
            this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nx.EmptyIsValid = true;
            this.txtMa_Nx.FieldDisplay = "Ten_Nx";
            this.txtMa_Nx.FieldName = "";
            this.txtMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nx.Location = new System.Drawing.Point(126, 286);
            this.txtMa_Nx.MaxLength = 32;
            this.txtMa_Nx.Name = "txtMa_Nx";
            this.txtMa_Nx.OldValue = null;
            this.txtMa_Nx.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nx.TabIndex = 26;
            this.txtMa_Nx.TableName = "DMNX";
            this.txtMa_Nx.TextDisplay = this.txtTen_Nx;
            this.txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nx.Value = resources.GetObject("txtMa_Nx.Value");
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
            this.txtTen_Nx.Location = new System.Drawing.Point(232, 290);
            this.txtTen_Nx.Name = "txtTen_Nx";
            this.txtTen_Nx.OldValue = null;
            this.txtTen_Nx.Size = new System.Drawing.Size(478, 13);
            this.txtTen_Nx.TabIndex = 27;
            this.txtTen_Nx.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Nx.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nx.Value = resources.GetObject("txtTen_Nx.Value");
            // 
            // lblMa_Nh_Vt
            // 
            this.lblMa_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nh_Vt.Location = new System.Drawing.Point(12, 314);
            this.lblMa_Nh_Vt.Name = "lblMa_Nh_Vt";
            this.lblMa_Nh_Vt.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Nh_Vt.TabIndex = 28;
            this.lblMa_Nh_Vt.Text = "Mã mặt hàng 3";
            this.lblMa_Nh_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh_Vt.TextStringID = 426;
            // 
            // txtMa_Nh_Vt
            // 
            this.txtMa_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Vt.CheckTextSearched = false;
            this.txtMa_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Vt.EmptyIsValid = true;
            this.txtMa_Nh_Vt.FieldDisplay = "Ten_Nh_Vt";
            this.txtMa_Nh_Vt.FieldName = "";
            this.txtMa_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Vt.FoundIsValid = true;
            this.txtMa_Nh_Vt.Location = new System.Drawing.Point(126, 318);
            this.txtMa_Nh_Vt.MaxLength = 32;
            this.txtMa_Nh_Vt.Name = "txtMa_Nh_Vt";
            this.txtMa_Nh_Vt.OldValue = null;
            this.txtMa_Nh_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Vt.TabIndex = 29;
            this.txtMa_Nh_Vt.TableName = "DMVTT";
            this.txtMa_Nh_Vt.TextDisplay = this.txtTen_Nh_Vt;
            this.txtMa_Nh_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Vt.Value = resources.GetObject("txtMa_Nh_Vt.Value");
            // 
            // txtTen_Nh_Vt
            // 
            this.txtTen_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Nh_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Vt.CheckTextSearched = false;
            this.txtTen_Nh_Vt.Enabled = false;
            this.txtTen_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nh_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Vt.Location = new System.Drawing.Point(232, 321);
            this.txtTen_Nh_Vt.Name = "txtTen_Nh_Vt";
            this.txtTen_Nh_Vt.OldValue = null;
            this.txtTen_Nh_Vt.Size = new System.Drawing.Size(478, 13);
            this.txtTen_Nh_Vt.TabIndex = 30;
            this.txtTen_Nh_Vt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nh_Vt.Value = resources.GetObject("txtTen_Nh_Vt.Value");
            // 
            // lblTK_No
            // 
            this.lblTK_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTK_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTK_No.Location = new System.Drawing.Point(12, 346);
            this.lblTK_No.Name = "lblTK_No";
            this.lblTK_No.Size = new System.Drawing.Size(108, 28);
            this.lblTK_No.TabIndex = 31;
            this.lblTK_No.Text = "Tài khoản Nợ";
            this.lblTK_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTK_No.TextStringID = 1337;
            // 
            // txtTk_No
            // 
            this.txtTk_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_No.CheckTextSearched = false;
            this.txtTk_No.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_No.EmptyIsValid = true;
            this.txtTk_No.FieldDisplay = "Ten_Tk";
            this.txtTk_No.FieldName = "";
            this.txtTk_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_No.Location = new System.Drawing.Point(126, 350);
            this.txtTk_No.MaxLength = 32;
            this.txtTk_No.Name = "txtTk_No";
            this.txtTk_No.OldValue = null;
            this.txtTk_No.Size = new System.Drawing.Size(100, 20);
            this.txtTk_No.TabIndex = 32;
            this.txtTk_No.TableName = "DMTK";
            this.txtTk_No.TextDisplay = this.txtTen_Tk_No;
            this.txtTk_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_No.Value = resources.GetObject("txtTk_No.Value");
            // 
            // txtTen_Tk_No
            // 
            this.txtTen_Tk_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Tk_No.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk_No.CheckTextSearched = false;
            this.txtTen_Tk_No.Enabled = false;
            this.txtTen_Tk_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Tk_No.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk_No.Location = new System.Drawing.Point(232, 354);
            this.txtTen_Tk_No.Name = "txtTen_Tk_No";
            this.txtTen_Tk_No.OldValue = null;
            this.txtTen_Tk_No.Size = new System.Drawing.Size(478, 13);
            this.txtTen_Tk_No.TabIndex = 33;
            this.txtTen_Tk_No.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Tk_No.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Tk_No.Value = resources.GetObject("txtTen_Tk_No.Value");
            // 
            // lblTK_Co
            // 
            this.lblTK_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTK_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTK_Co.Location = new System.Drawing.Point(12, 378);
            this.lblTK_Co.Name = "lblTK_Co";
            this.lblTK_Co.Size = new System.Drawing.Size(108, 28);
            this.lblTK_Co.TabIndex = 34;
            this.lblTK_Co.Text = "Tài khoản Có";
            this.lblTK_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTK_Co.TextStringID = 1338;
            // 
            // txtTk_Co
            // 
            this.txtTk_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_Co.CheckTextSearched = false;
            this.txtTk_Co.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_Co.EmptyIsValid = true;
            this.txtTk_Co.FieldDisplay = "Ten_Tk";
            this.txtTk_Co.FieldName = "";
            this.txtTk_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_Co.Location = new System.Drawing.Point(126, 382);
            this.txtTk_Co.MaxLength = 32;
            this.txtTk_Co.Name = "txtTk_Co";
            this.txtTk_Co.OldValue = null;
            this.txtTk_Co.Size = new System.Drawing.Size(100, 20);
            this.txtTk_Co.TabIndex = 35;
            this.txtTk_Co.TableName = "DMTK";
            this.txtTk_Co.TextDisplay = this.txtTen_Tk_Co;
            this.txtTk_Co.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_Co.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_Co.Value = resources.GetObject("txtTk_Co.Value");
            // 
            // txtTen_Tk_Co
            // 
            this.txtTen_Tk_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Tk_Co.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk_Co.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk_Co.CheckTextSearched = false;
            this.txtTen_Tk_Co.Enabled = false;
            this.txtTen_Tk_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Tk_Co.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk_Co.Location = new System.Drawing.Point(232, 386);
            this.txtTen_Tk_Co.Name = "txtTen_Tk_Co";
            this.txtTen_Tk_Co.OldValue = null;
            this.txtTen_Tk_Co.Size = new System.Drawing.Size(478, 13);
            this.txtTen_Tk_Co.TabIndex = 36;
            this.txtTen_Tk_Co.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Tk_Co.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Tk_Co.Value = resources.GetObject("txtTen_Tk_Co.Value");
            // 
            // lblTk_621
            // 
            this.lblTk_621.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk_621.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_621.Location = new System.Drawing.Point(12, 506);
            this.lblTk_621.Name = "lblTk_621";
            this.lblTk_621.Size = new System.Drawing.Size(108, 28);
            this.lblTk_621.TabIndex = 43;
            this.lblTk_621.Text = "TK 621";
            this.lblTk_621.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_621.TextStringID = 1428;
            // 
            // txtTk_621
            // 
            this.txtTk_621.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_621.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_621.CheckTextSearched = false;
            this.txtTk_621.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_621.EmptyIsValid = true;
            this.txtTk_621.FieldDisplay = "Ten_Tk";
            this.txtTk_621.FieldName = "";
            this.txtTk_621.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_621.Location = new System.Drawing.Point(126, 510);
            this.txtTk_621.MaxLength = 32;
            this.txtTk_621.Name = "txtTk_621";
            this.txtTk_621.OldValue = null;
            this.txtTk_621.Size = new System.Drawing.Size(100, 20);
            this.txtTk_621.TabIndex = 44;
            this.txtTk_621.TableName = "DMTK";
            this.txtTk_621.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_621.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_621.Value = resources.GetObject("txtTk_621.Value");
            // 
            // lblTk_627
            // 
            this.lblTk_627.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk_627.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_627.Location = new System.Drawing.Point(12, 538);
            this.lblTk_627.Name = "lblTk_627";
            this.lblTk_627.Size = new System.Drawing.Size(108, 28);
            this.lblTk_627.TabIndex = 45;
            this.lblTk_627.Text = "TK 627";
            this.lblTk_627.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_627.TextStringID = 1431;
            // 
            // txtTk_627
            // 
            this.txtTk_627.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_627.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_627.CheckTextSearched = false;
            this.txtTk_627.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_627.EmptyIsValid = true;
            this.txtTk_627.FieldDisplay = "Ten_Tk";
            this.txtTk_627.FieldName = "";
            this.txtTk_627.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_627.Location = new System.Drawing.Point(126, 542);
            this.txtTk_627.MaxLength = 32;
            this.txtTk_627.Name = "txtTk_627";
            this.txtTk_627.OldValue = null;
            this.txtTk_627.Size = new System.Drawing.Size(100, 20);
            this.txtTk_627.TabIndex = 46;
            this.txtTk_627.TableName = "DMTK";
            this.txtTk_627.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_627.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_627.Value = resources.GetObject("txtTk_627.Value");
            // 
            // lblTk_632
            // 
            this.lblTk_632.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk_632.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_632.Location = new System.Drawing.Point(12, 570);
            this.lblTk_632.Name = "lblTk_632";
            this.lblTk_632.Size = new System.Drawing.Size(108, 28);
            this.lblTk_632.TabIndex = 47;
            this.lblTk_632.Text = "TK 632";
            this.lblTk_632.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_632.TextStringID = 1285;
            // 
            // txtTk_632
            // 
            this.txtTk_632.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_632.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_632.CheckTextSearched = false;
            this.txtTk_632.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_632.EmptyIsValid = true;
            this.txtTk_632.FieldDisplay = "Ten_Tk";
            this.txtTk_632.FieldName = "";
            this.txtTk_632.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_632.Location = new System.Drawing.Point(126, 574);
            this.txtTk_632.MaxLength = 32;
            this.txtTk_632.Name = "txtTk_632";
            this.txtTk_632.OldValue = null;
            this.txtTk_632.Size = new System.Drawing.Size(100, 20);
            this.txtTk_632.TabIndex = 48;
            this.txtTk_632.TableName = "DMTK";
            this.txtTk_632.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_632.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_632.Value = resources.GetObject("txtTk_632.Value");
            // 
            // lblTk_641
            // 
            this.lblTk_641.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk_641.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_641.Location = new System.Drawing.Point(496, 506);
            this.lblTk_641.Name = "lblTk_641";
            this.lblTk_641.Size = new System.Drawing.Size(108, 28);
            this.lblTk_641.TabIndex = 49;
            this.lblTk_641.Text = "TK 641";
            this.lblTk_641.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_641.TextStringID = 1437;
            // 
            // txtTk_641
            // 
            this.txtTk_641.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_641.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_641.CheckTextSearched = false;
            this.txtTk_641.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_641.EmptyIsValid = true;
            this.txtTk_641.FieldDisplay = "Ten_Tk";
            this.txtTk_641.FieldName = "";
            this.txtTk_641.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_641.Location = new System.Drawing.Point(610, 510);
            this.txtTk_641.MaxLength = 32;
            this.txtTk_641.Name = "txtTk_641";
            this.txtTk_641.OldValue = null;
            this.txtTk_641.Size = new System.Drawing.Size(100, 20);
            this.txtTk_641.TabIndex = 50;
            this.txtTk_641.TableName = "DMTK";
            this.txtTk_641.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_641.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_641.Value = resources.GetObject("txtTk_641.Value");
            // 
            // lblTk_642
            // 
            this.lblTk_642.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk_642.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_642.Location = new System.Drawing.Point(496, 538);
            this.lblTk_642.Name = "lblTk_642";
            this.lblTk_642.Size = new System.Drawing.Size(108, 28);
            this.lblTk_642.TabIndex = 51;
            this.lblTk_642.Text = "TK 642";
            this.lblTk_642.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_642.TextStringID = 1438;
            // 
            // txtTk_642
            // 
            this.txtTk_642.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_642.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_642.CheckTextSearched = false;
            this.txtTk_642.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_642.EmptyIsValid = true;
            this.txtTk_642.FieldDisplay = "Ten_Tk";
            this.txtTk_642.FieldName = "";
            this.txtTk_642.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_642.Location = new System.Drawing.Point(610, 542);
            this.txtTk_642.MaxLength = 32;
            this.txtTk_642.Name = "txtTk_642";
            this.txtTk_642.OldValue = null;
            this.txtTk_642.Size = new System.Drawing.Size(100, 20);
            this.txtTk_642.TabIndex = 52;
            this.txtTk_642.TableName = "DMTK";
            this.txtTk_642.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_642.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_642.Value = resources.GetObject("txtTk_642.Value");
            // 
            // FormVCT01XExpress
            // 
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(722, 654);
            this.Controls.Add(this.txtTen_Nh_Dt);
            this.Controls.Add(this.txtMa_Nh_Dt);
            this.Controls.Add(this.lblMa_Nhhd);
            this.Controls.Add(this.txtTen_Nh_Vt);
            this.Controls.Add(this.txtMa_Nh_Vt);
            this.Controls.Add(this.lblMa_Nh_Vt);
            this.Controls.Add(this.txtMa_Ct_List);
            this.Controls.Add(this.lblMa_Ct_List1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblTk_Vt);
            this.Controls.Add(this.txtOng_Ba);
            this.Controls.Add(this.txtDesc_EN);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtTen_Tk_Co);
            this.Controls.Add(this.txtTen_Km);
            this.Controls.Add(this.txtTen_Tk_No);
            this.Controls.Add(this.txtTen_Sp);
            this.Controls.Add(this.txtTen_Nx);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.txtTk_632);
            this.Controls.Add(this.txtTk_642);
            this.Controls.Add(this.txtTk_627);
            this.Controls.Add(this.txtTk_Co);
            this.Controls.Add(this.txtMa_Km);
            this.Controls.Add(this.lblTk_632);
            this.Controls.Add(this.lblOng_Ba);
            this.Controls.Add(this.lblTk_642);
            this.Controls.Add(this.lblTk_627);
            this.Controls.Add(this.lblDesc_EN);
            this.Controls.Add(this.lblTK_Co);
            this.Controls.Add(this.txtTk_641);
            this.Controls.Add(this.txtTk_621);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.lblTk_641);
            this.Controls.Add(this.txtTk_No);
            this.Controls.Add(this.lblTk_621);
            this.Controls.Add(this.lblMa_Km);
            this.Controls.Add(this.lblTK_No);
            this.Controls.Add(this.txtMa_Sp);
            this.Controls.Add(this.txtMa_Nx);
            this.Controls.Add(this.lblMa_Sp);
            this.Controls.Add(this.lblMa_Nx);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.lblMa_Nh_Dt);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.lblMa_Hd);
            this.Controls.Add(this.txtTTien_Nt2);
            this.Controls.Add(this.txtTTien_Nt1);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.lblTTien_Nt2);
            this.Controls.Add(this.lblSo_Ct2);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.lblTTien_Nt1);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.lblMa_Ct_List);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVCT01XExpress";
            this.Text = "INPUT/OUTPUT EXPRESSION";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblMa_Ct_List, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.lblTTien_Nt1, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lblTTien_Nt2, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.txtTTien_Nt1, 0);
            this.Controls.SetChildIndex(this.txtTTien_Nt2, 0);
            this.Controls.SetChildIndex(this.lblMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.lblMa_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.lblMa_Nx, 0);
            this.Controls.SetChildIndex(this.lblMa_Sp, 0);
            this.Controls.SetChildIndex(this.txtMa_Nx, 0);
            this.Controls.SetChildIndex(this.txtMa_Sp, 0);
            this.Controls.SetChildIndex(this.lblTK_No, 0);
            this.Controls.SetChildIndex(this.lblMa_Km, 0);
            this.Controls.SetChildIndex(this.lblTk_621, 0);
            this.Controls.SetChildIndex(this.txtTk_No, 0);
            this.Controls.SetChildIndex(this.lblTk_641, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtTk_621, 0);
            this.Controls.SetChildIndex(this.txtTk_641, 0);
            this.Controls.SetChildIndex(this.lblTK_Co, 0);
            this.Controls.SetChildIndex(this.lblDesc_EN, 0);
            this.Controls.SetChildIndex(this.lblTk_627, 0);
            this.Controls.SetChildIndex(this.lblTk_642, 0);
            this.Controls.SetChildIndex(this.lblOng_Ba, 0);
            this.Controls.SetChildIndex(this.lblTk_632, 0);
            this.Controls.SetChildIndex(this.txtMa_Km, 0);
            this.Controls.SetChildIndex(this.txtTk_Co, 0);
            this.Controls.SetChildIndex(this.txtTk_627, 0);
            this.Controls.SetChildIndex(this.txtTk_642, 0);
            this.Controls.SetChildIndex(this.txtTk_632, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Nx, 0);
            this.Controls.SetChildIndex(this.txtTen_Sp, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk_No, 0);
            this.Controls.SetChildIndex(this.txtTen_Km, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk_Co, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtDesc_EN, 0);
            this.Controls.SetChildIndex(this.txtOng_Ba, 0);
            this.Controls.SetChildIndex(this.lblTk_Vt, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblMa_Ct_List1, 0);
            this.Controls.SetChildIndex(this.txtMa_Ct_List, 0);
            this.Controls.SetChildIndex(this.lblMa_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.lblMa_Nhhd, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh_Dt, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LabelControl lblMa_Ct_List;
        private TextControl txtSo_Ct1;
        private LabelControl lblSo_Ct2;
        private TextControl txtSo_Ct2;
        private TextNumeric txtTTien_Nt1;
        private TextNumeric txtTTien_Nt2;
        private LabelControl lblTTien_Nt1;
        private LabelControl lblTTien_Nt2;
        private LabelControl lblMa_Bp;
        private TextControl txtTen_Bp;
        private TextSearch txtMa_Bp;
        private LabelControl lblMa_Hd;
        private TextControl txtTen_Hd;
        private TextSearch txtMa_Hd;
        private LabelControl lblMa_Nh_Dt;
        private TextControl txtTen_Nh_Dt;
        private TextSearch txtMa_Nh_Dt;
        private LabelControl lblMa_Nhhd;
        private LabelControl lblMa_Sp;
        private TextControl txtTen_Sp;
        private TextSearch txtMa_Sp;
        private LabelControl lblMa_Km;
        private TextControl txtTen_Km;
        private TextSearch txtMa_Km;
        private TextControl txtDien_Giai;
        private TextControl txtDesc_EN;
        private TextControl txtOng_Ba;
        private LabelControl lblDien_Giai;
        private LabelControl lblDesc_EN;
        private LabelControl lblOng_Ba;
        private LabelControl lblTk_Vt;
        private BtnControl btnOk;
        private BtnControl btnCancel;
        private TextControl txtMa_Ct_List;
        private LabelControl lblMa_Ct_List1;
        private LabelControl lblMa_Nx;
        private TextSearch txtMa_Nx;
        private TextControl txtTen_Nx;
        private LabelControl lblMa_Nh_Vt;
        private TextSearch txtMa_Nh_Vt;
        private TextControl txtTen_Nh_Vt;
        private LabelControl lblTK_No;
        private TextSearch txtTk_No;
        private TextControl txtTen_Tk_No;
        private LabelControl lblTK_Co;
        private TextSearch txtTk_Co;
        private TextControl txtTen_Tk_Co;
        private LabelControl lblTk_621;
        private TextSearch txtTk_621;
        private LabelControl lblTk_627;
        private TextSearch txtTk_627;
        private LabelControl lblTk_632;
        private TextSearch txtTk_632;
        private LabelControl lblTk_641;
        private TextSearch txtTk_641;
        private LabelControl lblTk_642;
        private TextSearch txtTk_642;
    }
}
