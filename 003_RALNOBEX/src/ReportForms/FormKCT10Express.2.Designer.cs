using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace RALNOBEX.ReportForms
{
    public class FormKCT10Express : RALNOBEX.Controls.FormControl
    {
        // Variables
        private object _Ma_Ct_List;
        private object _So_Ct1;
        private object _So_Ct2;
        private object _TTien_Nt1;
        private object _TTien_Nt2;
        private object _Ma_Bp;
        private object _Ten_Bp;
        private object _Ma_Hd;
        private object _Ten_Hd;
        private object _Ma_Dt0;
        private object _Ma_Sp;
        private object _Ten_Sp;
        private object _Ma_Km;
        private object _Ten_Km;
        private object _Dien_Giai;
        private object _Desc_EN;
        private object _Ong_Ba;
        private int _Posted;

        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl LblForm2_0119;
        private RALNOBEX.Controls.TextControl txtSo_Ct1;
        private RALNOBEX.Controls.LabelControl LblVoucher;
        private RALNOBEX.Controls.TextControl txtSo_Ct2;
        private RALNOBEX.Controls.TextNumeric txtTTien_Nt1;
        private RALNOBEX.Controls.TextNumeric txtTTien_Nt2;
        private RALNOBEX.Controls.LabelControl lblForm2_0214;
        private RALNOBEX.Controls.LabelControl lblForm2_0642;
        private RALNOBEX.Controls.LabelControl LblMaKit;
        private RALNOBEX.Controls.TextControl txtTen_Hd;
        private RALNOBEX.Controls.TextSearch txtMa_Hd;
        private RALNOBEX.Controls.LabelControl lblForm2_0216;
        private RALNOBEX.Controls.LabelControl lblForm2_0666;
        private RALNOBEX.Controls.TextSearch txtMa_Bp;
        private RALNOBEX.Controls.TextControl txtTen_Bp;
        private RALNOBEX.Controls.LabelControl lblForm2_0242;
        private RALNOBEX.Controls.TextSearch txtMa_Sp;
        private RALNOBEX.Controls.TextControl txtTen_Sp;
        private RALNOBEX.Controls.LabelControl LblAssetCode;
        private RALNOBEX.Controls.TextSearch txtMa_Km;
        private RALNOBEX.Controls.TextControl txtTen_Km;
        private RALNOBEX.Controls.TextControl txtDien_Giai;
        private RALNOBEX.Controls.TextControl txtDesc_EN;
        private RALNOBEX.Controls.TextControl txtOng_Ba;
        private RALNOBEX.Controls.LabelControl lblForm2_0124; // Diễn giải
        private RALNOBEX.Controls.LabelControl lblForm2_0146; // Desc. ENGLISH
        private RALNOBEX.Controls.LabelControl lblForm2_0125;
        private RALNOBEX.Controls.LabelControl lblForm2_0125a;
        private RALNOBEX.Controls.BtnControl BtnCancel;
        private RALNOBEX.Controls.BtnControl BtnOK;
        private RALNOBEX.Controls.GBoxControl GBoxPost;
        private RALNOBEX.Controls.RdioControl PostingForm2_0017; // noly data
        private RALNOBEX.Controls.RdioControl PostingForm2_0018; // process post
        private RALNOBEX.Controls.RdioControl PostingForm2_0019; // delete input post
        private RALNOBEX.Controls.RdioControl PostingForm2_0020; // undo post
        private RALNOBEX.Controls.LabelControl LblPlateNumber;
        private RALNOBEX.Controls.TextSearch txtMa_Dt0;
        private RALNOBEX.Controls.TextControl txtTen_Dt0;
        private RALNOBEX.Controls.TextControl ltxtMa_Ct_List;
        private RALNOBEX.Controls.LabelControl lblForm2_0153; // Mã nx, Ma ct



        public FormKCT10Express()
        {
            InitializeComponent();
        }

        public object Ma_Ct_List
        {
            get { return _Ma_Ct_List; }
            set
            {
                _Ma_Ct_List = value;
                ltxtMa_Ct_List.Value = value;
            }
        }

        public object So_Ct1
        {
            get { return _So_Ct1; }
            set
            {
                _So_Ct1 = value;
                txtSo_Ct1.Value = value;
            }
        }

        public object So_Ct2
        {
            get { return _So_Ct2; }
            set
            {
                _So_Ct2 = value;
                txtSo_Ct2.Value = value;
            }
        }

        public object TTien_Nt1
        {
            get { return _TTien_Nt1; }
            set
            {
                _TTien_Nt1 = value;
                txtTTien_Nt1.Value = value;
            }
        }

        public object TTien_Nt2
        {
            get { return _TTien_Nt2; }
            set
            {
                _TTien_Nt2 = value;
                txtTTien_Nt2.Value = value;
            }
        }

        public object Ma_Bp
        {
            get { return _Ma_Bp; }
            set
            {
                _Ma_Bp = value;
                txtMa_Bp.Value = value;
            }
        }

        public object Ten_Bp
        {
            get { return _Ten_Bp; }
            set
            {
                _Ten_Bp = value;
                txtTen_Bp.Value = value;
            }
        }

        public object Ma_Hd
        {
            get { return _Ma_Hd; }
            set
            {
                _Ma_Hd = value;
                txtMa_Hd.Value = value;
            }
        }

        public object Ten_Hd
        {
            get { return _Ten_Hd; }
            set
            {
                _Ten_Hd = value;
                txtTen_Hd.Value = value;
            }
        }

        public object Ma_Dt0
        {
            get { return _Ma_Dt0; }
            set
            {
                _Ma_Dt0 = value;
                txtMa_Dt0.Value = value;
            }
        }

        public object Ma_Sp
        {
            get { return _Ma_Sp; }
            set
            {
                _Ma_Sp = value;
                txtMa_Sp.Value = value;
            }
        }

        public object Ten_Sp
        {
            get { return _Ten_Sp; }
            set
            {
                _Ten_Sp = value;
                txtTen_Sp.Value = value;
            }
        }

        public object Ma_Km
        {
            get { return _Ma_Km; }
            set
            {
                _Ma_Km = value;
                txtMa_Km.Value = value;
            }
        }

        public object Ten_Km
        {
            get { return _Ten_Km; }
            set
            {
                _Ten_Km = value;
                txtTen_Km.Value = value;
            }
        }

        public object Dien_Giai
        {
            get { return _Dien_Giai; }
            set
            {
                _Dien_Giai = value;
                txtDien_Giai.Value = value;
            }
        }

        public object Desc_EN
        {
            get { return _Desc_EN; }
            set
            {
                _Desc_EN = value;
                txtDesc_EN.Value = value;
            }
        }

        public object Ong_Ba
        {
            get { return _Ong_Ba; }
            set
            {
                _Ong_Ba = value;
                txtOng_Ba.Value = value;
            }
        }

        public int Posted
        {
            get { return _Posted; }
            set
            {
                _Posted = value;
                GBoxPost.Value = value;
            }
        }

        #region ' Form Menanggapi Event '
        private void GetData()
        {
            Ma_Ct_List = ltxtMa_Ct_List.Value;
            So_Ct1 = txtSo_Ct1.Value;
            So_Ct2 = txtSo_Ct2.Value;
            TTien_Nt1 = txtTTien_Nt1.Value;
            TTien_Nt2 = txtTTien_Nt2.Value;
            Ma_Bp = txtMa_Bp.Value;
            Ten_Bp = txtTen_Bp.Value;
            Ma_Hd = txtMa_Hd.Value;
            Ten_Hd = txtTen_Hd.Value;
            Ma_Dt0 = txtMa_Dt0.Value;
            Ma_Sp = txtMa_Sp.Value;
            Ten_Sp = txtTen_Sp.Value;
            Ma_Km = txtMa_Km.Value;
            Ten_Km = txtTen_Km.Value;
            Dien_Giai = txtDien_Giai.Value;
            Desc_EN = txtDesc_EN.Value;
            Ong_Ba = txtOng_Ba.Value;
            Posted = GBoxPost.Value;
        }

        private void LtxtMa_Ct_List_ButtonInTextboxMouseUp(object sender, MouseEventArgs e)
        {
            string Ma_Ct_List1;
            RALNOBEX.Lists.FormDmNxCtLister dlg =
                new RALNOBEX.Lists.FormDmNxCtLister(Top + ltxtMa_Ct_List.Top + e.Y
                    - ClientRectangle.Height + Height, Left + ltxtMa_Ct_List.Left + e.X,
                    null, null, ltxtMa_Ct_List.Text);
            dlg.ShowDialog();
            Ma_Ct_List1 = dlg.CtList;

            ltxtMa_Ct_List.Text = Ma_Ct_List1;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            GetData();
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))       // Get Data
            {
                GetData();
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        // Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region ' Windows Form Designer generated code '

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT10Express));
            this.LblForm2_0119 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.LblVoucher = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.txtTTien_Nt1 = new RALNOBEX.Controls.TextNumeric();
            this.txtTTien_Nt2 = new RALNOBEX.Controls.TextNumeric();
            this.lblForm2_0214 = new RALNOBEX.Controls.LabelControl();
            this.lblForm2_0642 = new RALNOBEX.Controls.LabelControl();
            this.LblMaKit = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.lblForm2_0216 = new RALNOBEX.Controls.LabelControl();
            this.lblForm2_0666 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.lblForm2_0242 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Sp = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Sp = new RALNOBEX.Controls.TextControl();
            this.LblAssetCode = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Km = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Km = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtDesc_EN = new RALNOBEX.Controls.TextControl();
            this.txtOng_Ba = new RALNOBEX.Controls.TextControl();
            this.lblForm2_0124 = new RALNOBEX.Controls.LabelControl();
            this.lblForm2_0146 = new RALNOBEX.Controls.LabelControl();
            this.lblForm2_0125 = new RALNOBEX.Controls.LabelControl();
            this.lblForm2_0125a = new RALNOBEX.Controls.LabelControl();
            this.BtnCancel = new RALNOBEX.Controls.BtnControl();
            this.BtnOK = new RALNOBEX.Controls.BtnControl();
            this.GBoxPost = new RALNOBEX.Controls.GBoxControl();
            this.PostingForm2_0017 = new RALNOBEX.Controls.RdioControl();
            this.PostingForm2_0018 = new RALNOBEX.Controls.RdioControl();
            this.PostingForm2_0019 = new RALNOBEX.Controls.RdioControl();
            this.PostingForm2_0020 = new RALNOBEX.Controls.RdioControl();
            this.LblPlateNumber = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Dt0 = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Dt0 = new RALNOBEX.Controls.TextControl();
            this.ltxtMa_Ct_List = new RALNOBEX.Controls.TextControl();
            this.lblForm2_0153 = new RALNOBEX.Controls.LabelControl();
            this.GBoxPost.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // LblForm2_0119
            // 
            this.LblForm2_0119.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblForm2_0119.Location = new System.Drawing.Point(12, 47);
            this.LblForm2_0119.Name = "LblForm2_0119";
            this.LblForm2_0119.Size = new System.Drawing.Size(108, 28);
            this.LblForm2_0119.TabIndex = 0;
            this.LblForm2_0119.Text = "So ct1";
            this.LblForm2_0119.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblForm2_0119.TextStringID = 341;
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct1.Location = new System.Drawing.Point(126, 51);
            this.txtSo_Ct1.MaxLength = 20;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 1;
            this.txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_Ct1.Value = resources.GetObject("txtSo_Ct1.Value");
            // 
            // LblVoucher
            // 
            this.LblVoucher.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblVoucher.Location = new System.Drawing.Point(236, 47);
            this.LblVoucher.Name = "LblVoucher";
            this.LblVoucher.Size = new System.Drawing.Size(108, 28);
            this.LblVoucher.TabIndex = 0;
            this.LblVoucher.Text = "So ct2";
            this.LblVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblVoucher.TextStringID = 342;
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct2.Location = new System.Drawing.Point(350, 51);
            this.txtSo_Ct2.MaxLength = 20;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 2;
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
            this.txtTTien_Nt1.TabIndex = 3;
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
            this.txtTTien_Nt2.TabIndex = 4;
            this.txtTTien_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTTien_Nt2.Value = resources.GetObject("txtTTien_Nt2.Value");
            // 
            // lblForm2_0214
            // 
            this.lblForm2_0214.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForm2_0214.Location = new System.Drawing.Point(12, 79);
            this.lblForm2_0214.Name = "lblForm2_0214";
            this.lblForm2_0214.Size = new System.Drawing.Size(108, 28);
            this.lblForm2_0214.TabIndex = 0;
            this.lblForm2_0214.Text = "T.tiền nt";
            this.lblForm2_0214.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblForm2_0214.TextStringID = 1434;
            // 
            // lblForm2_0642
            // 
            this.lblForm2_0642.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForm2_0642.Location = new System.Drawing.Point(236, 79);
            this.lblForm2_0642.Name = "lblForm2_0642";
            this.lblForm2_0642.Size = new System.Drawing.Size(108, 28);
            this.lblForm2_0642.TabIndex = 0;
            this.lblForm2_0642.Text = "So ct2";
            this.lblForm2_0642.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblForm2_0642.TextStringID = 342;
            // 
            // LblMaKit
            // 
            this.LblMaKit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblMaKit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblMaKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblMaKit.Location = new System.Drawing.Point(12, 122);
            this.LblMaKit.Name = "LblMaKit";
            this.LblMaKit.Size = new System.Drawing.Size(649, 2);
            this.LblMaKit.TabIndex = 0;
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(232, 176);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(429, 13);
            this.txtTen_Hd.TabIndex = 96;
            this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Ten_Hd";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.Location = new System.Drawing.Point(126, 172);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 6;
            this.txtMa_Hd.TableName = "ERM_CONTRACT";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            // 
            // lblForm2_0216
            // 
            this.lblForm2_0216.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForm2_0216.Location = new System.Drawing.Point(12, 168);
            this.lblForm2_0216.Name = "lblForm2_0216";
            this.lblForm2_0216.Size = new System.Drawing.Size(108, 28);
            this.lblForm2_0216.TabIndex = 97;
            this.lblForm2_0216.Text = "Ma hd";
            this.lblForm2_0216.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblForm2_0216.TextStringID = 324;
            // 
            // lblForm2_0666
            // 
            this.lblForm2_0666.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForm2_0666.Location = new System.Drawing.Point(12, 136);
            this.lblForm2_0666.Name = "lblForm2_0666";
            this.lblForm2_0666.Size = new System.Drawing.Size(108, 28);
            this.lblForm2_0666.TabIndex = 97;
            this.lblForm2_0666.Text = "Ma bp";
            this.lblForm2_0666.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblForm2_0666.TextStringID = 323;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ten_Bp";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.Location = new System.Drawing.Point(126, 140);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 5;
            this.txtMa_Bp.TableName = "ERM_BUSINESS";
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
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(232, 144);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(429, 13);
            this.txtTen_Bp.TabIndex = 96;
            this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
            // 
            // lblForm2_0242
            // 
            this.lblForm2_0242.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForm2_0242.Location = new System.Drawing.Point(12, 232);
            this.lblForm2_0242.Name = "lblForm2_0242";
            this.lblForm2_0242.Size = new System.Drawing.Size(108, 28);
            this.lblForm2_0242.TabIndex = 97;
            this.lblForm2_0242.Text = "Ma sp";
            this.lblForm2_0242.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblForm2_0242.TextStringID = 463;
            // 
            // txtMa_Sp
            // 
            this.txtMa_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Sp.EmptyIsValid = true;
            this.txtMa_Sp.FieldDisplay = "Ten_Sp";
            this.txtMa_Sp.FieldName = "";
            this.txtMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Sp.Location = new System.Drawing.Point(126, 236);
            this.txtMa_Sp.MaxLength = 32;
            this.txtMa_Sp.Name = "txtMa_Sp";
            this.txtMa_Sp.OldValue = null;
            this.txtMa_Sp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Sp.TabIndex = 8;
            this.txtMa_Sp.TableName = "ERM_ASSET";
            this.txtMa_Sp.TextDisplay = this.txtTen_Sp;
            this.txtMa_Sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Sp.Value = resources.GetObject("txtMa_Sp.Value");
            // 
            // txtTen_Sp
            // 
            this.txtTen_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Sp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Sp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Sp.Enabled = false;
            this.txtTen_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Sp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Sp.Location = new System.Drawing.Point(232, 240);
            this.txtTen_Sp.Name = "txtTen_Sp";
            this.txtTen_Sp.OldValue = null;
            this.txtTen_Sp.Size = new System.Drawing.Size(429, 13);
            this.txtTen_Sp.TabIndex = 96;
            this.txtTen_Sp.Value = resources.GetObject("txtTen_Sp.Value");
            // 
            // LblAssetCode
            // 
            this.LblAssetCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblAssetCode.Location = new System.Drawing.Point(12, 264);
            this.LblAssetCode.Name = "LblAssetCode";
            this.LblAssetCode.Size = new System.Drawing.Size(108, 28);
            this.LblAssetCode.TabIndex = 97;
            this.LblAssetCode.Text = "Ma km";
            this.LblAssetCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblAssetCode.TextStringID = 363;
            // 
            // txtMa_Km
            // 
            this.txtMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Km.EmptyIsValid = true;
            this.txtMa_Km.FieldDisplay = "Ten_Km";
            this.txtMa_Km.FieldName = "";
            this.txtMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Km.Location = new System.Drawing.Point(126, 268);
            this.txtMa_Km.MaxLength = 32;
            this.txtMa_Km.Name = "txtMa_Km";
            this.txtMa_Km.OldValue = null;
            this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Km.TabIndex = 9;
            this.txtMa_Km.TableName = "ERM_WORK";
            this.txtMa_Km.TextDisplay = this.txtTen_Km;
            this.txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Km.Value = resources.GetObject("txtMa_Km.Value");
            // 
            // txtTen_Km
            // 
            this.txtTen_Km.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Km.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Km.Enabled = false;
            this.txtTen_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Km.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Km.Location = new System.Drawing.Point(232, 272);
            this.txtTen_Km.Name = "txtTen_Km";
            this.txtTen_Km.OldValue = null;
            this.txtTen_Km.Size = new System.Drawing.Size(429, 13);
            this.txtTen_Km.TabIndex = 96;
            this.txtTen_Km.Value = resources.GetObject("txtTen_Km.Value");
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(126, 300);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(535, 20);
            this.txtDien_Giai.TabIndex = 10;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // txtDesc_EN
            // 
            this.txtDesc_EN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc_EN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDesc_EN.Location = new System.Drawing.Point(126, 332);
            this.txtDesc_EN.MaxLength = 254;
            this.txtDesc_EN.Name = "txtDesc_EN";
            this.txtDesc_EN.OldValue = null;
            this.txtDesc_EN.Size = new System.Drawing.Size(535, 20);
            this.txtDesc_EN.TabIndex = 11;
            this.txtDesc_EN.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDesc_EN.Value = resources.GetObject("txtDesc_EN.Value");
            // 
            // txtOng_Ba
            // 
            this.txtOng_Ba.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOng_Ba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOng_Ba.Location = new System.Drawing.Point(126, 364);
            this.txtOng_Ba.MaxLength = 128;
            this.txtOng_Ba.Name = "txtOng_Ba";
            this.txtOng_Ba.OldValue = null;
            this.txtOng_Ba.Size = new System.Drawing.Size(535, 20);
            this.txtOng_Ba.TabIndex = 12;
            this.txtOng_Ba.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtOng_Ba.Value = resources.GetObject("txtOng_Ba.Value");
            // 
            // lblForm2_0124
            // 
            this.lblForm2_0124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForm2_0124.Location = new System.Drawing.Point(12, 296);
            this.lblForm2_0124.Name = "lblForm2_0124";
            this.lblForm2_0124.Size = new System.Drawing.Size(108, 28);
            this.lblForm2_0124.TabIndex = 97;
            this.lblForm2_0124.Text = "Dien giai";
            this.lblForm2_0124.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblForm2_0124.TextStringID = 285;
            // 
            // lblForm2_0146
            // 
            this.lblForm2_0146.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForm2_0146.Location = new System.Drawing.Point(12, 328);
            this.lblForm2_0146.Name = "lblForm2_0146";
            this.lblForm2_0146.Size = new System.Drawing.Size(108, 28);
            this.lblForm2_0146.TabIndex = 97;
            this.lblForm2_0146.Text = "Desc. EN";
            this.lblForm2_0146.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblForm2_0146.TextStringID = 286;
            // 
            // lblForm2_0125
            // 
            this.lblForm2_0125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForm2_0125.Location = new System.Drawing.Point(12, 360);
            this.lblForm2_0125.Name = "lblForm2_0125";
            this.lblForm2_0125.Size = new System.Drawing.Size(108, 28);
            this.lblForm2_0125.TabIndex = 97;
            this.lblForm2_0125.Text = "Ong ba";
            this.lblForm2_0125.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblForm2_0125.TextStringID = 326;
            // 
            // lblForm2_0125a
            // 
            this.lblForm2_0125a.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblForm2_0125a.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblForm2_0125a.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForm2_0125a.Location = new System.Drawing.Point(12, 460);
            this.lblForm2_0125a.Name = "lblForm2_0125a";
            this.lblForm2_0125a.Size = new System.Drawing.Size(649, 2);
            this.lblForm2_0125a.TabIndex = 99;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BtnCancel.Location = new System.Drawing.Point(541, 474);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(120, 23);
            this.BtnCancel.TabIndex = 15;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextStringID = 517;
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BtnOK.Location = new System.Drawing.Point(415, 474);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(120, 23);
            this.BtnOK.TabIndex = 14;
            this.BtnOK.Text = "Ok";
            this.BtnOK.TextStringID = 275;
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // GBoxPost
            // 
            this.GBoxPost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxPost.Controls.Add(this.PostingForm2_0017);
            this.GBoxPost.Controls.Add(this.PostingForm2_0018);
            this.GBoxPost.Controls.Add(this.PostingForm2_0019);
            this.GBoxPost.Controls.Add(this.PostingForm2_0020);
            this.GBoxPost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxPost.Location = new System.Drawing.Point(15, 398);
            this.GBoxPost.Name = "GBoxPost";
            this.GBoxPost.OptionBox = true;
            this.GBoxPost.Size = new System.Drawing.Size(646, 50);
            this.GBoxPost.TabIndex = 13;
            this.GBoxPost.TabStop = false;
            this.GBoxPost.Text = "PostingForm2_0016";
            this.GBoxPost.TextStringID = 349;
            // 
            // PostingForm2_0017
            // 
            this.PostingForm2_0017.AutoSize = true;
            this.PostingForm2_0017.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PostingForm2_0017.Location = new System.Drawing.Point(15, 19);
            this.PostingForm2_0017.Name = "PostingForm2_0017";
            this.PostingForm2_0017.Size = new System.Drawing.Size(44, 18);
            this.PostingForm2_0017.TabIndex = 0;
            this.PostingForm2_0017.TabStop = true;
            this.PostingForm2_0017.Text = "Data";
            this.PostingForm2_0017.TextStringID = 265;
            this.PostingForm2_0017.UseVisualStyleBackColor = true;
            // 
            // PostingForm2_0018
            // 
            this.PostingForm2_0018.AutoSize = true;
            this.PostingForm2_0018.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PostingForm2_0018.Location = new System.Drawing.Point(316, 19);
            this.PostingForm2_0018.Name = "PostingForm2_0018";
            this.PostingForm2_0018.Size = new System.Drawing.Size(53, 18);
            this.PostingForm2_0018.TabIndex = 2;
            this.PostingForm2_0018.TabStop = true;
            this.PostingForm2_0018.Text = "Posting";
            this.PostingForm2_0018.TextStringID = 267;
            this.PostingForm2_0018.UseVisualStyleBackColor = true;
            // 
            // PostingForm2_0019
            // 
            this.PostingForm2_0019.AutoSize = true;
            this.PostingForm2_0019.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PostingForm2_0019.Location = new System.Drawing.Point(160, 19);
            this.PostingForm2_0019.Name = "PostingForm2_0019";
            this.PostingForm2_0019.Size = new System.Drawing.Size(55, 18);
            this.PostingForm2_0019.TabIndex = 1;
            this.PostingForm2_0019.TabStop = true;
            this.PostingForm2_0019.Text = "Delete";
            this.PostingForm2_0019.TextStringID = 266;
            this.PostingForm2_0019.UseVisualStyleBackColor = true;
            // 
            // PostingForm2_0020
            // 
            this.PostingForm2_0020.AutoSize = true;
            this.PostingForm2_0020.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PostingForm2_0020.Location = new System.Drawing.Point(472, 19);
            this.PostingForm2_0020.Name = "PostingForm2_0020";
            this.PostingForm2_0020.Size = new System.Drawing.Size(55, 18);
            this.PostingForm2_0020.TabIndex = 3;
            this.PostingForm2_0020.TabStop = true;
            this.PostingForm2_0020.Text = "Undo";
            this.PostingForm2_0020.TextStringID = 350;
            this.PostingForm2_0020.UseVisualStyleBackColor = true;
            // 
            // LblPlateNumber
            // 
            this.LblPlateNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblPlateNumber.Location = new System.Drawing.Point(12, 200);
            this.LblPlateNumber.Name = "LblPlateNumber";
            this.LblPlateNumber.Size = new System.Drawing.Size(108, 28);
            this.LblPlateNumber.TabIndex = 97;
            this.LblPlateNumber.Text = "Ma dt";
            this.LblPlateNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblPlateNumber.TextStringID = 1435;
            // 
            // txtMa_Dt0
            // 
            this.txtMa_Dt0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt0.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt0.EmptyIsValid = true;
            this.txtMa_Dt0.FieldDisplay = "Ten_Dt";
            this.txtMa_Dt0.FieldName = "";
            this.txtMa_Dt0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Dt0.Location = new System.Drawing.Point(126, 204);
            this.txtMa_Dt0.MaxLength = 32;
            this.txtMa_Dt0.Name = "txtMa_Dt0";
            this.txtMa_Dt0.OldValue = null;
            this.txtMa_Dt0.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt0.TabIndex = 7;
            this.txtMa_Dt0.TableName = "ERM_PLATE";
            this.txtMa_Dt0.TextDisplay = this.txtTen_Dt0;
            this.txtMa_Dt0.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt0.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt0.Value = resources.GetObject("txtMa_Dt0.Value");
            // 
            // txtTen_Dt0
            // 
            this.txtTen_Dt0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dt0.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dt0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Dt0.Enabled = false;
            this.txtTen_Dt0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dt0.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt0.Location = new System.Drawing.Point(232, 208);
            this.txtTen_Dt0.Name = "txtTen_Dt0";
            this.txtTen_Dt0.OldValue = null;
            this.txtTen_Dt0.Size = new System.Drawing.Size(429, 13);
            this.txtTen_Dt0.TabIndex = 96;
            this.txtTen_Dt0.Value = resources.GetObject("txtTen_Dt0.Value");
            // 
            // ltxtMa_Ct_List
            // 
            this.ltxtMa_Ct_List.ButtonIsShowed = true;
            this.ltxtMa_Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ltxtMa_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ltxtMa_Ct_List.Location = new System.Drawing.Point(126, 19);
            this.ltxtMa_Ct_List.Name = "ltxtMa_Ct_List";
            this.ltxtMa_Ct_List.OldValue = null;
            this.ltxtMa_Ct_List.Size = new System.Drawing.Size(535, 20);
            this.ltxtMa_Ct_List.TabIndex = 0;
            this.ltxtMa_Ct_List.Value = resources.GetObject("ltxtMa_Ct_List.Value");
            this.ltxtMa_Ct_List.ButtonInTextboxMouseUp += new System.Windows.Forms.MouseEventHandler(this.LtxtMa_Ct_List_ButtonInTextboxMouseUp);
            // 
            // lblForm2_0153
            // 
            this.lblForm2_0153.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForm2_0153.Location = new System.Drawing.Point(12, 15);
            this.lblForm2_0153.Name = "lblForm2_0153";
            this.lblForm2_0153.Size = new System.Drawing.Size(100, 28);
            this.lblForm2_0153.TabIndex = 101;
            this.lblForm2_0153.Text = "Ma ct";
            this.lblForm2_0153.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblForm2_0153.TextStringID = 1433;
            // 
            // FormKCT10Express
            // 
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(673, 509);
            this.Controls.Add(this.ltxtMa_Ct_List);
            this.Controls.Add(this.lblForm2_0153);
            this.Controls.Add(this.GBoxPost);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.lblForm2_0125a);
            this.Controls.Add(this.txtOng_Ba);
            this.Controls.Add(this.txtDesc_EN);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtTen_Km);
            this.Controls.Add(this.txtTen_Sp);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.txtTen_Dt0);
            this.Controls.Add(this.txtMa_Km);
            this.Controls.Add(this.lblForm2_0125);
            this.Controls.Add(this.lblForm2_0146);
            this.Controls.Add(this.lblForm2_0124);
            this.Controls.Add(this.LblAssetCode);
            this.Controls.Add(this.txtMa_Sp);
            this.Controls.Add(this.lblForm2_0242);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.lblForm2_0666);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.txtMa_Dt0);
            this.Controls.Add(this.LblPlateNumber);
            this.Controls.Add(this.lblForm2_0216);
            this.Controls.Add(this.txtTTien_Nt2);
            this.Controls.Add(this.txtTTien_Nt1);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.lblForm2_0642);
            this.Controls.Add(this.LblVoucher);
            this.Controls.Add(this.LblMaKit);
            this.Controls.Add(this.lblForm2_0214);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.LblForm2_0119);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKCT10Express";
            this.Text = "Invoice";
            this.Controls.SetChildIndex(this.LblForm2_0119, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.lblForm2_0214, 0);
            this.Controls.SetChildIndex(this.LblMaKit, 0);
            this.Controls.SetChildIndex(this.LblVoucher, 0);
            this.Controls.SetChildIndex(this.lblForm2_0642, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.txtTTien_Nt1, 0);
            this.Controls.SetChildIndex(this.txtTTien_Nt2, 0);
            this.Controls.SetChildIndex(this.lblForm2_0216, 0);
            this.Controls.SetChildIndex(this.LblPlateNumber, 0);
            this.Controls.SetChildIndex(this.txtMa_Dt0, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.lblForm2_0666, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.lblForm2_0242, 0);
            this.Controls.SetChildIndex(this.txtMa_Sp, 0);
            this.Controls.SetChildIndex(this.LblAssetCode, 0);
            this.Controls.SetChildIndex(this.lblForm2_0124, 0);
            this.Controls.SetChildIndex(this.lblForm2_0146, 0);
            this.Controls.SetChildIndex(this.lblForm2_0125, 0);
            this.Controls.SetChildIndex(this.txtMa_Km, 0);
            this.Controls.SetChildIndex(this.txtTen_Dt0, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Sp, 0);
            this.Controls.SetChildIndex(this.txtTen_Km, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtDesc_EN, 0);
            this.Controls.SetChildIndex(this.txtOng_Ba, 0);
            this.Controls.SetChildIndex(this.lblForm2_0125a, 0);
            this.Controls.SetChildIndex(this.BtnOK, 0);
            this.Controls.SetChildIndex(this.BtnCancel, 0);
            this.Controls.SetChildIndex(this.GBoxPost, 0);
            this.Controls.SetChildIndex(this.lblForm2_0153, 0);
            this.Controls.SetChildIndex(this.ltxtMa_Ct_List, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.GBoxPost.ResumeLayout(false);
            this.GBoxPost.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
