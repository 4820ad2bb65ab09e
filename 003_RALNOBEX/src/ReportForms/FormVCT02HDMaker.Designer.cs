using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormVCT02HDMaker : FormControl
    {
        private IContainer components = null;
        private LabelControl Lb_Ma_Dt;
        private BtnControl Bt_Ok;
        private BtnControl Bt_Huy;
        private GBoxControl GroupBox11;
        private TextControl Ip_Ten_Dt;
        private TextSearch Ip_Ma_Dt;
        private LabelControl Lb_No;
        private TextControl Ip_Dg_No;
        private TextSearch Ip_Tk_No;
        private LabelControl Lb_Co;
        private TextControl Ip_Dg_Co;
        private TextSearch Ip_Tk_Co;
        private TextControl Ip_Dien_Giai;
        private LabelControl Lb_Dien_Giai;
        private bool Io_Accepted;
        private object Io_Ma_Dt;
        private object Io_Ten_Dt;
        private object Io_Tk_No;
        private object Io_Tk_Co;
        private object Io_Dien_Giai;

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null)) ((IDisposable)components).Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormVCT02HDMaker));
            this.Lb_Ma_Dt = new RALNOBEX.Controls.LabelControl();
            this.Bt_Ok = new RALNOBEX.Controls.BtnControl();
            this.Bt_Huy = new RALNOBEX.Controls.BtnControl();
            this.GroupBox11 = new RALNOBEX.Controls.GBoxControl();
            this.Ip_Dien_Giai = new RALNOBEX.Controls.TextControl();
            this.Lb_Dien_Giai = new RALNOBEX.Controls.LabelControl();
            this.Ip_Ten_Dt = new RALNOBEX.Controls.TextControl();
            this.Ip_Dg_No = new RALNOBEX.Controls.TextControl();
            this.Ip_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.Ip_Tk_No = new RALNOBEX.Controls.TextSearch();
            this.Lb_No = new RALNOBEX.Controls.LabelControl();
            this.Ip_Dg_Co = new RALNOBEX.Controls.TextControl();
            this.Ip_Tk_Co = new RALNOBEX.Controls.TextSearch();
            this.Lb_Co = new RALNOBEX.Controls.LabelControl();
            this.GroupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // Lb_Ma_Dt
            // 
            this.Lb_Ma_Dt.AutoSize = true;
            this.Lb_Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Lb_Ma_Dt.Location = new System.Drawing.Point(13, 21);
            this.Lb_Ma_Dt.Name = "Lb_Ma_Dt";
            this.Lb_Ma_Dt.Size = new System.Drawing.Size(55, 14);
            this.Lb_Ma_Dt.TabIndex = 0;
            this.Lb_Ma_Dt.Text = "Mã đối tượng";
            // 
            // Bt_Ok
            // 
            this.Bt_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Bt_Ok.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Bt_Ok.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Bt_Ok.Location = new System.Drawing.Point(315, 146);
            this.Bt_Ok.Name = "Bt_Ok";
            this.Bt_Ok.Size = new System.Drawing.Size(94, 23);
            this.Bt_Ok.TabIndex = 2;
            this.Bt_Ok.Text = "Hủy";
            this.Bt_Ok.UseVisualStyleBackColor = true;
            this.Bt_Ok.Click += new System.EventHandler(this.Bt_Huy_Click_1);
            // 
            // Bt_Huy
            // 
            this.Bt_Huy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Bt_Huy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Bt_Huy.Location = new System.Drawing.Point(215, 146);
            this.Bt_Huy.Name = "Bt_Huy";
            this.Bt_Huy.Size = new System.Drawing.Size(94, 23);
            this.Bt_Huy.TabIndex = 1;
            this.Bt_Huy.Text = "Đồng ý";
            this.Bt_Huy.UseVisualStyleBackColor = true;
            this.Bt_Huy.Click += new System.EventHandler(this.Bt_Ok_Click_1);
            // 
            // GroupBox11
            // 
            this.GroupBox11.Controls.Add(this.Ip_Dien_Giai);
            this.GroupBox11.Controls.Add(this.Lb_Dien_Giai);
            this.GroupBox11.Controls.Add(this.Ip_Ten_Dt);
            this.GroupBox11.Controls.Add(this.Ip_Dg_No);
            this.GroupBox11.Controls.Add(this.Ip_Ma_Dt);
            this.GroupBox11.Controls.Add(this.Ip_Tk_No);
            this.GroupBox11.Controls.Add(this.Lb_No);
            this.GroupBox11.Controls.Add(this.Ip_Dg_Co);
            this.GroupBox11.Controls.Add(this.Lb_Ma_Dt);
            this.GroupBox11.Controls.Add(this.Ip_Tk_Co);
            this.GroupBox11.Controls.Add(this.Lb_Co);
            this.GroupBox11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox11.Location = new System.Drawing.Point(12, 12);
            this.GroupBox11.Name = "GroupBox11";
            this.GroupBox11.Size = new System.Drawing.Size(397, 117);
            this.GroupBox11.TabIndex = 0;
            this.GroupBox11.TabStop = false;
            // 
            // Ip_Dien_Giai
            // 
            this.Ip_Dien_Giai.CheckTextSearched = false;
            this.Ip_Dien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ip_Dien_Giai.Location = new System.Drawing.Point(90, 84);
            this.Ip_Dien_Giai.MaxLength = 254;
            this.Ip_Dien_Giai.Name = "Ip_Dien_Giai";
            this.Ip_Dien_Giai.OldValue = null;
            this.Ip_Dien_Giai.Size = new System.Drawing.Size(301, 20);
            this.Ip_Dien_Giai.TabIndex = 10;
            this.Ip_Dien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.Ip_Dien_Giai.Value = resources.GetObject("Ip_Dien_Giai.Value");
            // 
            // Lb_Dien_Giai
            // 
            this.Lb_Dien_Giai.AutoSize = true;
            this.Lb_Dien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Lb_Dien_Giai.Location = new System.Drawing.Point(13, 87);
            this.Lb_Dien_Giai.Name = "Lb_Dien_Giai";
            this.Lb_Dien_Giai.Size = new System.Drawing.Size(47, 14);
            this.Lb_Dien_Giai.TabIndex = 9;
            this.Lb_Dien_Giai.Text = "Diễn giải";
            // 
            // Ip_Ten_Dt
            // 
            this.Ip_Ten_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Ip_Ten_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.Ip_Ten_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ip_Ten_Dt.CheckTextSearched = false;
            this.Ip_Ten_Dt.Enabled = false;
            this.Ip_Ten_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ip_Ten_Dt.ForeColor = System.Drawing.Color.Blue;
            this.Ip_Ten_Dt.Location = new System.Drawing.Point(196, 21);
            this.Ip_Ten_Dt.Name = "Ip_Ten_Dt";
            this.Ip_Ten_Dt.OldValue = null;
            this.Ip_Ten_Dt.Size = new System.Drawing.Size(186, 13);
            this.Ip_Ten_Dt.TabIndex = 2;
            this.Ip_Ten_Dt.Value = resources.GetObject("Ip_Ten_Dt.Value");
            // 
            // Ip_Dg_No
            // 
            this.Ip_Dg_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Ip_Dg_No.BackColor = System.Drawing.SystemColors.Control;
            this.Ip_Dg_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ip_Dg_No.CheckTextSearched = false;
            this.Ip_Dg_No.Enabled = false;
            this.Ip_Dg_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ip_Dg_No.ForeColor = System.Drawing.Color.Blue;
            this.Ip_Dg_No.Location = new System.Drawing.Point(196, 43);
            this.Ip_Dg_No.Name = "Ip_Dg_No";
            this.Ip_Dg_No.OldValue = null;
            this.Ip_Dg_No.Size = new System.Drawing.Size(186, 13);
            this.Ip_Dg_No.TabIndex = 5;
            this.Ip_Dg_No.Value = resources.GetObject("Ip_Dg_No.Value");
            // 
            // Ip_Ma_Dt
            // 
            this.Ip_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ip_Ma_Dt.CheckTextSearched = false;
            this.Ip_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ip_Ma_Dt.EmptyIsValid = true;
            this.Ip_Ma_Dt.FieldDisplay = "S1";
            this.Ip_Ma_Dt.FieldName = "";
            this.Ip_Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ip_Ma_Dt.FoundIsValid = true;
            this.Ip_Ma_Dt.Location = new System.Drawing.Point(90, 18);
            this.Ip_Ma_Dt.MaxLength = 32;
            this.Ip_Ma_Dt.Name = "Ip_Ma_Dt";
            this.Ip_Ma_Dt.OldValue = null;
            this.Ip_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.Ip_Ma_Dt.TabIndex = 1;
            this.Ip_Ma_Dt.TableName = "VCT_doi_tuong";
            this.Ip_Ma_Dt.TextDisplay = this.Ip_Ten_Dt;
            this.Ip_Ma_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ip_Ma_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ip_Ma_Dt.Value = resources.GetObject("Ip_Ma_Dt.Value");
            // 
            // Ip_Tk_No
            // 
            this.Ip_Tk_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ip_Tk_No.CheckTextSearched = false;
            this.Ip_Tk_No.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ip_Tk_No.EmptyIsValid = true;
            this.Ip_Tk_No.FieldDisplay = "S1";
            this.Ip_Tk_No.FieldName = "";
            this.Ip_Tk_No.FirstFilter = "loai_tk = \'1\'";
            this.Ip_Tk_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ip_Tk_No.FoundIsValid = true;
            this.Ip_Tk_No.Location = new System.Drawing.Point(90, 40);
            this.Ip_Tk_No.MaxLength = 32;
            this.Ip_Tk_No.Name = "Ip_Tk_No";
            this.Ip_Tk_No.OldValue = null;
            this.Ip_Tk_No.Size = new System.Drawing.Size(100, 20);
            this.Ip_Tk_No.TabIndex = 4;
            this.Ip_Tk_No.TableName = "vcthdm_ten_tk";
            this.Ip_Tk_No.TextDisplay = this.Ip_Dg_No;
            this.Ip_Tk_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ip_Tk_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ip_Tk_No.Value = resources.GetObject("Ip_Tk_No.Value");
            // 
            // Lb_No
            // 
            this.Lb_No.AutoSize = true;
            this.Lb_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Lb_No.Location = new System.Drawing.Point(13, 43);
            this.Lb_No.Name = "Lb_No";
            this.Lb_No.Size = new System.Drawing.Size(69, 14);
            this.Lb_No.TabIndex = 3;
            this.Lb_No.Text = "Tài khoản nợ";
            // 
            // Ip_Dg_Co
            // 
            this.Ip_Dg_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Ip_Dg_Co.BackColor = System.Drawing.SystemColors.Control;
            this.Ip_Dg_Co.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ip_Dg_Co.CheckTextSearched = false;
            this.Ip_Dg_Co.Enabled = false;
            this.Ip_Dg_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ip_Dg_Co.ForeColor = System.Drawing.Color.Blue;
            this.Ip_Dg_Co.Location = new System.Drawing.Point(196, 65);
            this.Ip_Dg_Co.Name = "Ip_Dg_Co";
            this.Ip_Dg_Co.OldValue = null;
            this.Ip_Dg_Co.Size = new System.Drawing.Size(186, 13);
            this.Ip_Dg_Co.TabIndex = 8;
            this.Ip_Dg_Co.Value = resources.GetObject("Ip_Dg_Co.Value");
            // 
            // Ip_Tk_Co
            // 
            this.Ip_Tk_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ip_Tk_Co.CheckTextSearched = false;
            this.Ip_Tk_Co.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ip_Tk_Co.EmptyIsValid = true;
            this.Ip_Tk_Co.FieldDisplay = "S1";
            this.Ip_Tk_Co.FieldName = "";
            this.Ip_Tk_Co.FirstFilter = "loai_tk = \'1\'";
            this.Ip_Tk_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ip_Tk_Co.FoundIsValid = true;
            this.Ip_Tk_Co.Location = new System.Drawing.Point(90, 62);
            this.Ip_Tk_Co.MaxLength = 32;
            this.Ip_Tk_Co.Name = "Ip_Tk_Co";
            this.Ip_Tk_Co.OldValue = null;
            this.Ip_Tk_Co.Size = new System.Drawing.Size(100, 20);
            this.Ip_Tk_Co.TabIndex = 7;
            this.Ip_Tk_Co.TableName = "vcthdm_ten_tk";
            this.Ip_Tk_Co.TextDisplay = this.Ip_Dg_Co;
            this.Ip_Tk_Co.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ip_Tk_Co.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ip_Tk_Co.Value = resources.GetObject("Ip_Tk_Co.Value");
            // 
            // Lb_Co
            // 
            this.Lb_Co.AutoSize = true;
            this.Lb_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Lb_Co.Location = new System.Drawing.Point(13, 65);
            this.Lb_Co.Name = "Lb_Co";
            this.Lb_Co.Size = new System.Drawing.Size(68, 14);
            this.Lb_Co.TabIndex = 6;
            this.Lb_Co.Text = "Tài khoản có";
            // 
            // FormVCT02HDMaker
            // 
            this.CancelButton = this.Bt_Ok;
            this.ClientSize = new System.Drawing.Size(421, 181);
            this.Controls.Add(this.Bt_Ok);
            this.Controls.Add(this.Bt_Huy);
            this.Controls.Add(this.GroupBox11);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVCT02HDMaker";
            this.Text = "Khai báo doanh số";
            this.Controls.SetChildIndex(this.GroupBox11, 0);
            this.Controls.SetChildIndex(this.Bt_Huy, 0);
            this.Controls.SetChildIndex(this.Bt_Ok, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.GroupBox11.ResumeLayout(false);
            this.GroupBox11.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FormVCT02HDMaker()
        {
            InitializeComponent();
        }

        public bool Ib_Accepted
        {
            get { return Io_Accepted; }
            set { Io_Accepted = value; }
        }

        public object ItemCode
        {
            get { return Io_Ma_Dt; }
            set { Ip_Ma_Dt.Value = Io_Ma_Dt = value; }
        }

        public object ItemName
        {
            get { return Io_Ten_Dt; }
            set { Ip_Ten_Dt.Value = Io_Ten_Dt = value; }
        }

        public object Address
        {
            get { return Ip_Ma_Dt.GetFieldData("dia_chi"); }
        }

        public object AccountNo
        {
            get { return Io_Tk_No; }
            set
            {
                Ip_Tk_No.Value = Io_Tk_No = value;
                Ip_Dg_No.Value = Ip_Tk_No.GetFieldData("S1");
            }
        }

        public object ContraAccountNo
        {
            get { return Io_Tk_Co; }
            set
            {
                Ip_Tk_Co.Value = Io_Tk_Co = value;
                Ip_Dg_Co.Value = Ip_Tk_Co.GetFieldData("S1");
            }
        }

        public object Is_Dien_Giai
        {
            get { return Io_Dien_Giai; }
            set { Ip_Dien_Giai.Value = Io_Dien_Giai = value; }
        }

        private void Bt_Ok_Method()
        {
            Ib_Accepted = true;
            ItemCode = Ip_Ma_Dt.Value;
            ItemName = Ip_Ten_Dt.Value;
            AccountNo = Ip_Tk_No.Value;
            ContraAccountNo = Ip_Tk_Co.Value;
            Is_Dien_Giai = Ip_Dien_Giai.Value;
        }

        private void Bt_Ok_Click_1(object sender, EventArgs e)
        {
            Bt_Ok_Method();
            Close();
        }

        private void Bt_Huy_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                Bt_Ok_Method();
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
