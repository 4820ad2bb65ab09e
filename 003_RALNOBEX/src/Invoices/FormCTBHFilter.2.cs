/*
 * A filter dialog collects the criteria for picking documents: date and number ranges, account,
 * amount, currency and catalogue codes, free text, three document-type lookups, and three option
 * groups. Each criterion is a property over one control's Value, so a caller presets the
 * properties, shows the form, then reads them back. Only Apply or Ctrl+Enter sets CheckAccepted
 * before closing; Exit and the cancel key close without it, so callers should test it before
 * trusting the values. Reading the two date properties also writes them into the shared EZInstance
 * working dates.
 */
using System;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormCTBHFilter : FormControl
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.LabelControl lbl_Ngay_Ct1;
        private RALNOBEX.Controls.TextDate dt_Ngay_Ct1;
        private RALNOBEX.Controls.LabelControl lbl_Ngay_Ct2;
        private RALNOBEX.Controls.TextDate dt_Ngay_Ct2;
        private RALNOBEX.Controls.TextControl txt_So_Ct1;
        private RALNOBEX.Controls.TextControl txt_So_Ct2;
        private RALNOBEX.Controls.LabelControl lbl_So_Ct1;
        private RALNOBEX.Controls.LabelControl lbl_So_Ct2;
        private RALNOBEX.Controls.TextControl lbl_Tk_M_Name;
        private RALNOBEX.Controls.TextSearch lbl_Tk_M;
        private RALNOBEX.Controls.LabelControl label12;
        private RALNOBEX.Controls.GBoxControl gboxFilterByUser;
        private RALNOBEX.Controls.RdioControl rdio_ByCreatedBy;
        private RALNOBEX.Controls.RdioControl rdio_ByID;
        private RALNOBEX.Controls.LabelControl lbl_Tk_Du;
        private RALNOBEX.Controls.TextSearch txt_Tk_Du;
        private RALNOBEX.Controls.TextNumeric txt_Tien1;
        private RALNOBEX.Controls.LabelControl lbl_Tien1;
        private RALNOBEX.Controls.TextNumeric txt_Tien2;
        private RALNOBEX.Controls.LabelControl label18;
        private RALNOBEX.Controls.TextControl lbl_Tk_Du_M_Name;
        private RALNOBEX.Controls.GBoxControl gboxLocked;
        private RALNOBEX.Controls.RdioControl rdolocked_Yes;
        private RALNOBEX.Controls.RdioControl rdolocked_No;
        private RALNOBEX.Controls.RdioControl rdolocked_Cả;
        private RALNOBEX.Controls.GBoxControl gboxPosted;
        private RALNOBEX.Controls.RdioControl rdoPost_Yes;
        private RALNOBEX.Controls.RdioControl rdoPost_No;
        private RALNOBEX.Controls.RdioControl rdoPost_Cả;
        private RALNOBEX.Controls.RdioControl rdoPost_All;
        private RALNOBEX.Controls.LabelControl lbl_Ma_Tte;
        private RALNOBEX.Controls.TextOption txt_Ma_Tte;
        private RALNOBEX.Controls.LabelControl lbl_Ma_Km;
        private RALNOBEX.Controls.TextSearch txt_Ma_Km;
        private RALNOBEX.Controls.TextControl lbl_Ma_Km_M_Name;
        private RALNOBEX.Controls.LabelControl lbl_Ma_Bp;
        private RALNOBEX.Controls.TextSearch txt_Ma_Bp;
        private RALNOBEX.Controls.TextControl lbl_Ma_Bp_M_Name;
        private RALNOBEX.Controls.LabelControl lbl_Ma_Hd;
        private RALNOBEX.Controls.TextSearch txt_Ma_Hd;
        private RALNOBEX.Controls.TextControl lbl_Ma_Hd_M_Name;
        private RALNOBEX.Controls.LabelControl lbl_Ma_Dt;
        private RALNOBEX.Controls.TextSearch txt_Ma_Dt;
        private RALNOBEX.Controls.TextControl lbl_Ma_Dt_M_Name;
        private RALNOBEX.Controls.LabelControl label21;
        private RALNOBEX.Controls.TextControl txt_Dien_Giai;
        private RALNOBEX.Controls.LabelControl lbl_Ghi_Chu;
        private RALNOBEX.Controls.TextControl txt_Ghi_Chu;
        private RALNOBEX.Controls.LabelControl lbl_DieuKien;
        private RALNOBEX.Controls.TextSearch ma_loai1;
        private RALNOBEX.Controls.TextSearch ma_loai2;
        private RALNOBEX.Controls.TextSearch ma_loai3;
        private RALNOBEX.Controls.BtnControl btnAccept;
        private RALNOBEX.Controls.BtnControl btnExit;
        private RALNOBEX.Controls.TextControl lbl_Ma_Nx_M_Name;
        private RALNOBEX.Controls.TextSearch lbl_Ma_Nx;
        private RALNOBEX.Controls.LabelControl label16;
        private RALNOBEX.Controls.TextControl lbl_Ma_Kho_M_Name;
        private RALNOBEX.Controls.TextSearch lbl_Ma_Kho;
        private RALNOBEX.Controls.LabelControl label19;
        private RALNOBEX.Controls.TextControl lbl_Ma_Vt_M_Name;
        private RALNOBEX.Controls.TextSearch lbl_Ma_Vt;
        private RALNOBEX.Controls.LabelControl label24;
        private RALNOBEX.Controls.TextControl lbl_Ma_NVBH_M_Name;
        private RALNOBEX.Controls.TextControl lbl_Ma_NVGH_M_Name;
        private RALNOBEX.Controls.TextSearch lbl_Ma_NVBH;
        private RALNOBEX.Controls.LabelControl label5;
        private RALNOBEX.Controls.TextSearch lbl_Ma_NVGH;
        private RALNOBEX.Controls.LabelControl label6;
        private RALNOBEX.Controls.TextControl txt_Ma_Tte_txt_chu_thich;
        private RALNOBEX.Controls.LabelControl lbl_Ma_Tte_M_Name;
        private RALNOBEX.Controls.TextOption txt_EInvoice;
        /// <summary>
        /// Starts false and is only ever set to true, by SetVisilbe. Nothing here resets it, so a
        /// form shown a second time after an accept still reports true.
        /// </summary>
        bool checkAccepted;

        #region Constructor/Destructor

        public FormCTBHFilter()
        {
            InitializeComponent();
            // This must run after InitializeComponent, which creates txt_Ma_Tte and gives it the
            // mask "@AAA". That mask is replaced here by "C" followed by the EZInstance.Currencies
            // list.
            txt_Ma_Tte.InputMask = "C" + EZInstance.Currencies;
        }

        /// <summary>
        /// The components container is released only on an explicit dispose. The base class then
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The Enter and Leave handlers named after txt_Ma_Tte are attached to txt_EInvoice.
        /// btnExit is the form's CancelButton, so Esc and Exit both close the form without setting
        /// CheckAccepted.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBHFilter));
            this.lbl_Ngay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.dt_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lbl_Ngay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.dt_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.txt_So_Ct1 = new RALNOBEX.Controls.TextControl();
            this.txt_So_Ct2 = new RALNOBEX.Controls.TextControl();
            this.lbl_So_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.lbl_So_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.lbl_Tk_M_Name = new RALNOBEX.Controls.TextControl();
            this.lbl_Tk_M = new RALNOBEX.Controls.TextSearch();
            this.label12 = new RALNOBEX.Controls.LabelControl();
            this.gboxFilterByUser = new RALNOBEX.Controls.GBoxControl();
            this.rdio_ByCreatedBy = new RALNOBEX.Controls.RdioControl();
            this.rdio_ByID = new RALNOBEX.Controls.RdioControl();
            this.lbl_Tk_Du = new RALNOBEX.Controls.LabelControl();
            this.txt_Tk_Du = new RALNOBEX.Controls.TextSearch();
            this.lbl_Tk_Du_M_Name = new RALNOBEX.Controls.TextControl();
            this.txt_Tien1 = new RALNOBEX.Controls.TextNumeric();
            this.lbl_Tien1 = new RALNOBEX.Controls.LabelControl();
            this.txt_Tien2 = new RALNOBEX.Controls.TextNumeric();
            this.label18 = new RALNOBEX.Controls.LabelControl();
            this.gboxLocked = new RALNOBEX.Controls.GBoxControl();
            this.rdolocked_Yes = new RALNOBEX.Controls.RdioControl();
            this.rdolocked_No = new RALNOBEX.Controls.RdioControl();
            this.rdolocked_Cả = new RALNOBEX.Controls.RdioControl();
            this.gboxPosted = new RALNOBEX.Controls.GBoxControl();
            this.rdoPost_Yes = new RALNOBEX.Controls.RdioControl();
            this.rdoPost_No = new RALNOBEX.Controls.RdioControl();
            this.rdoPost_Cả = new RALNOBEX.Controls.RdioControl();
            this.rdoPost_All = new RALNOBEX.Controls.RdioControl();
            this.lbl_Ma_Tte = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Tte = new RALNOBEX.Controls.TextOption();
            this.lbl_Ma_Km = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Km = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Km_M_Name = new RALNOBEX.Controls.TextControl();
            this.lbl_Ma_Bp = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Bp_M_Name = new RALNOBEX.Controls.TextControl();
            this.lbl_Ma_Hd = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Hd = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Hd_M_Name = new RALNOBEX.Controls.TextControl();
            this.lbl_Ma_Dt = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Dt_M_Name = new RALNOBEX.Controls.TextControl();
            this.label21 = new RALNOBEX.Controls.LabelControl();
            this.txt_Dien_Giai = new RALNOBEX.Controls.TextControl();
            this.lbl_Ghi_Chu = new RALNOBEX.Controls.LabelControl();
            this.txt_Ghi_Chu = new RALNOBEX.Controls.TextControl();
            this.lbl_DieuKien = new RALNOBEX.Controls.LabelControl();
            this.ma_loai1 = new RALNOBEX.Controls.TextSearch();
            this.ma_loai2 = new RALNOBEX.Controls.TextSearch();
            this.ma_loai3 = new RALNOBEX.Controls.TextSearch();
            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.btnExit = new RALNOBEX.Controls.BtnControl();
            this.lbl_Ma_Nx_M_Name = new RALNOBEX.Controls.TextControl();
            this.lbl_Ma_Nx = new RALNOBEX.Controls.TextSearch();
            this.label16 = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ma_Kho_M_Name = new RALNOBEX.Controls.TextControl();
            this.lbl_Ma_Kho = new RALNOBEX.Controls.TextSearch();
            this.label19 = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ma_Vt_M_Name = new RALNOBEX.Controls.TextControl();
            this.lbl_Ma_Vt = new RALNOBEX.Controls.TextSearch();
            this.label24 = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ma_NVBH_M_Name = new RALNOBEX.Controls.TextControl();
            this.lbl_Ma_NVBH = new RALNOBEX.Controls.TextSearch();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ma_NVGH_M_Name = new RALNOBEX.Controls.TextControl();
            this.lbl_Ma_NVGH = new RALNOBEX.Controls.TextSearch();
            this.label6 = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Tte_txt_chu_thich = new RALNOBEX.Controls.TextControl();
            this.lbl_Ma_Tte_M_Name = new RALNOBEX.Controls.LabelControl();
            this.txt_EInvoice = new RALNOBEX.Controls.TextOption();
            this.gboxFilterByUser.SuspendLayout();
            this.gboxLocked.SuspendLayout();
            this.gboxPosted.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // lbl_Ngay_Ct1
            // 
            this.lbl_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ngay_Ct1.Location = new System.Drawing.Point(12, 8);
            this.lbl_Ngay_Ct1.Name = "lbl_Ngay_Ct1";
            this.lbl_Ngay_Ct1.Size = new System.Drawing.Size(92, 28);
            this.lbl_Ngay_Ct1.TabIndex = 0;
            this.lbl_Ngay_Ct1.Text = "Ngày từ ngày";
            this.lbl_Ngay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ngay_Ct1.TextStringID = 273;
            // 
            // dt_Ngay_Ct1
            // 
            this.dt_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dt_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dt_Ngay_Ct1.Location = new System.Drawing.Point(108, 12);
            this.dt_Ngay_Ct1.Mask = "00/00/0000";
            this.dt_Ngay_Ct1.Name = "dt_Ngay_Ct1";
            this.dt_Ngay_Ct1.OldValue = null;
            this.dt_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.dt_Ngay_Ct1.TabIndex = 1;
            this.dt_Ngay_Ct1.Value = ((object)(resources.GetObject("dt_Ngay_Ct1.Value")));
            // 
            // lbl_Ngay_Ct2
            // 
            this.lbl_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ngay_Ct2.Location = new System.Drawing.Point(219, 8);
            this.lbl_Ngay_Ct2.Name = "lbl_Ngay_Ct2";
            this.lbl_Ngay_Ct2.Size = new System.Drawing.Size(92, 28);
            this.lbl_Ngay_Ct2.TabIndex = 2;
            this.lbl_Ngay_Ct2.Text = "đến ngày";
            this.lbl_Ngay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Ngay_Ct2.TextStringID = 272;
            // 
            // dt_Ngay_Ct2
            // 
            this.dt_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dt_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dt_Ngay_Ct2.Location = new System.Drawing.Point(316, 12);
            this.dt_Ngay_Ct2.Mask = "00/00/0000";
            this.dt_Ngay_Ct2.Name = "dt_Ngay_Ct2";
            this.dt_Ngay_Ct2.OldValue = null;
            this.dt_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.dt_Ngay_Ct2.TabIndex = 3;
            this.dt_Ngay_Ct2.Value = ((object)(resources.GetObject("dt_Ngay_Ct2.Value")));
            // 
            // txt_So_Ct1
            // 
            this.txt_So_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_So_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_So_Ct1.Location = new System.Drawing.Point(108, 44);
            this.txt_So_Ct1.MaxLength = 20;
            this.txt_So_Ct1.Name = "txt_So_Ct1";
            this.txt_So_Ct1.OldValue = null;
            this.txt_So_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txt_So_Ct1.TabIndex = 6;
            this.txt_So_Ct1.TargetTranslatorTextBox = null;
            this.txt_So_Ct1.UserTextLength = NorvaVel.EZInstance.TextControlLength.InvoiceNumber;
            this.txt_So_Ct1.Value = ((object)(resources.GetObject("txt_So_Ct1.Value")));
            // 
            // txt_So_Ct2
            // 
            this.txt_So_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_So_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_So_Ct2.Location = new System.Drawing.Point(316, 44);
            this.txt_So_Ct2.MaxLength = 20;
            this.txt_So_Ct2.Name = "txt_So_Ct2";
            this.txt_So_Ct2.OldValue = null;
            this.txt_So_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txt_So_Ct2.TabIndex = 7;
            this.txt_So_Ct2.TargetTranslatorTextBox = null;
            this.txt_So_Ct2.UserTextLength = NorvaVel.EZInstance.TextControlLength.InvoiceNumber;
            this.txt_So_Ct2.Value = ((object)(resources.GetObject("txt_So_Ct2.Value")));
            // 
            // lbl_So_Ct1
            // 
            this.lbl_So_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_So_Ct1.Location = new System.Drawing.Point(12, 40);
            this.lbl_So_Ct1.Name = "lbl_So_Ct1";
            this.lbl_So_Ct1.Size = new System.Drawing.Size(92, 28);
            this.lbl_So_Ct1.TabIndex = 4;
            this.lbl_So_Ct1.Text = "Số chứng từ từ";
            this.lbl_So_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_So_Ct1.TextStringID = 341;
            // 
            // lbl_So_Ct2
            // 
            this.lbl_So_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_So_Ct2.Location = new System.Drawing.Point(219, 40);
            this.lbl_So_Ct2.Name = "lbl_So_Ct2";
            this.lbl_So_Ct2.Size = new System.Drawing.Size(92, 28);
            this.lbl_So_Ct2.TabIndex = 6;
            this.lbl_So_Ct2.Text = "đến";
            this.lbl_So_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_So_Ct2.TextStringID = 342;
            // 
            // lbl_Tk_M_Name
            // 
            this.lbl_Tk_M_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Tk_M_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Tk_M_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_Tk_M_Name.Enabled = false;
            this.lbl_Tk_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Tk_M_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Tk_M_Name.Location = new System.Drawing.Point(214, 79);
            this.lbl_Tk_M_Name.Name = "lbl_Tk_M_Name";
            this.lbl_Tk_M_Name.OldValue = null;
            this.lbl_Tk_M_Name.Size = new System.Drawing.Size(685, 13);
            this.lbl_Tk_M_Name.TabIndex = 10;
            this.lbl_Tk_M_Name.TargetTranslatorTextBox = null;
            this.lbl_Tk_M_Name.Value = ((object)(resources.GetObject("lbl_Tk_M_Name.Value")));
            // 
            // lbl_Tk_M
            // 
            this.lbl_Tk_M.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lbl_Tk_M.DisabledForeColor = System.Drawing.Color.Empty;
            this.lbl_Tk_M.EmptyIsValid = true;
            this.lbl_Tk_M.FieldDisplay = "TEN_TK";
            this.lbl_Tk_M.FieldName = "";
            this.lbl_Tk_M.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Tk_M.FoundIsValid = true;
            this.lbl_Tk_M.Location = new System.Drawing.Point(108, 76);
            this.lbl_Tk_M.MaxLength = 32;
            this.lbl_Tk_M.Name = "lbl_Tk_M";
            this.lbl_Tk_M.OldValue = null;
            this.lbl_Tk_M.Size = new System.Drawing.Size(100, 20);
            this.lbl_Tk_M.TabIndex = 8;
            this.lbl_Tk_M.TableName = "DM_TK";
            this.lbl_Tk_M.TargetTranslatorTextBox = null;
            this.lbl_Tk_M.TextDisplay = this.lbl_Tk_M_Name;
            this.lbl_Tk_M.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.lbl_Tk_M.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.lbl_Tk_M.Value = ((object)(resources.GetObject("lbl_Tk_M.Value")));
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label12.Location = new System.Drawing.Point(12, 72);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 28);
            this.label12.TabIndex = 8;
            this.label12.Text = "Tài khoản";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.TextStringID = 416;
            // 
            // gboxFilterByUser
            // 
            this.gboxFilterByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gboxFilterByUser.Controls.Add(this.rdio_ByCreatedBy);
            this.gboxFilterByUser.Controls.Add(this.rdio_ByID);
            this.gboxFilterByUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gboxFilterByUser.Location = new System.Drawing.Point(15, 494);
            this.gboxFilterByUser.Name = "gboxFilterByUser";
            this.gboxFilterByUser.OptionBox = true;
            this.gboxFilterByUser.Size = new System.Drawing.Size(261, 67);
            this.gboxFilterByUser.TabIndex = 49;
            this.gboxFilterByUser.TabStop = false;
            this.gboxFilterByUser.Text = "Cấp lọc biểu";
            this.gboxFilterByUser.TextStringID = 346;
            // 
            // rdio_ByCreatedBy
            // 
            this.rdio_ByCreatedBy.AutoSize = true;
            this.rdio_ByCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdio_ByCreatedBy.Location = new System.Drawing.Point(133, 19);
            this.rdio_ByCreatedBy.Name = "rdio_ByCreatedBy";
            this.rdio_ByCreatedBy.Size = new System.Drawing.Size(38, 18);
            this.rdio_ByCreatedBy.TabIndex = 1;
            this.rdio_ByCreatedBy.TabStop = true;
            this.rdio_ByCreatedBy.Text = "User";
            this.rdio_ByCreatedBy.TextStringID = 347;
            this.rdio_ByCreatedBy.UseVisualStyleBackColor = true;
            // 
            // rdio_ByID
            // 
            this.rdio_ByID.AutoSize = true;
            this.rdio_ByID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdio_ByID.Location = new System.Drawing.Point(6, 19);
            this.rdio_ByID.Name = "rdio_ByID";
            this.rdio_ByID.Size = new System.Drawing.Size(56, 18);
            this.rdio_ByID.TabIndex = 0;
            this.rdio_ByID.TabStop = true;
            this.rdio_ByID.Text = "Đơn vị";
            this.rdio_ByID.TextStringID = 348;
            this.rdio_ByID.UseVisualStyleBackColor = true;
            // 
            // lbl_Tk_Du
            // 
            this.lbl_Tk_Du.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Tk_Du.Location = new System.Drawing.Point(12, 104);
            this.lbl_Tk_Du.Name = "lbl_Tk_Du";
            this.lbl_Tk_Du.Size = new System.Drawing.Size(92, 28);
            this.lbl_Tk_Du.TabIndex = 11;
            this.lbl_Tk_Du.Text = "Tài khoản đối";
            this.lbl_Tk_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Tk_Du.TextStringID = 417;
            // 
            // txt_Tk_Du
            // 
            this.txt_Tk_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Tk_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Tk_Du.EmptyIsValid = true;
            this.txt_Tk_Du.FieldDisplay = "TEN_TK";
            this.txt_Tk_Du.FieldName = "";
            this.txt_Tk_Du.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Tk_Du.FoundIsValid = true;
            this.txt_Tk_Du.Location = new System.Drawing.Point(108, 108);
            this.txt_Tk_Du.MaxLength = 32;
            this.txt_Tk_Du.Name = "txt_Tk_Du";
            this.txt_Tk_Du.OldValue = null;
            this.txt_Tk_Du.Size = new System.Drawing.Size(100, 20);
            this.txt_Tk_Du.TabIndex = 12;
            this.txt_Tk_Du.TableName = "DM_TK";
            this.txt_Tk_Du.TargetTranslatorTextBox = null;
            this.txt_Tk_Du.TextDisplay = this.lbl_Tk_Du_M_Name;
            this.txt_Tk_Du.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.txt_Tk_Du.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.txt_Tk_Du.Value = ((object)(resources.GetObject("txt_Tk_Du.Value")));
            // 
            // lbl_Tk_Du_M_Name
            // 
            this.lbl_Tk_Du_M_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Tk_Du_M_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Tk_Du_M_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_Tk_Du_M_Name.Enabled = false;
            this.lbl_Tk_Du_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Tk_Du_M_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Tk_Du_M_Name.Location = new System.Drawing.Point(214, 112);
            this.lbl_Tk_Du_M_Name.Name = "lbl_Tk_Du_M_Name";
            this.lbl_Tk_Du_M_Name.OldValue = null;
            this.lbl_Tk_Du_M_Name.Size = new System.Drawing.Size(685, 13);
            this.lbl_Tk_Du_M_Name.TabIndex = 13;
            this.lbl_Tk_Du_M_Name.TargetTranslatorTextBox = null;
            this.lbl_Tk_Du_M_Name.Value = ((object)(resources.GetObject("lbl_Tk_Du_M_Name.Value")));
            // 
            // txt_Tien1
            // 
            this.txt_Tien1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Tien1.Location = new System.Drawing.Point(316, 140);
            this.txt_Tien1.Name = "txt_Tien1";
            this.txt_Tien1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Tien1.OldValue = null;
            this.txt_Tien1.Size = new System.Drawing.Size(100, 20);
            this.txt_Tien1.TabIndex = 17;
            this.txt_Tien1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Tien1.UserTextNumericFormat = NorvaVel.EZInstance.TextNumericFormat.ForeignAmount;
            this.txt_Tien1.Value = ((object)(resources.GetObject("txt_Tien1.Value")));
            // 
            // lbl_Tien1
            // 
            this.lbl_Tien1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Tien1.Location = new System.Drawing.Point(219, 136);
            this.lbl_Tien1.Name = "lbl_Tien1";
            this.lbl_Tien1.Size = new System.Drawing.Size(92, 28);
            this.lbl_Tien1.TabIndex = 16;
            this.lbl_Tien1.Text = "Tiền từ";
            this.lbl_Tien1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Tien1.TextStringID = 418;
            // 
            // txt_Tien2
            // 
            this.txt_Tien2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Tien2.Location = new System.Drawing.Point(572, 140);
            this.txt_Tien2.Name = "txt_Tien2";
            this.txt_Tien2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Tien2.OldValue = null;
            this.txt_Tien2.Size = new System.Drawing.Size(100, 20);
            this.txt_Tien2.TabIndex = 19;
            this.txt_Tien2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Tien2.UserTextNumericFormat = NorvaVel.EZInstance.TextNumericFormat.ForeignAmount;
            this.txt_Tien2.Value = ((object)(resources.GetObject("txt_Tien2.Value")));
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label18.Location = new System.Drawing.Point(474, 136);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(92, 28);
            this.label18.TabIndex = 18;
            this.label18.Text = "đến";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label18.TextStringID = 342;
            // 
            // gboxLocked
            // 
            this.gboxLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gboxLocked.Controls.Add(this.rdolocked_Yes);
            this.gboxLocked.Controls.Add(this.rdolocked_No);
            this.gboxLocked.Controls.Add(this.rdolocked_Cả);
            this.gboxLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gboxLocked.Location = new System.Drawing.Point(638, 494);
            this.gboxLocked.Name = "gboxLocked";
            this.gboxLocked.OptionBox = true;
            this.gboxLocked.Size = new System.Drawing.Size(261, 67);
            this.gboxLocked.TabIndex = 51;
            this.gboxLocked.TabStop = false;
            this.gboxLocked.Text = "Không";
            this.gboxLocked.TextStringID = 263;
            // 
            // rdolocked_Yes
            // 
            this.rdolocked_Yes.AutoSize = true;
            this.rdolocked_Yes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdolocked_Yes.Location = new System.Drawing.Point(6, 19);
            this.rdolocked_Yes.Name = "rdolocked_Yes";
            this.rdolocked_Yes.Size = new System.Drawing.Size(40, 18);
            this.rdolocked_Yes.TabIndex = 0;
            this.rdolocked_Yes.TabStop = true;
            this.rdolocked_Yes.Text = "Có ";
            this.rdolocked_Yes.TextStringID = 264;
            this.rdolocked_Yes.UseVisualStyleBackColor = true;
            // 
            // rdolocked_No
            // 
            this.rdolocked_No.AutoSize = true;
            this.rdolocked_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdolocked_No.Location = new System.Drawing.Point(6, 43);
            this.rdolocked_No.Name = "rdolocked_No";
            this.rdolocked_No.Size = new System.Drawing.Size(50, 18);
            this.rdolocked_No.TabIndex = 1;
            this.rdolocked_No.TabStop = true;
            this.rdolocked_No.Text = "Không";
            this.rdolocked_No.TextStringID = 263;
            this.rdolocked_No.UseVisualStyleBackColor = true;
            // 
            // rdolocked_Cả
            // 
            this.rdolocked_Cả.AutoSize = true;
            this.rdolocked_Cả.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdolocked_Cả.Location = new System.Drawing.Point(132, 43);
            this.rdolocked_Cả.Name = "rdolocked_Cả";
            this.rdolocked_Cả.Size = new System.Drawing.Size(55, 18);
            this.rdolocked_Cả.TabIndex = 2;
            this.rdolocked_Cả.TabStop = true;
            this.rdolocked_Cả.Text = "Tất cả";
            this.rdolocked_Cả.TextStringID = 350;
            this.rdolocked_Cả.UseVisualStyleBackColor = true;
            // 
            // gboxPosted
            // 
            this.gboxPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.gboxPosted.Controls.Add(this.rdoPost_Yes);
            this.gboxPosted.Controls.Add(this.rdoPost_No);
            this.gboxPosted.Controls.Add(this.rdoPost_Cả);
            this.gboxPosted.Controls.Add(this.rdoPost_All);
            this.gboxPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gboxPosted.Location = new System.Drawing.Point(325, 494);
            this.gboxPosted.Name = "gboxPosted";
            this.gboxPosted.OptionBox = true;
            this.gboxPosted.Size = new System.Drawing.Size(261, 67);
            this.gboxPosted.TabIndex = 50;
            this.gboxPosted.TabStop = false;
            this.gboxPosted.Text = "Đã hạch toán";
            this.gboxPosted.TextStringID = 349;
            // 
            // rdoPost_Yes
            // 
            this.rdoPost_Yes.AutoSize = true;
            this.rdoPost_Yes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPost_Yes.Location = new System.Drawing.Point(6, 19);
            this.rdoPost_Yes.Name = "rdoPost_Yes";
            this.rdoPost_Yes.Size = new System.Drawing.Size(44, 18);
            this.rdoPost_Yes.TabIndex = 0;
            this.rdoPost_Yes.TabStop = true;
            this.rdoPost_Yes.Text = "Rồi";
            this.rdoPost_Yes.TextStringID = 265;
            this.rdoPost_Yes.UseVisualStyleBackColor = true;
            // 
            // rdoPost_No
            // 
            this.rdoPost_No.AutoSize = true;
            this.rdoPost_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPost_No.Location = new System.Drawing.Point(132, 19);
            this.rdoPost_No.Name = "rdoPost_No";
            this.rdoPost_No.Size = new System.Drawing.Size(53, 18);
            this.rdoPost_No.TabIndex = 2;
            this.rdoPost_No.TabStop = true;
            this.rdoPost_No.Text = "Chưa";
            this.rdoPost_No.TextStringID = 267;
            this.rdoPost_No.UseVisualStyleBackColor = true;
            // 
            // rdoPost_Cả
            // 
            this.rdoPost_Cả.AutoSize = true;
            this.rdoPost_Cả.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPost_Cả.Location = new System.Drawing.Point(6, 43);
            this.rdoPost_Cả.Name = "rdoPost_Cả";
            this.rdoPost_Cả.Size = new System.Drawing.Size(55, 18);
            this.rdoPost_Cả.TabIndex = 1;
            this.rdoPost_Cả.TabStop = true;
            this.rdoPost_Cả.Text = "Cả hai";
            this.rdoPost_Cả.TextStringID = 266;
            this.rdoPost_Cả.UseVisualStyleBackColor = true;
            // 
            // rdoPost_All
            // 
            this.rdoPost_All.AutoSize = true;
            this.rdoPost_All.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPost_All.Location = new System.Drawing.Point(132, 43);
            this.rdoPost_All.Name = "rdoPost_All";
            this.rdoPost_All.Size = new System.Drawing.Size(55, 18);
            this.rdoPost_All.TabIndex = 3;
            this.rdoPost_All.TabStop = true;
            this.rdoPost_All.Text = "Tất cả";
            this.rdoPost_All.TextStringID = 350;
            this.rdoPost_All.UseVisualStyleBackColor = true;
            // 
            // lbl_Ma_Tte
            // 
            this.lbl_Ma_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Tte.Location = new System.Drawing.Point(12, 136);
            this.lbl_Ma_Tte.Name = "lbl_Ma_Tte";
            this.lbl_Ma_Tte.Size = new System.Drawing.Size(92, 28);
            this.lbl_Ma_Tte.TabIndex = 14;
            this.lbl_Ma_Tte.Text = "Loại tiền";
            this.lbl_Ma_Tte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Tte.TextStringID = 343;
            // 
            // txt_Ma_Tte
            // 
            this.txt_Ma_Tte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Tte.InputMask = "@AAA";
            this.txt_Ma_Tte.Location = new System.Drawing.Point(108, 140);
            this.txt_Ma_Tte.Name = "txt_Ma_Tte";
            this.txt_Ma_Tte.OldValue = null;
            this.txt_Ma_Tte.Size = new System.Drawing.Size(30, 20);
            this.txt_Ma_Tte.TabIndex = 15;
            this.txt_Ma_Tte.TargetTranslatorTextBox = null;
            this.txt_Ma_Tte.Text = "All";
            this.txt_Ma_Tte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Ma_Tte.Value = "All";
            // 
            // lbl_Ma_Km
            // 
            this.lbl_Ma_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Km.Location = new System.Drawing.Point(12, 168);
            this.lbl_Ma_Km.Name = "lbl_Ma_Km";
            this.lbl_Ma_Km.Size = new System.Drawing.Size(92, 28);
            this.lbl_Ma_Km.TabIndex = 20;
            this.lbl_Ma_Km.Text = "Khế ước";
            this.lbl_Ma_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Km.TextStringID = 363;
            // 
            // txt_Ma_Km
            // 
            this.txt_Ma_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Km.EmptyIsValid = true;
            this.txt_Ma_Km.FieldDisplay = "TEN_KM";
            this.txt_Ma_Km.FieldName = "";
            this.txt_Ma_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Km.FoundIsValid = true;
            this.txt_Ma_Km.Location = new System.Drawing.Point(108, 172);
            this.txt_Ma_Km.MaxLength = 32;
            this.txt_Ma_Km.Name = "txt_Ma_Km";
            this.txt_Ma_Km.OldValue = null;
            this.txt_Ma_Km.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Km.TabIndex = 21;
            this.txt_Ma_Km.TableName = "DM_KM";
            this.txt_Ma_Km.TargetTranslatorTextBox = null;
            this.txt_Ma_Km.TextDisplay = this.lbl_Ma_Km_M_Name;
            this.txt_Ma_Km.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Km.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Km.Value = ((object)(resources.GetObject("txt_Ma_Km.Value")));
            // 
            // lbl_Ma_Km_M_Name
            // 
            this.lbl_Ma_Km_M_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ma_Km_M_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Ma_Km_M_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_Ma_Km_M_Name.Enabled = false;
            this.lbl_Ma_Km_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Km_M_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Ma_Km_M_Name.Location = new System.Drawing.Point(214, 176);
            this.lbl_Ma_Km_M_Name.Name = "lbl_Ma_Km_M_Name";
            this.lbl_Ma_Km_M_Name.OldValue = null;
            this.lbl_Ma_Km_M_Name.Size = new System.Drawing.Size(202, 13);
            this.lbl_Ma_Km_M_Name.TabIndex = 22;
            this.lbl_Ma_Km_M_Name.TargetTranslatorTextBox = null;
            this.lbl_Ma_Km_M_Name.Value = ((object)(resources.GetObject("lbl_Ma_Km_M_Name.Value")));
            // 
            // lbl_Ma_Bp
            // 
            this.lbl_Ma_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Bp.Location = new System.Drawing.Point(12, 200);
            this.lbl_Ma_Bp.Name = "lbl_Ma_Bp";
            this.lbl_Ma_Bp.Size = new System.Drawing.Size(92, 28);
            this.lbl_Ma_Bp.TabIndex = 23;
            this.lbl_Ma_Bp.Text = "Phòng ban";
            this.lbl_Ma_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Bp.TextStringID = 323;
            // 
            // txt_Ma_Bp
            // 
            this.txt_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Bp.EmptyIsValid = true;
            this.txt_Ma_Bp.FieldDisplay = "TEN_BP";
            this.txt_Ma_Bp.FieldName = "";
            this.txt_Ma_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Bp.FoundIsValid = true;
            this.txt_Ma_Bp.Location = new System.Drawing.Point(108, 204);
            this.txt_Ma_Bp.MaxLength = 32;
            this.txt_Ma_Bp.Name = "txt_Ma_Bp";
            this.txt_Ma_Bp.OldValue = null;
            this.txt_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Bp.TabIndex = 24;
            this.txt_Ma_Bp.TableName = "DM_BP";
            this.txt_Ma_Bp.TargetTranslatorTextBox = null;
            this.txt_Ma_Bp.TextDisplay = this.lbl_Ma_Bp_M_Name;
            this.txt_Ma_Bp.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Bp.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Bp.Value = ((object)(resources.GetObject("txt_Ma_Bp.Value")));
            // 
            // lbl_Ma_Bp_M_Name
            // 
            this.lbl_Ma_Bp_M_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ma_Bp_M_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Ma_Bp_M_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_Ma_Bp_M_Name.Enabled = false;
            this.lbl_Ma_Bp_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Bp_M_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Ma_Bp_M_Name.Location = new System.Drawing.Point(214, 208);
            this.lbl_Ma_Bp_M_Name.Name = "lbl_Ma_Bp_M_Name";
            this.lbl_Ma_Bp_M_Name.OldValue = null;
            this.lbl_Ma_Bp_M_Name.Size = new System.Drawing.Size(202, 13);
            this.lbl_Ma_Bp_M_Name.TabIndex = 25;
            this.lbl_Ma_Bp_M_Name.TargetTranslatorTextBox = null;
            this.lbl_Ma_Bp_M_Name.Value = ((object)(resources.GetObject("lbl_Ma_Bp_M_Name.Value")));
            // 
            // lbl_Ma_Hd
            // 
            this.lbl_Ma_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Hd.Location = new System.Drawing.Point(12, 232);
            this.lbl_Ma_Hd.Name = "lbl_Ma_Hd";
            this.lbl_Ma_Hd.Size = new System.Drawing.Size(92, 28);
            this.lbl_Ma_Hd.TabIndex = 26;
            this.lbl_Ma_Hd.Text = "Hợp đồng";
            this.lbl_Ma_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Hd.TextStringID = 324;
            // 
            // txt_Ma_Hd
            // 
            this.txt_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Hd.EmptyIsValid = true;
            this.txt_Ma_Hd.FieldDisplay = "TEN_HD";
            this.txt_Ma_Hd.FieldName = "";
            this.txt_Ma_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Hd.FoundIsValid = true;
            this.txt_Ma_Hd.Location = new System.Drawing.Point(108, 236);
            this.txt_Ma_Hd.MaxLength = 32;
            this.txt_Ma_Hd.Name = "txt_Ma_Hd";
            this.txt_Ma_Hd.OldValue = null;
            this.txt_Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Hd.TabIndex = 27;
            this.txt_Ma_Hd.TableName = "DM_HD";
            this.txt_Ma_Hd.TargetTranslatorTextBox = null;
            this.txt_Ma_Hd.TextDisplay = this.lbl_Ma_Hd_M_Name;
            this.txt_Ma_Hd.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Hd.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Hd.Value = ((object)(resources.GetObject("txt_Ma_Hd.Value")));
            // 
            // lbl_Ma_Hd_M_Name
            // 
            this.lbl_Ma_Hd_M_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ma_Hd_M_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Ma_Hd_M_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_Ma_Hd_M_Name.Enabled = false;
            this.lbl_Ma_Hd_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Hd_M_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Ma_Hd_M_Name.Location = new System.Drawing.Point(214, 240);
            this.lbl_Ma_Hd_M_Name.Name = "lbl_Ma_Hd_M_Name";
            this.lbl_Ma_Hd_M_Name.OldValue = null;
            this.lbl_Ma_Hd_M_Name.Size = new System.Drawing.Size(685, 13);
            this.lbl_Ma_Hd_M_Name.TabIndex = 28;
            this.lbl_Ma_Hd_M_Name.TargetTranslatorTextBox = null;
            this.lbl_Ma_Hd_M_Name.Value = ((object)(resources.GetObject("lbl_Ma_Hd_M_Name.Value")));
            // 
            // lbl_Ma_Dt
            // 
            this.lbl_Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Dt.Location = new System.Drawing.Point(12, 264);
            this.lbl_Ma_Dt.Name = "lbl_Ma_Dt";
            this.lbl_Ma_Dt.Size = new System.Drawing.Size(92, 28);
            this.lbl_Ma_Dt.TabIndex = 29;
            this.lbl_Ma_Dt.Text = "Đối tượng";
            this.lbl_Ma_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Dt.TextStringID = 325;
            // 
            // txt_Ma_Dt
            // 
            this.txt_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Dt.EmptyIsValid = true;
            this.txt_Ma_Dt.FieldDisplay = "TEN_DT";
            this.txt_Ma_Dt.FieldName = "";
            this.txt_Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Dt.FoundIsValid = true;
            this.txt_Ma_Dt.Location = new System.Drawing.Point(108, 268);
            this.txt_Ma_Dt.MaxLength = 32;
            this.txt_Ma_Dt.Name = "txt_Ma_Dt";
            this.txt_Ma_Dt.OldValue = null;
            this.txt_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Dt.TabIndex = 30;
            this.txt_Ma_Dt.TableName = "DM_DT";
            this.txt_Ma_Dt.TargetTranslatorTextBox = null;
            this.txt_Ma_Dt.TextDisplay = this.lbl_Ma_Dt_M_Name;
            this.txt_Ma_Dt.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Dt.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Dt.Value = ((object)(resources.GetObject("txt_Ma_Dt.Value")));
            // 
            // lbl_Ma_Dt_M_Name
            // 
            this.lbl_Ma_Dt_M_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ma_Dt_M_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Ma_Dt_M_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_Ma_Dt_M_Name.Enabled = false;
            this.lbl_Ma_Dt_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Dt_M_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Ma_Dt_M_Name.Location = new System.Drawing.Point(214, 272);
            this.lbl_Ma_Dt_M_Name.Name = "lbl_Ma_Dt_M_Name";
            this.lbl_Ma_Dt_M_Name.OldValue = null;
            this.lbl_Ma_Dt_M_Name.Size = new System.Drawing.Size(685, 13);
            this.lbl_Ma_Dt_M_Name.TabIndex = 31;
            this.lbl_Ma_Dt_M_Name.TargetTranslatorTextBox = null;
            this.lbl_Ma_Dt_M_Name.Value = ((object)(resources.GetObject("lbl_Ma_Dt_M_Name.Value")));
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label21.Location = new System.Drawing.Point(12, 392);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(92, 28);
            this.label21.TabIndex = 41;
            this.label21.Text = "Diễn giải";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.TextStringID = 345;
            // 
            // txt_Dien_Giai
            // 
            this.txt_Dien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Dien_Giai.Location = new System.Drawing.Point(108, 396);
            this.txt_Dien_Giai.MaxLength = 254;
            this.txt_Dien_Giai.Name = "txt_Dien_Giai";
            this.txt_Dien_Giai.OldValue = null;
            this.txt_Dien_Giai.Size = new System.Drawing.Size(791, 20);
            this.txt_Dien_Giai.TabIndex = 42;
            this.txt_Dien_Giai.TargetTranslatorTextBox = null;
            this.txt_Dien_Giai.UserTextLength = NorvaVel.EZInstance.TextControlLength.InvoiceDescription;
            this.txt_Dien_Giai.Value = ((object)(resources.GetObject("txt_Dien_Giai.Value")));
            // 
            // lbl_Ghi_Chu
            // 
            this.lbl_Ghi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ghi_Chu.Location = new System.Drawing.Point(12, 424);
            this.lbl_Ghi_Chu.Name = "lbl_Ghi_Chu";
            this.lbl_Ghi_Chu.Size = new System.Drawing.Size(92, 28);
            this.lbl_Ghi_Chu.TabIndex = 43;
            this.lbl_Ghi_Chu.Text = "Ghi chú";
            this.lbl_Ghi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ghi_Chu.TextStringID = 330;
            // 
            // txt_Ghi_Chu
            // 
            this.txt_Ghi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ghi_Chu.Location = new System.Drawing.Point(108, 428);
            this.txt_Ghi_Chu.MaxLength = 254;
            this.txt_Ghi_Chu.Name = "txt_Ghi_Chu";
            this.txt_Ghi_Chu.OldValue = null;
            this.txt_Ghi_Chu.Size = new System.Drawing.Size(791, 20);
            this.txt_Ghi_Chu.TabIndex = 44;
            this.txt_Ghi_Chu.TargetTranslatorTextBox = null;
            this.txt_Ghi_Chu.Value = ((object)(resources.GetObject("txt_Ghi_Chu.Value")));
            // 
            // lbl_DieuKien
            // 
            this.lbl_DieuKien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_DieuKien.Location = new System.Drawing.Point(12, 456);
            this.lbl_DieuKien.Name = "lbl_DieuKien";
            this.lbl_DieuKien.Size = new System.Drawing.Size(92, 28);
            this.lbl_DieuKien.TabIndex = 45;
            this.lbl_DieuKien.Text = "Điều kiện l2";
            this.lbl_DieuKien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_DieuKien.TextStringID = 271;
            // 
            // ma_loai1
            // 
            this.ma_loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.ma_loai1.EmptyIsValid = true;
            this.ma_loai1.FieldName = "";
            this.ma_loai1.FirstFilter = "(ID LIKE \'CT62%\') OR (Loai_CT = \'2\')";
            this.ma_loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_loai1.FoundIsValid = true;
            this.ma_loai1.Location = new System.Drawing.Point(108, 460);
            this.ma_loai1.MaxLength = 32;
            this.ma_loai1.Name = "ma_loai1";
            this.ma_loai1.OldValue = null;
            this.ma_loai1.Size = new System.Drawing.Size(262, 20);
            this.ma_loai1.TabIndex = 46;
            this.ma_loai1.TableName = "DM_LCT";
            this.ma_loai1.TargetTranslatorTextBox = null;
            this.ma_loai1.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.ma_loai1.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.ma_loai1.Value = ((object)(resources.GetObject("ma_loai1.Value")));
            // 
            // ma_loai2
            // 
            this.ma_loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_loai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.ma_loai2.EmptyIsValid = true;
            this.ma_loai2.FieldName = "";
            this.ma_loai2.FirstFilter = "(ID LIKE \'CT63%\') OR (Loai_CT = \'3\')";
            this.ma_loai2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_loai2.FoundIsValid = true;
            this.ma_loai2.Location = new System.Drawing.Point(372, 460);
            this.ma_loai2.MaxLength = 32;
            this.ma_loai2.Name = "ma_loai2";
            this.ma_loai2.OldValue = null;
            this.ma_loai2.Size = new System.Drawing.Size(264, 20);
            this.ma_loai2.TabIndex = 47;
            this.ma_loai2.TableName = "DM_LCT";
            this.ma_loai2.TargetTranslatorTextBox = null;
            this.ma_loai2.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.ma_loai2.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.ma_loai2.Value = ((object)(resources.GetObject("ma_loai2.Value")));
            // 
            // ma_loai3
            // 
            this.ma_loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_loai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.ma_loai3.EmptyIsValid = true;
            this.ma_loai3.FieldName = "";
            this.ma_loai3.FirstFilter = "(ID LIKE \'CT64%\') OR (Loai_CT = \'4\')";
            this.ma_loai3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_loai3.FoundIsValid = true;
            this.ma_loai3.Location = new System.Drawing.Point(638, 460);
            this.ma_loai3.MaxLength = 32;
            this.ma_loai3.Name = "ma_loai3";
            this.ma_loai3.OldValue = null;
            this.ma_loai3.Size = new System.Drawing.Size(262, 20);
            this.ma_loai3.TabIndex = 48;
            this.ma_loai3.TableName = "DM_LCT";
            this.ma_loai3.TargetTranslatorTextBox = null;
            this.ma_loai3.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.ma_loai3.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.ma_loai3.Value = ((object)(resources.GetObject("ma_loai3.Value")));
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(653, 571);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 58;
            this.btnAccept.Text = "&Apply";
            this.btnAccept.TextStringID = 275;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnExit.Location = new System.Drawing.Point(779, 571);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(120, 23);
            this.btnExit.TabIndex = 59;
            this.btnExit.Text = "&Exit";
            this.btnExit.TextStringID = 274;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lbl_Ma_Nx_M_Name
            // 
            this.lbl_Ma_Nx_M_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ma_Nx_M_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Ma_Nx_M_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_Ma_Nx_M_Name.Enabled = false;
            this.lbl_Ma_Nx_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Nx_M_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Ma_Nx_M_Name.Location = new System.Drawing.Point(214, 304);
            this.lbl_Ma_Nx_M_Name.Name = "lbl_Ma_Nx_M_Name";
            this.lbl_Ma_Nx_M_Name.OldValue = null;
            this.lbl_Ma_Nx_M_Name.Size = new System.Drawing.Size(685, 13);
            this.lbl_Ma_Nx_M_Name.TabIndex = 34;
            this.lbl_Ma_Nx_M_Name.TargetTranslatorTextBox = null;
            this.lbl_Ma_Nx_M_Name.Value = ((object)(resources.GetObject("lbl_Ma_Nx_M_Name.Value")));
            // 
            // lbl_Ma_Nx
            // 
            this.lbl_Ma_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lbl_Ma_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.lbl_Ma_Nx.EmptyIsValid = true;
            this.lbl_Ma_Nx.FieldDisplay = "TEN_NX";
            this.lbl_Ma_Nx.FieldName = "";
            this.lbl_Ma_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Nx.FoundIsValid = true;
            this.lbl_Ma_Nx.Location = new System.Drawing.Point(108, 300);
            this.lbl_Ma_Nx.MaxLength = 32;
            this.lbl_Ma_Nx.Name = "lbl_Ma_Nx";
            this.lbl_Ma_Nx.OldValue = null;
            this.lbl_Ma_Nx.Size = new System.Drawing.Size(100, 20);
            this.lbl_Ma_Nx.TabIndex = 33;
            this.lbl_Ma_Nx.TableName = "DM_NX";
            this.lbl_Ma_Nx.TargetTranslatorTextBox = null;
            this.lbl_Ma_Nx.TextDisplay = this.lbl_Ma_Nx_M_Name;
            this.lbl_Ma_Nx.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.lbl_Ma_Nx.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.lbl_Ma_Nx.Value = ((object)(resources.GetObject("lbl_Ma_Nx.Value")));
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label16.Location = new System.Drawing.Point(12, 296);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 28);
            this.label16.TabIndex = 32;
            this.label16.Text = "Mã N/X";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.TextStringID = 364;
            // 
            // lbl_Ma_Kho_M_Name
            // 
            this.lbl_Ma_Kho_M_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ma_Kho_M_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Ma_Kho_M_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_Ma_Kho_M_Name.Enabled = false;
            this.lbl_Ma_Kho_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Kho_M_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Ma_Kho_M_Name.Location = new System.Drawing.Point(214, 336);
            this.lbl_Ma_Kho_M_Name.Name = "lbl_Ma_Kho_M_Name";
            this.lbl_Ma_Kho_M_Name.OldValue = null;
            this.lbl_Ma_Kho_M_Name.Size = new System.Drawing.Size(685, 13);
            this.lbl_Ma_Kho_M_Name.TabIndex = 37;
            this.lbl_Ma_Kho_M_Name.TargetTranslatorTextBox = null;
            this.lbl_Ma_Kho_M_Name.Value = ((object)(resources.GetObject("lbl_Ma_Kho_M_Name.Value")));
            // 
            // lbl_Ma_Kho
            // 
            this.lbl_Ma_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lbl_Ma_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.lbl_Ma_Kho.EmptyIsValid = true;
            this.lbl_Ma_Kho.FieldDisplay = "TEN_KHO";
            this.lbl_Ma_Kho.FieldName = "";
            this.lbl_Ma_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Kho.FoundIsValid = true;
            this.lbl_Ma_Kho.Location = new System.Drawing.Point(108, 332);
            this.lbl_Ma_Kho.MaxLength = 32;
            this.lbl_Ma_Kho.Name = "lbl_Ma_Kho";
            this.lbl_Ma_Kho.OldValue = null;
            this.lbl_Ma_Kho.Size = new System.Drawing.Size(100, 20);
            this.lbl_Ma_Kho.TabIndex = 36;
            this.lbl_Ma_Kho.TableName = "DM_KHO";
            this.lbl_Ma_Kho.TargetTranslatorTextBox = null;
            this.lbl_Ma_Kho.TextDisplay = this.lbl_Ma_Kho_M_Name;
            this.lbl_Ma_Kho.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.lbl_Ma_Kho.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.lbl_Ma_Kho.Value = ((object)(resources.GetObject("lbl_Ma_Kho.Value")));
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label19.Location = new System.Drawing.Point(12, 328);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(92, 28);
            this.label19.TabIndex = 35;
            this.label19.Text = "Mã kho";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.TextStringID = 419;
            // 
            // lbl_Ma_Vt_M_Name
            // 
            this.lbl_Ma_Vt_M_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ma_Vt_M_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Ma_Vt_M_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_Ma_Vt_M_Name.Enabled = false;
            this.lbl_Ma_Vt_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Vt_M_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Ma_Vt_M_Name.Location = new System.Drawing.Point(214, 368);
            this.lbl_Ma_Vt_M_Name.Name = "lbl_Ma_Vt_M_Name";
            this.lbl_Ma_Vt_M_Name.OldValue = null;
            this.lbl_Ma_Vt_M_Name.Size = new System.Drawing.Size(685, 13);
            this.lbl_Ma_Vt_M_Name.TabIndex = 40;
            this.lbl_Ma_Vt_M_Name.TargetTranslatorTextBox = null;
            this.lbl_Ma_Vt_M_Name.Value = ((object)(resources.GetObject("lbl_Ma_Vt_M_Name.Value")));
            // 
            // lbl_Ma_Vt
            // 
            this.lbl_Ma_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lbl_Ma_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.lbl_Ma_Vt.EmptyIsValid = true;
            this.lbl_Ma_Vt.FieldDisplay = "TEN_VT";
            this.lbl_Ma_Vt.FieldName = "";
            this.lbl_Ma_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Vt.FoundIsValid = true;
            this.lbl_Ma_Vt.Location = new System.Drawing.Point(108, 364);
            this.lbl_Ma_Vt.MaxLength = 32;
            this.lbl_Ma_Vt.Name = "lbl_Ma_Vt";
            this.lbl_Ma_Vt.OldValue = null;
            this.lbl_Ma_Vt.Size = new System.Drawing.Size(100, 20);
            this.lbl_Ma_Vt.TabIndex = 39;
            this.lbl_Ma_Vt.TableName = "DM_VT";
            this.lbl_Ma_Vt.TargetTranslatorTextBox = null;
            this.lbl_Ma_Vt.TextDisplay = this.lbl_Ma_Vt_M_Name;
            this.lbl_Ma_Vt.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.lbl_Ma_Vt.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.lbl_Ma_Vt.Value = ((object)(resources.GetObject("lbl_Ma_Vt.Value")));
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label24.Location = new System.Drawing.Point(12, 360);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(92, 28);
            this.label24.TabIndex = 38;
            this.label24.Text = "Vật tư";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.TextStringID = 344;
            // 
            // lbl_Ma_NVBH_M_Name
            // 
            this.lbl_Ma_NVBH_M_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ma_NVBH_M_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Ma_NVBH_M_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_Ma_NVBH_M_Name.Enabled = false;
            this.lbl_Ma_NVBH_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_NVBH_M_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Ma_NVBH_M_Name.Location = new System.Drawing.Point(678, 176);
            this.lbl_Ma_NVBH_M_Name.Name = "lbl_Ma_NVBH_M_Name";
            this.lbl_Ma_NVBH_M_Name.OldValue = null;
            this.lbl_Ma_NVBH_M_Name.Size = new System.Drawing.Size(221, 13);
            this.lbl_Ma_NVBH_M_Name.TabIndex = 54;
            this.lbl_Ma_NVBH_M_Name.TargetTranslatorTextBox = null;
            this.lbl_Ma_NVBH_M_Name.Value = ((object)(resources.GetObject("lbl_Ma_NVBH_M_Name.Value")));
            // 
            // lbl_Ma_NVBH
            // 
            this.lbl_Ma_NVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lbl_Ma_NVBH.DisabledForeColor = System.Drawing.Color.Empty;
            this.lbl_Ma_NVBH.EmptyIsValid = true;
            this.lbl_Ma_NVBH.FieldDisplay = "TEN_NV";
            this.lbl_Ma_NVBH.FieldName = "";
            this.lbl_Ma_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_NVBH.FoundIsValid = true;
            this.lbl_Ma_NVBH.Location = new System.Drawing.Point(572, 172);
            this.lbl_Ma_NVBH.MaxLength = 32;
            this.lbl_Ma_NVBH.Name = "lbl_Ma_NVBH";
            this.lbl_Ma_NVBH.OldValue = null;
            this.lbl_Ma_NVBH.Size = new System.Drawing.Size(100, 20);
            this.lbl_Ma_NVBH.TabIndex = 53;
            this.lbl_Ma_NVBH.TableName = "DM_NVBH";
            this.lbl_Ma_NVBH.TargetTranslatorTextBox = null;
            this.lbl_Ma_NVBH.TextDisplay = this.lbl_Ma_NVBH_M_Name;
            this.lbl_Ma_NVBH.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.lbl_Ma_NVBH.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.lbl_Ma_NVBH.Value = ((object)(resources.GetObject("lbl_Ma_NVBH.Value")));
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(476, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 28);
            this.label5.TabIndex = 52;
            this.label5.Text = "label5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.TextStringID = 2079;
            // 
            // lbl_Ma_NVGH_M_Name
            // 
            this.lbl_Ma_NVGH_M_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ma_NVGH_M_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Ma_NVGH_M_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_Ma_NVGH_M_Name.Enabled = false;
            this.lbl_Ma_NVGH_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_NVGH_M_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Ma_NVGH_M_Name.Location = new System.Drawing.Point(678, 208);
            this.lbl_Ma_NVGH_M_Name.Name = "lbl_Ma_NVGH_M_Name";
            this.lbl_Ma_NVGH_M_Name.OldValue = null;
            this.lbl_Ma_NVGH_M_Name.Size = new System.Drawing.Size(221, 13);
            this.lbl_Ma_NVGH_M_Name.TabIndex = 57;
            this.lbl_Ma_NVGH_M_Name.TargetTranslatorTextBox = null;
            this.lbl_Ma_NVGH_M_Name.Value = ((object)(resources.GetObject("lbl_Ma_NVGH_M_Name.Value")));
            // 
            // lbl_Ma_NVGH
            // 
            this.lbl_Ma_NVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lbl_Ma_NVGH.DisabledForeColor = System.Drawing.Color.Empty;
            this.lbl_Ma_NVGH.EmptyIsValid = true;
            this.lbl_Ma_NVGH.FieldDisplay = "TEN_NV";
            this.lbl_Ma_NVGH.FieldName = "";
            this.lbl_Ma_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_NVGH.FoundIsValid = true;
            this.lbl_Ma_NVGH.Location = new System.Drawing.Point(572, 204);
            this.lbl_Ma_NVGH.MaxLength = 32;
            this.lbl_Ma_NVGH.Name = "lbl_Ma_NVGH";
            this.lbl_Ma_NVGH.OldValue = null;
            this.lbl_Ma_NVGH.Size = new System.Drawing.Size(100, 20);
            this.lbl_Ma_NVGH.TabIndex = 56;
            this.lbl_Ma_NVGH.TableName = "DM_NVBH";
            this.lbl_Ma_NVGH.TargetTranslatorTextBox = null;
            this.lbl_Ma_NVGH.TextDisplay = this.lbl_Ma_NVGH_M_Name;
            this.lbl_Ma_NVGH.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemCode;
            this.lbl_Ma_NVGH.UserTrimMode = NorvaVel.EZInstance.TextControlTrimMode.All;
            this.lbl_Ma_NVGH.Value = ((object)(resources.GetObject("lbl_Ma_NVGH.Value")));
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(476, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 28);
            this.label6.TabIndex = 55;
            this.label6.Text = "Mã NVGH";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.TextStringID = 2080;
            // 
            // txt_Ma_Tte_txt_chu_thich
            // 
            this.txt_Ma_Tte_txt_chu_thich.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Tte_txt_chu_thich.Location = new System.Drawing.Point(572, 33);
            this.txt_Ma_Tte_txt_chu_thich.MaxLength = 128;
            this.txt_Ma_Tte_txt_chu_thich.Multiline = true;
            this.txt_Ma_Tte_txt_chu_thich.Name = "txt_Ma_Tte_txt_chu_thich";
            this.txt_Ma_Tte_txt_chu_thich.OldValue = null;
            this.txt_Ma_Tte_txt_chu_thich.ReadOnly = true;
            this.txt_Ma_Tte_txt_chu_thich.Size = new System.Drawing.Size(100, 76);
            this.txt_Ma_Tte_txt_chu_thich.TabIndex = 6;
            this.txt_Ma_Tte_txt_chu_thich.TabStop = false;
            this.txt_Ma_Tte_txt_chu_thich.TargetTranslatorTextBox = null;
            this.txt_Ma_Tte_txt_chu_thich.Text = "-";
            this.txt_Ma_Tte_txt_chu_thich.UserTextLength = NorvaVel.EZInstance.TextControlLength.ItemDescription;
            this.txt_Ma_Tte_txt_chu_thich.Value = "-";
            this.txt_Ma_Tte_txt_chu_thich.Visible = false;
            // 
            // lbl_Ma_Tte_M_Name
            // 
            this.lbl_Ma_Tte_M_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Tte_M_Name.Location = new System.Drawing.Point(476, 8);
            this.lbl_Ma_Tte_M_Name.Name = "lbl_Ma_Tte_M_Name";
            this.lbl_Ma_Tte_M_Name.Size = new System.Drawing.Size(92, 28);
            this.lbl_Ma_Tte_M_Name.TabIndex = 4;
            this.lbl_Ma_Tte_M_Name.Text = "E-Invoice";
            this.lbl_Ma_Tte_M_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Ma_Tte_M_Name.TextStringID = 2134;
            this.lbl_Ma_Tte_M_Name.Visible = false;
            // 
            // txt_EInvoice
            // 
            this.txt_EInvoice.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_EInvoice.InputMask = "@";
            this.txt_EInvoice.Location = new System.Drawing.Point(572, 12);
            this.txt_EInvoice.Name = "txt_EInvoice";
            this.txt_EInvoice.OldValue = null;
            this.txt_EInvoice.Size = new System.Drawing.Size(23, 20);
            this.txt_EInvoice.TabIndex = 5;
            this.txt_EInvoice.TargetTranslatorTextBox = null;
            this.txt_EInvoice.Text = "E";
            this.txt_EInvoice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_EInvoice.Value = "E";
            this.txt_EInvoice.Visible = false;
            this.txt_EInvoice.Leave += new System.EventHandler(this.txt_Ma_Tte_Leave);
            this.txt_EInvoice.Enter += new System.EventHandler(this.txt_Ma_Tte_Enter);
            // 
            // FormCTBHFilter
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(911, 606);
            this.Controls.Add(this.txt_Ma_Tte_txt_chu_thich);
            this.Controls.Add(this.lbl_Ma_Tte_M_Name);
            this.Controls.Add(this.txt_EInvoice);
            this.Controls.Add(this.lbl_Ma_NVBH_M_Name);
            this.Controls.Add(this.lbl_Ma_NVGH_M_Name);
            this.Controls.Add(this.lbl_Ma_NVBH);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_Ma_NVGH);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbl_Ma_Vt_M_Name);
            this.Controls.Add(this.lbl_Ma_Vt);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.lbl_Ma_Kho_M_Name);
            this.Controls.Add(this.lbl_Ma_Kho);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lbl_Ma_Nx_M_Name);
            this.Controls.Add(this.lbl_Ma_Nx);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.txt_Ma_Tte);
            this.Controls.Add(this.txt_Tien2);
            this.Controls.Add(this.txt_Tien1);
            this.Controls.Add(this.lbl_Ma_Dt_M_Name);
            this.Controls.Add(this.lbl_Ma_Hd_M_Name);
            this.Controls.Add(this.lbl_Ma_Bp_M_Name);
            this.Controls.Add(this.lbl_Ma_Km_M_Name);
            this.Controls.Add(this.lbl_Tk_Du_M_Name);
            this.Controls.Add(this.lbl_Tk_M_Name);
            this.Controls.Add(this.txt_Ma_Dt);
            this.Controls.Add(this.txt_Ma_Hd);
            this.Controls.Add(this.txt_Ma_Bp);
            this.Controls.Add(this.txt_Ma_Km);
            this.Controls.Add(this.lbl_Ma_Dt);
            this.Controls.Add(this.ma_loai3);
            this.Controls.Add(this.ma_loai2);
            this.Controls.Add(this.ma_loai1);
            this.Controls.Add(this.txt_Tk_Du);
            this.Controls.Add(this.lbl_Ma_Hd);
            this.Controls.Add(this.lbl_Tk_M);
            this.Controls.Add(this.lbl_Ma_Bp);
            this.Controls.Add(this.lbl_Tien1);
            this.Controls.Add(this.lbl_Ma_Km);
            this.Controls.Add(this.lbl_DieuKien);
            this.Controls.Add(this.lbl_Ma_Tte);
            this.Controls.Add(this.lbl_Tk_Du);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_So_Ct2);
            this.Controls.Add(this.txt_Ghi_Chu);
            this.Controls.Add(this.txt_Dien_Giai);
            this.Controls.Add(this.txt_So_Ct1);
            this.Controls.Add(this.dt_Ngay_Ct2);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lbl_Ghi_Chu);
            this.Controls.Add(this.lbl_So_Ct2);
            this.Controls.Add(this.lbl_Ngay_Ct2);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.dt_Ngay_Ct1);
            this.Controls.Add(this.lbl_So_Ct1);
            this.Controls.Add(this.lbl_Ngay_Ct1);
            this.Controls.Add(this.gboxLocked);
            this.Controls.Add(this.gboxPosted);
            this.Controls.Add(this.gboxFilterByUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTBHFilter";
            this.Text = "Filter";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gboxFilterByUser, 0);
            this.Controls.SetChildIndex(this.gboxPosted, 0);
            this.Controls.SetChildIndex(this.gboxLocked, 0);
            this.Controls.SetChildIndex(this.lbl_Ngay_Ct1, 0);
            this.Controls.SetChildIndex(this.lbl_So_Ct1, 0);
            this.Controls.SetChildIndex(this.dt_Ngay_Ct1, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.lbl_Ngay_Ct2, 0);
            this.Controls.SetChildIndex(this.lbl_So_Ct2, 0);
            this.Controls.SetChildIndex(this.lbl_Ghi_Chu, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.dt_Ngay_Ct2, 0);
            this.Controls.SetChildIndex(this.txt_So_Ct1, 0);
            this.Controls.SetChildIndex(this.txt_Dien_Giai, 0);
            this.Controls.SetChildIndex(this.txt_Ghi_Chu, 0);
            this.Controls.SetChildIndex(this.txt_So_Ct2, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.lbl_Tk_Du, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Tte, 0);
            this.Controls.SetChildIndex(this.lbl_DieuKien, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Km, 0);
            this.Controls.SetChildIndex(this.lbl_Tien1, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Bp, 0);
            this.Controls.SetChildIndex(this.lbl_Tk_M, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Hd, 0);
            this.Controls.SetChildIndex(this.txt_Tk_Du, 0);
            this.Controls.SetChildIndex(this.ma_loai1, 0);
            this.Controls.SetChildIndex(this.ma_loai2, 0);
            this.Controls.SetChildIndex(this.ma_loai3, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Dt, 0);
            this.Controls.SetChildIndex(this.txt_Ma_Km, 0);
            this.Controls.SetChildIndex(this.txt_Ma_Bp, 0);
            this.Controls.SetChildIndex(this.txt_Ma_Hd, 0);
            this.Controls.SetChildIndex(this.txt_Ma_Dt, 0);
            this.Controls.SetChildIndex(this.lbl_Tk_M_Name, 0);
            this.Controls.SetChildIndex(this.lbl_Tk_Du_M_Name, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Km_M_Name, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Bp_M_Name, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Hd_M_Name, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Dt_M_Name, 0);
            this.Controls.SetChildIndex(this.txt_Tien1, 0);
            this.Controls.SetChildIndex(this.txt_Tien2, 0);
            this.Controls.SetChildIndex(this.txt_Ma_Tte, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Nx, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Nx_M_Name, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Kho, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Kho_M_Name, 0);
            this.Controls.SetChildIndex(this.label24, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Vt, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Vt_M_Name, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_NVGH, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_NVBH, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_NVGH_M_Name, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_NVBH_M_Name, 0);
            this.Controls.SetChildIndex(this.txt_EInvoice, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Tte_M_Name, 0);
            this.Controls.SetChildIndex(this.txt_Ma_Tte_txt_chu_thich, 0);
            this.gboxFilterByUser.ResumeLayout(false);
            this.gboxFilterByUser.PerformLayout();
            this.gboxLocked.ResumeLayout(false);
            this.gboxLocked.PerformLayout();
            this.gboxPosted.ResumeLayout(false);
            this.gboxPosted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region Controls Properties
        /// <summary>
        /// The caller reads this after the dialog closes; true means the user applied the filter.
        /// </summary>
        public bool CheckAccepted
        {
            set { checkAccepted = value; }
            get { return checkAccepted; }
        }

        /// <summary>
        /// This property can only be set. The E-invoice label and box start hidden in the designer,
        /// and this setter shows or hides both together.
        /// </summary>
        public bool IsEInvoice
        {
            set
            {
                lbl_Ma_Tte_M_Name.Visible = value;
                txt_EInvoice.Visible = value;
            }
        }
        public object Ngay_Ct1
        {
            set
            {
                // If the caller passes null or DBNull, the start box falls back to the shared
                // start working date. So the box is never left empty from the caller's side.
                if (value == DBNull.Value || value == null)
                    value = EZInstance.StartWorkingDate;
                dt_Ngay_Ct1.Value = value;
            }
            get
            {
                // The getter has a side effect: a non-empty date is cast to DateTime and stored as
                // EZInstance.StartWorkingDate before it is returned. Reading the filter therefore
                // moves the program-wide working date. An empty box yields DBNull and leaves the
                // shared date alone.
                if (dt_Ngay_Ct1.Value != DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)dt_Ngay_Ct1.Value;
                    return EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }
        }
        public object Ngay_Ct2
        {
            set
            {
                // This mirrors Ngay_Ct1 for the end date. It uses EZInstance.EndWorkingDate both
                // as the fallback and as the value the getter overwrites.
                if (value == DBNull.Value || value == null)
                    value = EZInstance.EndWorkingDate;
                dt_Ngay_Ct2.Value = value;
            }
            get
            {
                if (dt_Ngay_Ct2.Value != DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)dt_Ngay_Ct2.Value;
                    return EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }
        }
        /// <summary>
        /// From here on, most properties pass values straight to and from one control's Value, with
        /// no defaulting or conversion. The caller gets back whatever object the control holds.
        /// </summary>
        public object So_Ct1
        {
            set { txt_So_Ct1.Value = value; }
            get { return txt_So_Ct1.Value; }
        }
        public object So_Ct2
        {
            set { txt_So_Ct2.Value = value; }
            get { return txt_So_Ct2.Value; }
        }
        /// <summary>
        /// Tk is the main account box; despite its lbl_ prefix, lbl_Tk_M is the editable search
        /// field bound to DM_TK.
        /// </summary>
        public object Tk
        {
            set { lbl_Tk_M.Value = value; }
            get { return lbl_Tk_M.Value; }
        }
        public object Tk_Du
        {
            set { txt_Tk_Du.Value = value; }
            get { return txt_Tk_Du.Value; }
        }
        public object Tien1
        {
            set { txt_Tien1.Value = value; }
            get { return txt_Tien1.Value; }
        }
        public object Tien2
        {
            set { txt_Tien2.Value = value; }
            get { return txt_Tien2.Value; }
        }
        /// <summary>
        /// The designer's starting value for this box is "All".
        /// </summary>
        public object Ma_Tte
        {
            set { txt_Ma_Tte.Value = value; }
            get { return txt_Ma_Tte.Value; }
        }
        public object Ma_Km
        {
            set { txt_Ma_Km.Value = value; }
            get { return txt_Ma_Km.Value; }
        }
        public object Ma_Bp
        {
            set { txt_Ma_Bp.Value = value; }
            get { return txt_Ma_Bp.Value; }
        }
        /// <summary>
        /// Ma_NVBH and Ma_NVGH both search the DM_NVBH table. Each one writes its name into its own
        /// display box.
        /// </summary>
        public object Ma_NVBH
        {
            set { lbl_Ma_NVBH.Value = value; }
            get { return lbl_Ma_NVBH.Value; }
        }
        public object Ma_NVGH
        {
            set { lbl_Ma_NVGH.Value = value; }
            get { return lbl_Ma_NVGH.Value; }
        }
        public object Ma_Hd
        {
            set { txt_Ma_Hd.Value = value; }
            get { return txt_Ma_Hd.Value; }
        }
        public object Ma_Dt
        {
            set { txt_Ma_Dt.Value = value; }
            get { return txt_Ma_Dt.Value; }
        }
        public object Ma_Nx
        {
            set { lbl_Ma_Nx.Value = value; }
            get { return lbl_Ma_Nx.Value; }
        }
        public object Ma_Kho
        {
            set { lbl_Ma_Kho.Value = value; }
            get { return lbl_Ma_Kho.Value; }
        }
        public object Ma_Vt
        {
            set { lbl_Ma_Vt.Value = value; }
            get { return lbl_Ma_Vt.Value; }
        }
        public object Dien_Giai
        {
            set { txt_Dien_Giai.Value = value; }
            get { return txt_Dien_Giai.Value; }
        }
        public object Ghi_Chu
        {
            set { txt_Ghi_Chu.Value = value; }
            get { return txt_Ghi_Chu.Value; }
        }
        /// <summary>
        /// Ma_Loai1, Ma_Loai2 and Ma_Loai3 all search DM_LCT. Each box has its own FirstFilter, so
        /// the three offer different subsets of document types.
        /// </summary>
        public object Ma_Loai1
        {
            set { ma_loai1.Value = value; }
            get { return ma_loai1.Value; }
        }
        public object Ma_Loai2
        {
            set { ma_loai2.Value = value; }
            get { return ma_loai2.Value; }
        }
        public object Ma_Loai3
        {
            set { ma_loai3.Value = value; }
            get { return ma_loai3.Value; }
        }
        /// <summary>
        /// This is the integer state of the option group holding the two radio buttons, rdio_ByID
        /// and rdio_ByCreatedBy. GBoxControl decides how the number maps to a button.
        /// </summary>
        public int FilterByUser
        {
            set { gboxFilterByUser.Value = value; }
            get { return gboxFilterByUser.Value; }
        }

        /// <summary>
        /// The value is kept as text in txt_EInvoice and read back with short.TryParse. Text that
        /// is not a number within the short range reads as 0. Setting it first guarantees a parsed
        /// value.
        /// </summary>
        public int InvoicePosted
        {
            // The number is stored as its decimal text. For example, 3 becomes "3" and reads back
            // as 3.
            set { txt_EInvoice.Value = value.ToString(); }
            get
            {
                short parsed;
                // Before any set, the box holds the designer value "E", which fails to parse, so
                // the getter returns 0.
                return short.TryParse(txt_EInvoice.Value.ToString(), out parsed) ? parsed : 0;
            }
        }

        /// <summary>
        /// This group has four buttons: Yes, No, Cả and All.
        /// </summary>
        public int Posted
        {
            set { gboxPosted.Value = value; }
            get { return gboxPosted.Value; }
        }

        /// <summary>
        /// This group has three buttons: Yes, No and Cả.
        /// </summary>
        public int Locked
        {
            set { gboxLocked.Value = value; }
            get { return gboxLocked.Value; }
        }
        #endregion

        #region Common Methods
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter accepts from any focused control. Returning true consumes the keystroke,
            // so the control with focus never receives it.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                SetVisilbe();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        /// <summary>
        /// While the E-invoice box has focus, the read-only multiline note box beside it is shown.
        /// Leave hides it again.
        /// </summary>
        private void txt_Ma_Tte_Enter(object e, EventArgs m)
        {
            txt_Ma_Tte_txt_chu_thich.Visible = true;
        }

        private void txt_Ma_Tte_Leave(object e, EventArgs m)
        {
            txt_Ma_Tte_txt_chu_thich.Visible = false;
        }

        private void SetVisilbe()
        {
            // The flag is set before Close, so it already holds true when the caller resumes after
            // the dialog closes.
            CheckAccepted = true;
            Close();
        }

        private void btnAccept_Click(object e, EventArgs m)
        {
            // Apply and Ctrl+Enter share this one path, so they behave the same.
            SetVisilbe();
        }

        private void btnExit_Click(object e, EventArgs m)
        {
            // This closes the form without setting CheckAccepted. A true value left over from an
            // earlier accept stays in place.
            Close();
        }
    }
}
