/*
 * Shows a fixed-size dialog that collects voucher header details: a code list, two voucher
 * numbers, two amounts, several code-and-name lookups, two descriptions and a company name. Each
 * public property keeps its value in a private field and also writes it into its control, so the
 * caller prefills the form by setting properties after construction. On accept (the button wired
 * to OnAcceptClick, or Ctrl+Enter), SaveInputs copies every control value back into the properties
 * before the form closes. On cancel the form just closes, and the properties keep whatever the
 * caller last set.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormVCT01HDExpress : Controls.FormControl
    {
        /// <summary>
        /// Backing fields hold untyped values with no conversion. They start null, so a property
        /// read before any set or accept returns null.
        /// </summary>
        private object _maCtList;
        private object _soCt1;
        private object _soCt2;
        private object _tTienNt1;
        private object _tTienNt2;
        private object _maBp;
        private object _tenBp;
        private object _maNvbh;
        private object _tenNvbh;
        private object _maNvgh;
        private object _tenNvgh;
        private object _maHd;
        private object _tenHd;
        private object _maNhDt;
        private object _tenNhDt;
        private object _maKm;
        private object _tenKm;
        private object _maNx;
        private object _tenNx;
        private object _tkNo;
        private object _tenTkNo;
        private object _tkCo;
        private object _tenTkCo;
        private object _dienGiai;
        private object _descEn;
        private object _ongBa;

        public FormVCT01HDExpress()
        {
            // Must run before any property is set, because every setter writes into a control
            // created here.
            InitializeComponent();
        }

        #region [ Input Ouput ]
        /// <summary>
        /// Every setter stores the value and copies it to one control. The getter returns only the
        /// stored field, not the control's current content, so user edits are visible through the
        /// properties only after SaveInputs runs.
        /// </summary>
        public object Ma_Ct_List
        {
            get { return _maCtList; }
            set { _maCtList = value; txt_A01.Value = value; }
        }

        public object So_Ct1
        {
            get { return _soCt1; }
            set { _soCt1 = value; txtInvoiceNumber1.Value = value; }
        }

        public object So_Ct2
        {
            get { return _soCt2; }
            set { _soCt2 = value; txt_InvoiceNumber2.Value = value; }
        }

        public object TTien_Nt1
        {
            get { return _tTienNt1; }
            set { _tTienNt1 = value; txt_So_Tien1.Value = value; }
        }

        public object TTien_Nt2
        {
            get { return _tTienNt2; }
            set { _tTienNt2 = value; txt_So_Tien2.Value = value; }
        }

        public object Ma_Bp
        {
            get { return _maBp; }
            set { _maBp = value; txt_Ma_BP.Value = value; }
        }

        public object Ten_Bp
        {
            get { return _tenBp; }
            set { _tenBp = value; txt_Ten_BP.Value = value; }
        }

        public object Ma_NVBH
        {
            get { return _maNvbh; }
            set { _maNvbh = value; txt_Ma_NVBH.Value = value; }
        }

        public object Ten_NVBH
        {
            get { return _tenNvbh; }
            set { _tenNvbh = value; txt_Ten_NVBH.Value = value; }
        }

        public object Ma_NVGH
        {
            get { return _maNvgh; }
            set { _maNvgh = value; txt_Ma_NVGH.Value = value; }
        }

        public object Ten_NVGH
        {
            get { return _tenNvgh; }
            set { _tenNvgh = value; txt_Ten_NVGH.Value = value; }
        }

        public object Ma_Hd
        {
            get { return _maHd; }
            set { _maHd = value; txt_Ma_HD.Value = value; }
        }

        /// <summary>
        /// Ten_* setters write to disabled, borderless display boxes. The paired lookup control
        /// names each of these boxes as its TextDisplay.
        /// </summary>
        public object Ten_Hd
        {
            get { return _tenHd; }
            set { _tenHd = value; txt_Ten_HD.Value = value; }
        }

        public object Ma_Nh_Dt
        {
            get { return _maNhDt; }
            set { _maNhDt = value; txt_Ma_Nh_Dt.Value = value; }
        }

        public object Ten_Nh_Dt
        {
            get { return _tenNhDt; }
            set { _tenNhDt = value; txt_Ten_Nh_Dt.Value = value; }
        }

        public object Ma_Km
        {
            get { return _maKm; }
            set { _maKm = value; txt_Ma_Km.Value = value; }
        }

        public object Ten_Km
        {
            get { return _tenKm; }
            set { _tenKm = value; txt_Ten_Km.Value = value; }
        }

        public object Ma_Nx
        {
            get { return _maNx; }
            set { _maNx = value; txt_Ma_Nx.Value = value; }
        }

        public object Ten_Nx
        {
            get { return _tenNx; }
            set { _tenNx = value; txt_Ten_Nx.Value = value; }
        }

        public object Tk_No
        {
            get { return _tkNo; }
            set { _tkNo = value; txt_TK_No.Value = value; }
        }

        public object Ten_Tk_No
        {
            get { return _tenTkNo; }
            set { _tenTkNo = value; txt_Ten_TK_No.Value = value; }
        }

        public object Tk_Co
        {
            get { return _tkCo; }
            set { _tkCo = value; txt_TK_Co.Value = value; }
        }

        public object Ten_Tk_Co
        {
            get { return _tenTkCo; }
            set { _tenTkCo = value; txt_Ten_TK_Co.Value = value; }
        }

        public object Dien_Giai
        {
            get { return _dienGiai; }
            set { _dienGiai = value; txt_Description.Value = value; }
        }

        public object Desc_EN
        {
            get { return _descEn; }
            set { _descEn = value; txt_English_Des.Value = value; }
        }

        public object Ong_Ba
        {
            get { return _ongBa; }
            set { _ongBa = value; txt_Ong_Ba.Value = value; }
        }
        #endregion

        #region [ Control Events ]
        /// <summary>
        /// Each assignment goes through a setter, which also writes the same value back into the
        /// control it came from. Only the accept paths call this, so a cancel leaves every property
        /// at its prior value.
        /// </summary>
        private void SaveInputs()
        {
            Ma_Ct_List = txt_A01.Value;
            So_Ct1 = txtInvoiceNumber1.Value;
            So_Ct2 = txt_InvoiceNumber2.Value;

            TTien_Nt1 = txt_So_Tien1.Value;
            TTien_Nt2 = txt_So_Tien2.Value;

            Ma_Bp = txt_Ma_BP.Value;
            Ten_Bp = txt_Ten_BP.Value;
            Ma_NVBH = txt_Ma_NVBH.Value;
            Ten_NVBH = txt_Ten_NVBH.Value;
            Ma_NVGH = txt_Ma_NVGH.Value;
            Ten_NVGH = txt_Ten_NVGH.Value;

            Ma_Hd = txt_Ma_HD.Value;
            Ten_Hd = txt_Ten_HD.Value;
            Ma_Nh_Dt = txt_Ma_Nh_Dt.Value;
            Ten_Nh_Dt = txt_Ten_Nh_Dt.Value;
            Ma_Km = txt_Ma_Km.Value;
            Ten_Km = txt_Ten_Km.Value;
            Ma_Nx = txt_Ma_Nx.Value;
            Ten_Nx = txt_Ten_Nx.Value;
            Tk_No = txt_TK_No.Value;
            Ten_Tk_No = txt_Ten_TK_No.Value;
            Tk_Co = txt_TK_Co.Value;
            Ten_Tk_Co = txt_Ten_TK_Co.Value;

            Dien_Giai = txt_Description.Value;
            Desc_EN = txt_English_Des.Value;
            Ong_Ba = txt_Ong_Ba.Value;
        }

        /// <summary>
        /// Wired to the Click of btn_Cancel, the button that carries the STDOK text. The save runs
        /// before Close while the controls are still live.
        /// </summary>
        private void OnAcceptClick(object sender, EventArgs e)
        {
            SaveInputs();
            Close();
        }

        /// <summary>
        /// Wired to btn_OK, which is also the form's CancelButton with DialogResult Cancel, so
        /// Escape reaches the same path. Nothing is copied, so the properties keep the caller's
        /// values.
        /// </summary>
        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets Ctrl+Enter from any field run the same save-and-close path as the accept button.
        /// Afterwards the key is still passed to the base handler and its result is returned. All
        /// other keys go straight to the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // keyData includes the modifier bits, so this matches Control+Enter only. For
                // example, Shift+Control+Enter falls through untouched.
                case Keys.Enter | Keys.Control:
                    SaveInputs();
                    Close();
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region [ Declaration ]
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent and stays null, so this check
            // skips it and only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions every control and fills each initial Value from the form's
        /// resources. It links each lookup box to its table and display box through TableName and
        /// TextDisplay, and wires the two buttons. Several Name strings and resource keys differ
        /// from the field names, so find a control by its field rather than by Name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01HDExpress));
            lbl_Invoice_No = new Controls.LabelControl();
            txtInvoiceNumber1 = new Controls.TextControl();
            lbl_Booking_No = new Controls.LabelControl();
            txt_InvoiceNumber2 = new Controls.TextControl();
            txt_So_Tien1 = new Controls.TextNumeric();
            txt_So_Tien2 = new Controls.TextNumeric();
            lbl_So_Tien = new Controls.LabelControl();
            lbl_Ngay_Lap = new Controls.LabelControl();
            lbl03 = new Controls.LabelControl();
            txt_Ten_HD = new Controls.TextControl();
            txt_Ma_HD = new Controls.TextSearch();
            lbl_Ma_BP = new Controls.LabelControl();
            lbl_Ma_BP_Des = new Controls.LabelControl();
            txt_Ma_BP = new Controls.TextSearch();
            txt_Ten_BP = new Controls.TextControl();
            lbl04 = new Controls.LabelControl();
            txt_Ma_Km = new Controls.TextSearch();
            txt_Ten_Km = new Controls.TextControl();
            txt_Description = new Controls.TextControl();
            txt_English_Des = new Controls.TextControl();
            txt_Ong_Ba = new Controls.TextControl();
            lbl_So_Ct_PO = new Controls.LabelControl();
            lbl_So_Ct_DO = new Controls.LabelControl();
            lbl_Description = new Controls.LabelControl();
            btn_OK = new Controls.BtnControl();
            btn_Cancel = new Controls.BtnControl();
            txt_A01 = new Controls.TextControl();
            lbl_Ma = new Controls.LabelControl();
            lbl_Product_Code = new Controls.LabelControl();
            txt_Ma_Nx = new Controls.TextSearch();
            txt_Ten_Nx = new Controls.TextControl();
            lbl_Bill_Of = new Controls.LabelControl();
            txt_TK_No = new Controls.TextSearch();
            txt_Ten_TK_No = new Controls.TextControl();
            lbl_Bill_Of_Landing = new Controls.LabelControl();
            txt_TK_Co = new Controls.TextSearch();
            txt_Ten_TK_Co = new Controls.TextControl();
            txt_Ten_Nh_Dt = new Controls.TextControl();
            txt_Ma_Nh_Dt = new Controls.TextSearch();
            lbl_Bank = new Controls.LabelControl();
            txt_Ten_NVBH = new Controls.TextControl();
            txt_Ten_NVGH = new Controls.TextControl();
            txt_Ma_NVBH = new Controls.TextSearch();
            lbl_Ky_Hieu = new Controls.LabelControl();
            txt_Ma_NVGH = new Controls.TextSearch();
            lbl03_1 = new Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // lbl_Invoice_No
            // 
            this.lbl_Invoice_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Invoice_No.Location = new System.Drawing.Point(12, 36);
            this.lbl_Invoice_No.Name = "lbl_Invoice_No";
            this.lbl_Invoice_No.Size = new System.Drawing.Size(108, 28);
            this.lbl_Invoice_No.TabIndex = 2;
            this.lbl_Invoice_No.Text = "Số chứng từ";
            this.lbl_Invoice_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Invoice_No.TextStringID = EZInstance.StringID.VoucherNumber;
            // 
            // txtInvoiceNumber1
            // 
            this.txtInvoiceNumber1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoiceNumber1.CheckTextSearched = false;
            this.txtInvoiceNumber1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtInvoiceNumber1.Location = new System.Drawing.Point(126, 40);
            this.txtInvoiceNumber1.MaxLength = 20;
            this.txtInvoiceNumber1.Name = "txtInvoiceNumber1";
            this.txtInvoiceNumber1.OldValue = null;
            this.txtInvoiceNumber1.Size = new System.Drawing.Size(100, 20);

            this.txtInvoiceNumber1.TabIndex = 3;
            this.txtInvoiceNumber1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtInvoiceNumber1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtInvoiceNumber1.Value = resources.GetObject("txt_Invoice_No.Value");
            // 
            // lbl_Booking_No
            // 
            this.lbl_Booking_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Booking_No.Location = new System.Drawing.Point(236, 36);
            this.lbl_Booking_No.Name = "lbl_Booking_No";
            this.lbl_Booking_No.Size = new System.Drawing.Size(108, 28);
            this.lbl_Booking_No.TabIndex = 4;
            this.lbl_Booking_No.Text = "Số hoá đơn";
            this.lbl_Booking_No.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Booking_No.TextStringID = EZInstance.StringID.InvoiceNumber;
            // 
            // txt_InvoiceNumber2
            // 
            this.txt_InvoiceNumber2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_InvoiceNumber2.CheckTextSearched = false;
            this.txt_InvoiceNumber2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_InvoiceNumber2.Location = new System.Drawing.Point(350, 40);
            this.txt_InvoiceNumber2.MaxLength = 20;
            this.txt_InvoiceNumber2.Name = "txt_InvoiceNumber2";
            this.txt_InvoiceNumber2.OldValue = null;
            this.txt_InvoiceNumber2.Size = new System.Drawing.Size(100, 20);

            this.txt_InvoiceNumber2.TabIndex = 5;
            this.txt_InvoiceNumber2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txt_InvoiceNumber2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_InvoiceNumber2.Value = resources.GetObject("txt_Booking_No2.Value");
            // 
            // txt_So_Tien1
            // 
            this.txt_So_Tien1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_So_Tien1.Location = new System.Drawing.Point(126, 71);
            this.txt_So_Tien1.Name = "txt_So_Tien1";
            this.txt_So_Tien1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_So_Tien1.OldValue = null;
            this.txt_So_Tien1.Size = new System.Drawing.Size(100, 20);
            this.txt_So_Tien1.TabIndex = 7;
            this.txt_So_Tien1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_So_Tien1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txt_So_Tien1.Value = resources.GetObject("txt_So_Tien1.Value");
            // 
            // txt_So_Tien2
            // 
            this.txt_So_Tien2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_So_Tien2.Location = new System.Drawing.Point(350, 71);
            this.txt_So_Tien2.Name = "txt_So_Tien2";
            this.txt_So_Tien2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_So_Tien2.OldValue = null;
            this.txt_So_Tien2.Size = new System.Drawing.Size(100, 20);
            this.txt_So_Tien2.TabIndex = 9;
            this.txt_So_Tien2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_So_Tien2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txt_So_Tien2.Value = resources.GetObject("txt_So_Tien2.Value");
            // 
            // lbl_So_Tien
            // 
            this.lbl_So_Tien.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_So_Tien.Location = new System.Drawing.Point(12, 67);
            this.lbl_So_Tien.Name = "lbl_So_Tien";
            this.lbl_So_Tien.Size = new System.Drawing.Size(108, 28);
            this.lbl_So_Tien.TabIndex = 6;
            this.lbl_So_Tien.Text = "Số tiền";
            this.lbl_So_Tien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_So_Tien.TextStringID = EZInstance.StringID.Amount;
            // 
            // lbl_Ngay_Lap
            // 
            this.lbl_Ngay_Lap.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ngay_Lap.Location = new System.Drawing.Point(236, 67);
            this.lbl_Ngay_Lap.Name = "lbl_Ngay_Lap";
            this.lbl_Ngay_Lap.Size = new System.Drawing.Size(108, 28);
            this.lbl_Ngay_Lap.TabIndex = 8;
            this.lbl_Ngay_Lap.Text = "Số hoá đơn";
            this.lbl_Ngay_Lap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Ngay_Lap.TextStringID = EZInstance.StringID.InvoiceNumber;
            // 
            // lbl03
            // 
            this.lbl03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl03.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl03.Location = new System.Drawing.Point(12, 99);
            this.lbl03.Name = "lbl03";
            this.lbl03.Size = new System.Drawing.Size(647, 2);
            this.lbl03.TabIndex = 0;
            // 
            // txt_Ten_HD
            // 
            this.txt_Ten_HD.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_HD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_HD.CheckTextSearched = false;
            this.txt_Ten_HD.Enabled = false;
            this.txt_Ten_HD.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_HD.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_HD.Location = new System.Drawing.Point(232, 113);
            this.txt_Ten_HD.Name = "txt_Ma_BP";
            this.txt_Ten_HD.OldValue = null;
            this.txt_Ten_HD.Size = new System.Drawing.Size(427, 13);

            this.txt_Ten_HD.TabIndex = 12;
            this.txt_Ten_HD.Value = resources.GetObject("txt_Ma_BP.Value");
            // 
            // txt_Ma_HD
            // 
            this.txt_Ma_HD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_HD.CheckTextSearched = false;
            this.txt_Ma_HD.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_HD.EmptyIsValid = true;
            this.txt_Ma_HD.FieldDisplay = "Ten_BP";
            this.txt_Ma_HD.FieldName = "";
            this.txt_Ma_HD.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_HD.Location = new System.Drawing.Point(126, 109);
            this.txt_Ma_HD.MaxLength = 32;
            this.txt_Ma_HD.Name = "txt_Ma_BP_Des";
            this.txt_Ma_HD.OldValue = null;
            this.txt_Ma_HD.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_HD.TabIndex = 11;
            this.txt_Ma_HD.TableName = "EFMDTBP";
            this.txt_Ma_HD.TextDisplay = this.txt_Ten_HD;
            this.txt_Ma_HD.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_HD.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_HD.Value = resources.GetObject("txt_Ma_BP_Des.Value");
            // 
            // lbl_Ma_BP
            // 
            this.lbl_Ma_BP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ma_BP.Location = new System.Drawing.Point(12, 105);
            this.lbl_Ma_BP.Name = "lbl_Ma_BP";
            this.lbl_Ma_BP.Size = new System.Drawing.Size(108, 28);
            this.lbl_Ma_BP.TabIndex = 10;
            this.lbl_Ma_BP.Text = "2";
            this.lbl_Ma_BP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_BP.TextStringID = EZInstance.StringID.Division;
            // 
            // lbl_Ma_BP_Des
            // 
            this.lbl_Ma_BP_Des.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ma_BP_Des.Location = new System.Drawing.Point(12, 136);
            this.lbl_Ma_BP_Des.Name = "lbl_Ma_BP_Des";
            this.lbl_Ma_BP_Des.Size = new System.Drawing.Size(108, 28);
            this.lbl_Ma_BP_Des.TabIndex = 13;
            this.lbl_Ma_BP_Des.Text = "NVGH";
            this.lbl_Ma_BP_Des.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_BP_Des.TextStringID = EZInstance.StringID.Description;
            // 
            // txt_Ma_BP
            // 
            this.txt_Ma_BP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_BP.CheckTextSearched = false;
            this.txt_Ma_BP.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_BP.EmptyIsValid = true;
            this.txt_Ma_BP.FieldDisplay = "Ten_BP_Des";
            this.txt_Ma_BP.FieldName = "";
            this.txt_Ma_BP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_BP.Location = new System.Drawing.Point(126, 140);
            this.txt_Ma_BP.MaxLength = 32;
            this.txt_Ma_BP.Name = "txt_Ma_BP_Des_Des";
            this.txt_Ma_BP.OldValue = null;
            this.txt_Ma_BP.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_BP.TabIndex = 14;
            this.txt_Ma_BP.TableName = "EFMDTDES";
            this.txt_Ma_BP.TextDisplay = this.txt_Ten_BP;
            this.txt_Ma_BP.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_BP.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_BP.Value = resources.GetObject("txt_Ma_BP_Des_Des.Value");
            // 
            // txt_Ten_BP
            // 
            this.txt_Ten_BP.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_BP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_BP.CheckTextSearched = false;
            this.txt_Ten_BP.Enabled = false;
            this.txt_Ten_BP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_BP.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_BP.Location = new System.Drawing.Point(232, 144);
            this.txt_Ten_BP.Name = "txt_Ten_BP";
            this.txt_Ten_BP.OldValue = null;
            this.txt_Ten_BP.Size = new System.Drawing.Size(427, 13);

            this.txt_Ten_BP.TabIndex = 15;
            this.txt_Ten_BP.Value = resources.GetObject("txt_Ten_BP.Value");
            // 
            // lbl04
            // 
            this.lbl04.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl04.Location = new System.Drawing.Point(12, 260);
            this.lbl04.Name = "lbl04";
            this.lbl04.Size = new System.Drawing.Size(108, 28);
            this.lbl04.TabIndex = 19;
            this.lbl04.Text = "Số hoá đơn";
            this.lbl04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl04.TextStringID = EZInstance.StringID.Salesman;
            // 
            // txt_Ma_Km
            // 
            this.txt_Ma_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Km.CheckTextSearched = false;
            this.txt_Ma_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Km.EmptyIsValid = true;
            this.txt_Ma_Km.FieldDisplay = "Ma_NVien";
            this.txt_Ma_Km.FieldName = "";
            this.txt_Ma_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Km.Location = new System.Drawing.Point(126, 264);
            this.txt_Ma_Km.MaxLength = 32;
            this.txt_Ma_Km.Name = "txt_Ma_NVBH";
            this.txt_Ma_Km.OldValue = null;
            this.txt_Ma_Km.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Km.TabIndex = 20;
            this.txt_Ma_Km.TableName = "AFMDMNVIEN";
            this.txt_Ma_Km.TextDisplay = this.txt_Ten_Km;
            this.txt_Ma_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Km.Value = resources.GetObject("txt_Invoice_No2.Value");
            // 
            // txt_Ten_Km
            // 
            this.txt_Ten_Km.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_Km.CheckTextSearched = false;
            this.txt_Ten_Km.Enabled = false;
            this.txt_Ten_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_Km.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_Km.Location = new System.Drawing.Point(232, 268);
            this.txt_Ten_Km.Name = "txt_Ten_Bp_Des";
            this.txt_Ten_Km.OldValue = null;
            this.txt_Ten_Km.Size = new System.Drawing.Size(427, 13);

            this.txt_Ten_Km.TabIndex = 21;
            this.txt_Ten_Km.Value = resources.GetObject("txt_Ten_Bp_Des.Value");
            // 
            // txt_Description
            // 
            this.txt_Description.CheckTextSearched = false;
            this.txt_Description.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Description.Location = new System.Drawing.Point(126, 388);
            this.txt_Description.MaxLength = 254;
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.OldValue = null;
            this.txt_Description.Size = new System.Drawing.Size(533, 20);

            this.txt_Description.TabIndex = 32;
            this.txt_Description.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txt_Description.Value = resources.GetObject("txt_Description.Value");
            // 
            // txt_English_Des
            // 
            this.txt_English_Des.CheckTextSearched = false;
            this.txt_English_Des.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_English_Des.Location = new System.Drawing.Point(126, 419);
            this.txt_English_Des.MaxLength = 254;
            this.txt_English_Des.Name = "txt_English_Des";
            this.txt_English_Des.OldValue = null;
            this.txt_English_Des.Size = new System.Drawing.Size(533, 20);

            this.txt_English_Des.TabIndex = 34;
            this.txt_English_Des.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txt_English_Des.Value = resources.GetObject("txt_English_Des.Value");
            // 
            // txt_Ong_Ba
            // 
            this.txt_Ong_Ba.CheckTextSearched = false;
            this.txt_Ong_Ba.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ong_Ba.Location = new System.Drawing.Point(126, 450);
            this.txt_Ong_Ba.MaxLength = 128;
            this.txt_Ong_Ba.Name = "txt_Ong_Ba";
            this.txt_Ong_Ba.OldValue = null;
            this.txt_Ong_Ba.Size = new System.Drawing.Size(533, 20);

            this.txt_Ong_Ba.TabIndex = 36;
            this.txt_Ong_Ba.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt_Ong_Ba.Value = resources.GetObject("txt_Ong_Ba.Value");
            // 
            // lbl_So_Ct_PO
            // 
            this.lbl_So_Ct_PO.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_So_Ct_PO.Location = new System.Drawing.Point(12, 384);
            this.lbl_So_Ct_PO.Name = "lbl_So_Ct_PO";
            this.lbl_So_Ct_PO.Size = new System.Drawing.Size(108, 28);
            this.lbl_So_Ct_PO.TabIndex = 31;
            this.lbl_So_Ct_PO.Text = "PO No.";
            this.lbl_So_Ct_PO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_So_Ct_PO.TextStringID = EZInstance.StringID.PONumber;
            // 
            // lbl_So_Ct_DO
            // 
            this.lbl_So_Ct_DO.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_So_Ct_DO.Location = new System.Drawing.Point(12, 415);
            this.lbl_So_Ct_DO.Name = "lbl_So_Ct_DO";
            this.lbl_So_Ct_DO.Size = new System.Drawing.Size(108, 28);
            this.lbl_So_Ct_DO.TabIndex = 33;
            this.lbl_So_Ct_DO.Text = "DO No.";
            this.lbl_So_Ct_DO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_So_Ct_DO.TextStringID = EZInstance.StringID.DONumber;
            // 
            // lbl_Description
            // 
            this.lbl_Description.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Description.Location = new System.Drawing.Point(12, 446);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new System.Drawing.Size(108, 28);
            this.lbl_Description.TabIndex = 35;
            this.lbl_Description.Text = "Tên Công Ty";
            this.lbl_Description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Description.TextStringID = EZInstance.StringID.CompanyName;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_OK.Location = new System.Drawing.Point(509, 53);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(120, 23);

            this.btn_OK.TabIndex = 38;
            this.btn_OK.Text = "Bỏ qua";
            this.btn_OK.TextStringID = EZInstance.StringID.STDCANCEL;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_Cancel.Location = new System.Drawing.Point(509, 24);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(120, 23);
            this.btn_Cancel.TabIndex = 37;
            this.btn_Cancel.Text = "Chọn";
            this.btn_Cancel.TextStringID = EZInstance.StringID.STDOK;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.OnAcceptClick);
            // 
            // txt_A01
            // 
            this.txt_A01.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_A01.CheckTextSearched = false;
            this.txt_A01.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_A01.Location = new System.Drawing.Point(126, 9);
            this.txt_A01.MaxLength = 128;
            this.txt_A01.Name = "txt_A01";
            this.txt_A01.OldValue = null;
            this.txt_A01.Size = new System.Drawing.Size(324, 20);

            this.txt_A01.TabIndex = 1;
            this.txt_A01.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt_A01.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_A01.Value = resources.GetObject("txt_A01.Value");
            // 
            // lbl_Ma
            // 
            this.lbl_Ma.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ma.Location = new System.Drawing.Point(12, 5);
            this.lbl_Ma.Name = "lbl_Ma";
            this.lbl_Ma.Size = new System.Drawing.Size(108, 28);
            this.lbl_Ma.TabIndex = 0;
            this.lbl_Ma.Text = "Mã";
            this.lbl_Ma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma.TextStringID = EZInstance.StringID.CodeKeepTable;
            // 
            // lbl_Product_Code
            // 
            this.lbl_Product_Code.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Product_Code.Location = new System.Drawing.Point(12, 291);
            this.lbl_Product_Code.Name = "lbl_Product_Code";
            this.lbl_Product_Code.Size = new System.Drawing.Size(108, 28);
            this.lbl_Product_Code.TabIndex = 22;
            this.lbl_Product_Code.Text = "Người nhập";
            this.lbl_Product_Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Product_Code.TextStringID = EZInstance.StringID.Assistant;
            // 
            // txt_Ma_Nx
            // 
            this.txt_Ma_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Nx.CheckTextSearched = false;
            this.txt_Ma_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Nx.EmptyIsValid = true;
            this.txt_Ma_Nx.FieldDisplay = "Ma_NVien";
            this.txt_Ma_Nx.FieldName = "";
            this.txt_Ma_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Nx.Location = new System.Drawing.Point(126, 295);
            this.txt_Ma_Nx.MaxLength = 32;
            this.txt_Ma_Nx.Name = "txt_Ma_Nx";
            this.txt_Ma_Nx.OldValue = null;
            this.txt_Ma_Nx.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Nx.TabIndex = 23;
            this.txt_Ma_Nx.TableName = "AFMDMNVIEN";
            this.txt_Ma_Nx.TextDisplay = this.txt_Ten_Nx;
            this.txt_Ma_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Nx.Value = resources.GetObject("txt_Product_Code.Value");
            // 
            // txt_Ten_Nx
            // 
            this.txt_Ten_Nx.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_Nx.CheckTextSearched = false;
            this.txt_Ten_Nx.Enabled = false;
            this.txt_Ten_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_Nx.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_Nx.Location = new System.Drawing.Point(232, 299);
            this.txt_Ten_Nx.Name = "txt_Ten_Nx";
            this.txt_Ten_Nx.OldValue = null;
            this.txt_Ten_Nx.Size = new System.Drawing.Size(427, 13);

            this.txt_Ten_Nx.TabIndex = 24;
            this.txt_Ten_Nx.Value = resources.GetObject("txt_Ten_Nx.Value");
            // 
            // lbl_Bill_Of
            // 
            this.lbl_Bill_Of.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Bill_Of.Location = new System.Drawing.Point(12, 322);
            this.lbl_Bill_Of.Name = "lbl_Bill_Of";
            this.lbl_Bill_Of.Size = new System.Drawing.Size(108, 28);
            this.lbl_Bill_Of.TabIndex = 25;
            this.lbl_Bill_Of.Text = "Mã tài khoản";
            this.lbl_Bill_Of.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Bill_Of.TextStringID = EZInstance.StringID.AccountCode;
            // 
            // lbl_Bill_Of_Landing
            // 
            this.lbl_Bill_Of_Landing.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Bill_Of_Landing.Location = new System.Drawing.Point(12, 353);
            this.lbl_Bill_Of_Landing.Name = "lbl_Bill_Of_Landing";
            this.lbl_Bill_Of_Landing.Size = new System.Drawing.Size(108, 28);
            this.lbl_Bill_Of_Landing.TabIndex = 28;
            this.lbl_Bill_Of_Landing.Text = "Mã khách hàng";
            this.lbl_Bill_Of_Landing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Bill_Of_Landing.TextStringID = EZInstance.StringID.CustomerCode;
            // 
            // txt_TK_No
            // 
            this.txt_TK_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_TK_No.CheckTextSearched = false;
            this.txt_TK_No.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_TK_No.EmptyIsValid = true;
            this.txt_TK_No.FieldDisplay = "Ma_KH";
            this.txt_TK_No.FieldName = "";
            this.txt_TK_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_TK_No.Location = new System.Drawing.Point(126, 326);
            this.txt_TK_No.MaxLength = 32;
            this.txt_TK_No.Name = "txt_Tk_No";
            this.txt_TK_No.OldValue = null;
            this.txt_TK_No.Size = new System.Drawing.Size(100, 20);
            this.txt_TK_No.TabIndex = 26;
            this.txt_TK_No.TableName = "AFMDMKH";
            this.txt_TK_No.TextDisplay = this.txt_Ten_TK_No;
            this.txt_TK_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_TK_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_TK_No.Value = resources.GetObject("txt_Bill_Of.Value");
            // 
            // txt_Ten_TK_No
            // 
            this.txt_Ten_TK_No.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_TK_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_TK_No.CheckTextSearched = false;
            this.txt_Ten_TK_No.Enabled = false;
            this.txt_Ten_TK_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_TK_No.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_TK_No.Location = new System.Drawing.Point(232, 330);
            this.txt_Ten_TK_No.Name = "txt_Ten_TK_No";
            this.txt_Ten_TK_No.OldValue = null;
            this.txt_Ten_TK_No.Size = new System.Drawing.Size(427, 13);
            this.txt_Ten_TK_No.TabIndex = 27;
            this.txt_Ten_TK_No.Value = resources.GetObject("txt_Ten_TK_No.Value");
            // 
            // txt_TK_Co
            // 
            this.txt_TK_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_TK_Co.CheckTextSearched = false;
            this.txt_TK_Co.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_TK_Co.EmptyIsValid = true;
            this.txt_TK_Co.FieldDisplay = "Ma_KH";
            this.txt_TK_Co.FieldName = "";
            this.txt_TK_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_TK_Co.Location = new System.Drawing.Point(126, 357);
            this.txt_TK_Co.MaxLength = 32;
            this.txt_TK_Co.Name = "txt_Tk_Co";
            this.txt_TK_Co.OldValue = null;
            this.txt_TK_Co.Size = new System.Drawing.Size(100, 20);
            this.txt_TK_Co.TabIndex = 29;
            this.txt_TK_Co.TableName = "AFMDMKH";
            this.txt_TK_Co.TextDisplay = this.txt_Ten_TK_Co;
            this.txt_TK_Co.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_TK_Co.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_TK_Co.Value = resources.GetObject("tff_Bill_Of_Landing.Value");
            // 
            // txt_Ten_TK_Co
            // 
            this.txt_Ten_TK_Co.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_TK_Co.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_TK_Co.CheckTextSearched = false;
            this.txt_Ten_TK_Co.Enabled = false;
            this.txt_Ten_TK_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_TK_Co.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_TK_Co.Location = new System.Drawing.Point(232, 361);
            this.txt_Ten_TK_Co.Name = "txt_Ten_TK_Co";
            this.txt_Ten_TK_Co.OldValue = null;
            this.txt_Ten_TK_Co.Size = new System.Drawing.Size(427, 13);

            this.txt_Ten_TK_Co.TabIndex = 30;
            this.txt_Ten_TK_Co.Value = resources.GetObject("txt_Ten_TK_Co.Value");
            // 
            // txt_Ten_Nh_Dt
            // 
            this.txt_Ten_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_Nh_Dt.CheckTextSearched = false;
            this.txt_Ten_Nh_Dt.Enabled = false;
            this.txt_Ten_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_Nh_Dt.Location = new System.Drawing.Point(232, 237);
            this.txt_Ten_Nh_Dt.Name = "txt_Ten_Nh_Dt";
            this.txt_Ten_Nh_Dt.OldValue = null;
            this.txt_Ten_Nh_Dt.Size = new System.Drawing.Size(427, 13);

            this.txt_Ten_Nh_Dt.TabIndex = 18;
            this.txt_Ten_Nh_Dt.Value = resources.GetObject("epx_Ten_Bank.Value");
            // 
            // txt_Ma_Nh_Dt
            // 
            this.txt_Ma_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Nh_Dt.CheckTextSearched = false;
            this.txt_Ma_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Nh_Dt.EmptyIsValid = true;
            this.txt_Ma_Nh_Dt.FieldDisplay = "Ten_NH";
            this.txt_Ma_Nh_Dt.FieldName = "";
            this.txt_Ma_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Nh_Dt.FoundIsValid = true;
            this.txt_Ma_Nh_Dt.Location = new System.Drawing.Point(126, 233);
            this.txt_Ma_Nh_Dt.MaxLength = 32;
            this.txt_Ma_Nh_Dt.Name = "txt_Ma_Nh_Dt";
            this.txt_Ma_Nh_Dt.OldValue = null;
            this.txt_Ma_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Nh_Dt.TabIndex = 17;
            this.txt_Ma_Nh_Dt.TableName = "AFMDMNH";
            this.txt_Ma_Nh_Dt.TextDisplay = this.txt_Ten_Nh_Dt;
            this.txt_Ma_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Nh_Dt.Value = resources.GetObject("txt_Bank.Value");
            // 
            // lbl_Bank
            // 
            this.lbl_Bank.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Bank.Location = new System.Drawing.Point(12, 229);
            this.lbl_Bank.Name = "lbl_Bank";
            this.lbl_Bank.Size = new System.Drawing.Size(100, 28);
            this.lbl_Bank.TabIndex = 16;
            this.lbl_Bank.Text = "Ngân hàng";
            this.lbl_Bank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Bank.TextStringID = EZInstance.StringID.Bank;
            // 
            // txt_Ten_NVBH
            // 
            this.txt_Ten_NVBH.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_NVBH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_NVBH.CheckTextSearched = false;
            this.txt_Ten_NVBH.Enabled = false;
            this.txt_Ten_NVBH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_NVBH.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_NVBH.Location = new System.Drawing.Point(232, 175);
            this.txt_Ten_NVBH.Name = "txt_Ten_NVGH";
            this.txt_Ten_NVBH.OldValue = null;
            this.txt_Ten_NVBH.Size = new System.Drawing.Size(427, 13);
            this.txt_Ten_NVBH.TabIndex = 41;
            this.txt_Ten_NVBH.Value = resources.GetObject("txt_Ten_NVGH.Value");
            // 
            // txt_Ten_NVGH
            // 
            this.txt_Ten_NVGH.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_NVGH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_NVGH.CheckTextSearched = false;
            this.txt_Ten_NVGH.Enabled = false;
            this.txt_Ten_NVGH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_NVGH.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_NVGH.Location = new System.Drawing.Point(232, 206);
            this.txt_Ten_NVGH.Name = "txt_Ten_Kn";
            this.txt_Ten_NVGH.OldValue = null;
            this.txt_Ten_NVGH.Size = new System.Drawing.Size(427, 13);

            this.txt_Ten_NVGH.TabIndex = 44;
            this.txt_Ten_NVGH.Value = resources.GetObject("txt_Ten_Kn.Value");
            // 
            // txt_Ma_NVBH
            // 
            this.txt_Ma_NVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_NVBH.CheckTextSearched = false;
            this.txt_Ma_NVBH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_NVBH.EmptyIsValid = true;
            this.txt_Ma_NVBH.FieldDisplay = "Ma_NVien";
            this.txt_Ma_NVBH.FieldName = "";
            this.txt_Ma_NVBH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_NVBH.FoundIsValid = true;
            this.txt_Ma_NVBH.Location = new System.Drawing.Point(126, 171);
            this.txt_Ma_NVBH.MaxLength = 32;
            this.txt_Ma_NVBH.Name = "txt_Ma_NVGH";
            this.txt_Ma_NVBH.OldValue = null;
            this.txt_Ma_NVBH.Size = new System.Drawing.Size(100, 20);

            this.txt_Ma_NVBH.TabIndex = 40;
            this.txt_Ma_NVBH.TableName = "AFMDMNVIEN";
            this.txt_Ma_NVBH.TextDisplay = this.txt_Ten_NVBH;
            this.txt_Ma_NVBH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_NVBH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_NVBH.Value = resources.GetObject("txt_Ma_NVGH.Value");
            // 
            // txt_Ma_NVGH
            // 
            this.txt_Ma_NVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_NVGH.CheckTextSearched = false;
            this.txt_Ma_NVGH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_NVGH.EmptyIsValid = true;
            this.txt_Ma_NVGH.FieldDisplay = "Ma_NVien";
            this.txt_Ma_NVGH.FieldName = "";
            this.txt_Ma_NVGH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_NVGH.FoundIsValid = true;
            this.txt_Ma_NVGH.Location = new System.Drawing.Point(126, 202);
            this.txt_Ma_NVGH.MaxLength = 32;
            this.txt_Ma_NVGH.Name = "txt_Ma_Kn";
            this.txt_Ma_NVGH.OldValue = null;
            this.txt_Ma_NVGH.Size = new System.Drawing.Size(100, 20);

            this.txt_Ma_NVGH.TabIndex = 43;
            this.txt_Ma_NVGH.TableName = "AFMDMNVIEN";
            this.txt_Ma_NVGH.TextDisplay = this.txt_Ten_NVGH;
            this.txt_Ma_NVGH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_NVGH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_NVGH.Value = resources.GetObject("txt_Ma_Kn.Value");
            // 
            // lbl_Ky_Hieu
            // 
            this.lbl_Ky_Hieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ky_Hieu.Location = new System.Drawing.Point(12, 167);
            this.lbl_Ky_Hieu.Name = "lbl_Ky_Hieu";
            this.lbl_Ky_Hieu.Size = new System.Drawing.Size(108, 28);
            this.lbl_Ky_Hieu.TabIndex = 39;
            this.lbl_Ky_Hieu.Text = "Nguoi giao hang";
            this.lbl_Ky_Hieu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ky_Hieu.TextStringID = EZInstance.StringID.DeliveryStaff;
            // 
            // lbl03_1
            // 
            this.lbl03_1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl03_1.Location = new System.Drawing.Point(12, 198);
            this.lbl03_1.Name = "lbl03_1";
            this.lbl03_1.Size = new System.Drawing.Size(108, 28);
            this.lbl03_1.TabIndex = 42;
            this.lbl03_1.Text = "Nguoi ky chung tu";
            this.lbl03_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl03_1.TextStringID = EZInstance.StringID.Signer;
            // 
            // frm_VCT01HD_Express
            // 
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(671, 482);
            this.Controls.Add(this.txt_Ten_NVBH);
            this.Controls.Add(this.txt_Ten_NVGH);
            this.Controls.Add(this.txt_Ma_NVBH);
            this.Controls.Add(this.lbl_Ky_Hieu);
            this.Controls.Add(this.txt_Ma_NVGH);
            this.Controls.Add(this.lbl03_1);
            this.Controls.Add(this.txt_Ten_Nh_Dt);
            this.Controls.Add(this.txt_Ma_Nh_Dt);
            this.Controls.Add(this.lbl_Bank);
            this.Controls.Add(this.txt_A01);
            this.Controls.Add(this.lbl_Ma);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.txt_Ong_Ba);
            this.Controls.Add(this.txt_English_Des);
            this.Controls.Add(this.txt_Description);
            this.Controls.Add(this.txt_Ten_TK_Co);
            this.Controls.Add(this.txt_Ten_Km);
            this.Controls.Add(this.txt_Ten_TK_No);
            this.Controls.Add(this.txt_Ten_Nx);
            this.Controls.Add(this.txt_Ten_BP);
            this.Controls.Add(this.txt_Ten_HD);
            this.Controls.Add(this.txt_TK_Co);
            this.Controls.Add(this.txt_Ma_Km);
            this.Controls.Add(this.lbl_Description);
            this.Controls.Add(this.lbl_So_Ct_DO);
            this.Controls.Add(this.lbl_Bill_Of_Landing);
            this.Controls.Add(this.lbl_So_Ct_PO);
            this.Controls.Add(this.txt_TK_No);
            this.Controls.Add(this.lbl04);
            this.Controls.Add(this.lbl_Bill_Of);
            this.Controls.Add(this.txt_Ma_Nx);
            this.Controls.Add(this.lbl_Product_Code);
            this.Controls.Add(this.txt_Ma_BP);
            this.Controls.Add(this.lbl_Ma_BP_Des);
            this.Controls.Add(this.txt_Ma_HD);
            this.Controls.Add(this.lbl_Ma_BP);
            this.Controls.Add(this.txt_So_Tien2);
            this.Controls.Add(this.txt_So_Tien1);
            this.Controls.Add(this.txt_InvoiceNumber2);
            this.Controls.Add(this.lbl_Ngay_Lap);
            this.Controls.Add(this.lbl_Booking_No);
            this.Controls.Add(this.lbl03);
            this.Controls.Add(this.lbl_So_Tien);
            this.Controls.Add(this.txtInvoiceNumber1);
            this.Controls.Add(this.lbl_Invoice_No);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_VCT01HD_Express";
            this.Text = "Thông Tin Chứng Từ PeldeTec Sin Altavia";
            this.TextStringID = EZInstance.StringID.VCT01HDTitle;
            this.Controls.SetChildIndex(TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lbl_Invoice_No, 0);
            this.Controls.SetChildIndex(this.txtInvoiceNumber1, 0);
            this.Controls.SetChildIndex(this.lbl_So_Tien, 0);
            this.Controls.SetChildIndex(this.lbl03, 0);
            this.Controls.SetChildIndex(this.lbl_Booking_No, 0);
            this.Controls.SetChildIndex(this.lbl_Ngay_Lap, 0);
            this.Controls.SetChildIndex(this.txt_InvoiceNumber2, 0);
            this.Controls.SetChildIndex(this.txt_So_Tien1, 0);
            this.Controls.SetChildIndex(this.txt_So_Tien2, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_BP, 0);
            this.Controls.SetChildIndex(this.txt_Ma_HD, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_BP_Des, 0);
            this.Controls.SetChildIndex(this.txt_Ma_BP, 0);
            this.Controls.SetChildIndex(this.lbl_Product_Code, 0);
            this.Controls.SetChildIndex(this.txt_Ma_Nx, 0);
            this.Controls.SetChildIndex(this.lbl_Bill_Of, 0);
            this.Controls.SetChildIndex(this.lbl04, 0);
            this.Controls.SetChildIndex(this.txt_TK_No, 0);
            this.Controls.SetChildIndex(this.lbl_So_Ct_PO, 0);
            this.Controls.SetChildIndex(this.lbl_Bill_Of_Landing, 0);
            this.Controls.SetChildIndex(this.lbl_So_Ct_DO, 0);
            this.Controls.SetChildIndex(this.lbl_Description, 0);
            this.Controls.SetChildIndex(this.txt_Ma_Km, 0);
            this.Controls.SetChildIndex(this.txt_TK_Co, 0);
            this.Controls.SetChildIndex(this.txt_Ten_HD, 0);
            this.Controls.SetChildIndex(this.txt_Ten_BP, 0);
            this.Controls.SetChildIndex(this.txt_Ten_Nx, 0);
            this.Controls.SetChildIndex(this.txt_Ten_TK_No, 0);
            this.Controls.SetChildIndex(this.txt_Ten_Km, 0);
            this.Controls.SetChildIndex(this.txt_Ten_TK_Co, 0);
            this.Controls.SetChildIndex(this.txt_Description, 0);
            this.Controls.SetChildIndex(this.txt_English_Des, 0);
            this.Controls.SetChildIndex(this.txt_Ong_Ba, 0);
            this.Controls.SetChildIndex(this.btn_Cancel, 0);
            this.Controls.SetChildIndex(this.btn_OK, 0);
            this.Controls.SetChildIndex(this.lbl_Ma, 0);
            this.Controls.SetChildIndex(this.txt_A01, 0);
            this.Controls.SetChildIndex(this.lbl_Bank, 0);
            this.Controls.SetChildIndex(this.txt_Ma_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.txt_Ten_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.lbl03_1, 0);
            this.Controls.SetChildIndex(this.txt_Ma_NVGH, 0);
            this.Controls.SetChildIndex(this.lbl_Ky_Hieu, 0);
            this.Controls.SetChildIndex(this.txt_Ma_NVBH, 0);
            this.Controls.SetChildIndex(this.txt_Ten_NVGH, 0);
            this.Controls.SetChildIndex(this.txt_Ten_NVBH, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// TextSearch fields are lookup boxes against a table, each paired with a disabled
        /// TextControl. TextNumeric fields hold the two amounts in the ForeignAmount format.
        /// </summary>
        private Controls.LabelControl lbl_Invoice_No;
        private Controls.TextControl txtInvoiceNumber1;
        private Controls.LabelControl lbl_Booking_No;
        private Controls.TextControl txt_InvoiceNumber2;
        private Controls.TextNumeric txt_So_Tien1;
        private Controls.TextNumeric txt_So_Tien2;
        private Controls.LabelControl lbl_So_Tien;
        private Controls.LabelControl lbl_Ngay_Lap;
        private Controls.LabelControl lbl03;
        private Controls.TextControl txt_Ten_HD;
        private Controls.TextSearch txt_Ma_HD;
        private Controls.LabelControl lbl_Ma_BP;
        private Controls.LabelControl lbl_Ma_BP_Des;
        private Controls.TextSearch txt_Ma_BP;
        private Controls.TextControl txt_Ten_BP;
        private Controls.LabelControl lbl04;
        private Controls.TextSearch txt_Ma_Km;
        private Controls.TextControl txt_Ten_Km;
        private Controls.TextControl txt_Description;
        private Controls.TextControl txt_English_Des;
        private Controls.TextControl txt_Ong_Ba;
        private Controls.LabelControl lbl_So_Ct_PO;
        private Controls.LabelControl lbl_So_Ct_DO;
        private Controls.LabelControl lbl_Description;
        private Controls.BtnControl btn_OK;
        private Controls.BtnControl btn_Cancel;
        private Controls.TextControl txt_A01;
        private Controls.LabelControl lbl_Ma;
        private Controls.LabelControl lbl_Product_Code;
        private Controls.TextSearch txt_Ma_Nx;
        private Controls.TextControl txt_Ten_Nx;
        private Controls.LabelControl lbl_Bill_Of;
        private Controls.TextSearch txt_TK_No;
        private Controls.TextControl txt_Ten_TK_No;
        private Controls.LabelControl lbl_Bill_Of_Landing;
        private Controls.TextSearch txt_TK_Co;
        private Controls.TextControl txt_Ten_TK_Co;
        private Controls.TextControl txt_Ten_Nh_Dt;
        private Controls.TextSearch txt_Ma_Nh_Dt;
        private Controls.LabelControl lbl_Bank;
        private Controls.TextControl txt_Ten_NVBH;
        private Controls.TextControl txt_Ten_NVGH;
        private Controls.TextSearch txt_Ma_NVBH;
        private Controls.LabelControl lbl_Ky_Hieu;
        private Controls.TextSearch txt_Ma_NVGH;
        private Controls.LabelControl lbl03_1;
        #endregion
    }
}
