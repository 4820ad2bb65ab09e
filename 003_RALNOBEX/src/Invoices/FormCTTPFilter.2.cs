/*
 * A modal filter dialog for vouchers: it collects a date range, a voucher-number range, several
 * lookup codes, two free-text fields and three option groups, and exposes each one as a property
 * that reads or writes its control directly. The caller fills the properties, shows the form, and
 * reads them back after it closes. CheckAccepted is the only accept signal, because the OK path
 * closes the form without setting a DialogResult. The two date properties also read and write the
 * shared EZInstance working dates, so this dialog and other code share the last-used range.
 */
namespace RALNOBEX.Invoices
{
    #region

    using System;
    using System.Windows.Forms;

    using RALNOBEX.Controls;

    using LabelControl = RALNOBEX.Controls.LabelControl;

    #endregion

    public class FormCTTPFilter : FormControl
    {
        private System.ComponentModel.IContainer components;

        private LabelControl labelControl2;

        private TextDate Ngay_Ct1Control;

        private LabelControl labelControl1;

        private TextDate Ngay_Ct2Control;

        private TextControl So_Ct1Control;

        private TextControl So_Ct2Control;

        private LabelControl labelControl4;

        private LabelControl labelControl3;


        private GBoxControl FilterUserGBox;

        private RdioControl RdioFilterMine;

        private RdioControl RdioFilterAll;

        private GBoxControl LockedGBox;

        private RdioControl RdioLockedNo;

        private RdioControl RdioLockedYes;

        private RdioControl RdioLockedAll;

        private GBoxControl PostedGBox;

        private RdioControl RdioPostedNo;

        private RdioControl RdioPostedYes;

        private RdioControl RdioPostedPending;

        private RdioControl RdioPostedAll;

        private LabelControl labelControl5;

        private TextSearch Ma_BpControl;

        private TextControl Ma_BpName;

        private LabelControl labelControl8;

        private TextSearch Ma_HdControl;

        private TextControl Ma_HdName;

        private LabelControl labelControl9;

        private TextSearch Ma_YCControl;

        private TextControl Ma_YCName;

        private LabelControl labelControl11;

        private TextSearch Ma_NnControl;

        private TextControl Ma_NnName;

        private LabelControl labelControl14;

        private TextControl Ghi_ChuControl;

        private LabelControl labelControl13;

        private TextControl Dien_GiaiControl;

        private LabelControl labelControl12;      

        private TextSearch Ma_Loai1Control;

        private TextSearch Ma_Loai2Control;

        private TextSearch Ma_Loai3Control;

        private BtnControl OkBtn;

        private BtnControl CancelBtn;

        private TextControl Ma_VtName;

        private TextSearch Ma_VtControl;

        private LabelControl labelControl16;

        private LabelControl labelControl2313;

        private TextSearch Ma_SpControl;

        private TextControl Ma_SpName;

        private LabelControl labelControl1113;

        private TextSearch Ma_YtControl;

        private TextControl Ma_YtName;

        /// <summary>
        /// Starts false and is set true only by the parameterless OkBtn_Click. Nothing here resets
        /// it, so a reused instance keeps true after a later cancel unless the caller clears it.
        /// </summary>
        private bool CheckAcceptedField;

        public FormCTTPFilter()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextSearch lookup is linked to its read-only blue name box through TextDisplay, and
        /// FieldDisplay aliases the looked-up name column to that box. Lookups get bare names such
        /// as "Ma_Bp", and their resource keys follow those names. Group boxes with OptionBox set
        /// report the checked radio as an int Value. Every control added to the form is then moved
        /// to child index 0 in turn, which reverses their z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTTPFilter));
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.Ngay_Ct1Control = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.Ngay_Ct2Control = new RALNOBEX.Controls.TextDate();
            this.So_Ct1Control = new RALNOBEX.Controls.TextControl();
            this.So_Ct2Control = new RALNOBEX.Controls.TextControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.FilterUserGBox = new RALNOBEX.Controls.GBoxControl();
            this.RdioFilterMine = new RALNOBEX.Controls.RdioControl();
            this.RdioFilterAll = new RALNOBEX.Controls.RdioControl();
            this.LockedGBox = new RALNOBEX.Controls.GBoxControl();
            this.RdioLockedNo = new RALNOBEX.Controls.RdioControl();
            this.RdioLockedYes = new RALNOBEX.Controls.RdioControl();
            this.RdioLockedAll = new RALNOBEX.Controls.RdioControl();
            this.PostedGBox = new RALNOBEX.Controls.GBoxControl();
            this.RdioPostedNo = new RALNOBEX.Controls.RdioControl();
            this.RdioPostedYes = new RALNOBEX.Controls.RdioControl();
            this.RdioPostedPending = new RALNOBEX.Controls.RdioControl();
            this.RdioPostedAll = new RALNOBEX.Controls.RdioControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.Ma_BpControl = new RALNOBEX.Controls.TextSearch();
            this.Ma_BpName = new RALNOBEX.Controls.TextControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.Ma_HdControl = new RALNOBEX.Controls.TextSearch();
            this.Ma_HdName = new RALNOBEX.Controls.TextControl();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.Ma_YCControl = new RALNOBEX.Controls.TextSearch();
            this.Ma_YCName = new RALNOBEX.Controls.TextControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.Ma_NnControl = new RALNOBEX.Controls.TextSearch();
            this.Ma_NnName = new RALNOBEX.Controls.TextControl();
            this.labelControl14 = new RALNOBEX.Controls.LabelControl();
            this.Dien_GiaiControl = new RALNOBEX.Controls.TextControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.Ghi_ChuControl = new RALNOBEX.Controls.TextControl();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.Ma_Loai1Control = new RALNOBEX.Controls.TextSearch();
            this.Ma_Loai2Control = new RALNOBEX.Controls.TextSearch();
            this.Ma_Loai3Control = new RALNOBEX.Controls.TextSearch();
            this.OkBtn = new RALNOBEX.Controls.BtnControl();
            this.CancelBtn = new RALNOBEX.Controls.BtnControl();
            this.Ma_VtName = new RALNOBEX.Controls.TextControl();
            this.Ma_VtControl = new RALNOBEX.Controls.TextSearch();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.labelControl2313 = new RALNOBEX.Controls.LabelControl();
            this.Ma_SpControl = new RALNOBEX.Controls.TextSearch();
            this.Ma_SpName = new RALNOBEX.Controls.TextControl();
            this.labelControl1113 = new RALNOBEX.Controls.LabelControl();
            this.Ma_YtControl = new RALNOBEX.Controls.TextSearch();
            this.Ma_YtName = new RALNOBEX.Controls.TextControl();
            this.FilterUserGBox.SuspendLayout();
            this.LockedGBox.SuspendLayout();
            this.PostedGBox.SuspendLayout();
            this.SuspendLayout();
            //
            // TextValidateLastControl
            //
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Ngày chứng từ";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 273;
            // 
            // Ngay_Ct1Control
            // 
            this.Ngay_Ct1Control.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Ngay_Ct1Control.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ngay_Ct1Control.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Ngay_Ct1Control.Location = new System.Drawing.Point(108, 19);
            this.Ngay_Ct1Control.Mask = "00/00/0000";
            this.Ngay_Ct1Control.Name = "Ngay_Ct1Control";
            this.Ngay_Ct1Control.OldValue = null;
            this.Ngay_Ct1Control.Size = new System.Drawing.Size(100, 20);
            this.Ngay_Ct1Control.TabIndex = 0;
            this.Ngay_Ct1Control.Value = resources.GetObject("Ngay_Ct1Control.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(222, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Đến ngày";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl1.TextStringID = 272;
            // 
            // Ngay_Ct2Control
            // 
            this.Ngay_Ct2Control.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Ngay_Ct2Control.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ngay_Ct2Control.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Ngay_Ct2Control.Location = new System.Drawing.Point(316, 19);
            this.Ngay_Ct2Control.Mask = "00/00/0000";
            this.Ngay_Ct2Control.Name = "Ngay_Ct2Control";
            this.Ngay_Ct2Control.OldValue = null;
            this.Ngay_Ct2Control.Size = new System.Drawing.Size(100, 20);
            this.Ngay_Ct2Control.TabIndex = 1;
            this.Ngay_Ct2Control.Value = resources.GetObject("Ngay_Ct2Control.Value");
            // 
            // So_Ct1Control
            // 
            this.So_Ct1Control.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.So_Ct1Control.CheckTextSearched = false;
            this.So_Ct1Control.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.So_Ct1Control.Location = new System.Drawing.Point(108, 51);
            this.So_Ct1Control.MaxLength = 20;
            this.So_Ct1Control.Name = "So_Ct1Control";
            this.So_Ct1Control.OldValue = null;
            this.So_Ct1Control.Size = new System.Drawing.Size(100, 20);
            this.So_Ct1Control.TabIndex = 2;
            this.So_Ct1Control.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.So_Ct1Control.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.So_Ct1Control.Value = resources.GetObject("So_Ct1Control.Value");
            // 
            // So_Ct2Control
            // 
            this.So_Ct2Control.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.So_Ct2Control.CheckTextSearched = false;
            this.So_Ct2Control.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.So_Ct2Control.Location = new System.Drawing.Point(316, 51);
            this.So_Ct2Control.MaxLength = 20;
            this.So_Ct2Control.Name = "So_Ct2Control";
            this.So_Ct2Control.OldValue = null;
            this.So_Ct2Control.Size = new System.Drawing.Size(100, 20);
            this.So_Ct2Control.TabIndex = 3;
            this.So_Ct2Control.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.So_Ct2Control.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.So_Ct2Control.Value = resources.GetObject("So_Ct2Control.Value");
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 28);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Từ số";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 341;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(222, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(88, 28);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Đến số";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = 342;
            // 
            // FilterUserGBox
            // 
            this.FilterUserGBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FilterUserGBox.Controls.Add(this.RdioFilterMine);
            this.FilterUserGBox.Controls.Add(this.RdioFilterAll);
            this.FilterUserGBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FilterUserGBox.Location = new System.Drawing.Point(15, 405);
            this.FilterUserGBox.Name = "FilterUserGBox";
            this.FilterUserGBox.OptionBox = true;
            this.FilterUserGBox.Size = new System.Drawing.Size(221, 67);
            this.FilterUserGBox.TabIndex = 16;
            this.FilterUserGBox.TabStop = false;
            this.FilterUserGBox.Text = "Lọc dữ liệu";
            this.FilterUserGBox.TextStringID = 346;
            // 
            // RdioFilterMine
            // 
            this.RdioFilterMine.AutoSize = true;
            this.RdioFilterMine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RdioFilterMine.Location = new System.Drawing.Point(116, 19);
            this.RdioFilterMine.Name = "RdioFilterMine";
            this.RdioFilterMine.Size = new System.Drawing.Size(38, 18);
            this.RdioFilterMine.TabIndex = 1;
            this.RdioFilterMine.TabStop = true;
            this.RdioFilterMine.Text = "Của tôi";
            this.RdioFilterMine.TextStringID = 347;
            this.RdioFilterMine.UseVisualStyleBackColor = true;
            // 
            // RdioFilterAll
            // 
            this.RdioFilterAll.AutoSize = true;
            this.RdioFilterAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RdioFilterAll.Location = new System.Drawing.Point(6, 19);
            this.RdioFilterAll.Name = "RdioFilterAll";
            this.RdioFilterAll.Size = new System.Drawing.Size(56, 18);
            this.RdioFilterAll.TabIndex = 0;
            this.RdioFilterAll.TabStop = true;
            this.RdioFilterAll.Text = "Tất cả";
            this.RdioFilterAll.TextStringID = 348;
            this.RdioFilterAll.UseVisualStyleBackColor = true;
            // 
            // LockedGBox
            // 
            this.LockedGBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LockedGBox.Controls.Add(this.RdioLockedNo);
            this.LockedGBox.Controls.Add(this.RdioLockedYes);
            this.LockedGBox.Controls.Add(this.RdioLockedAll);
            this.LockedGBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LockedGBox.Location = new System.Drawing.Point(505, 405);
            this.LockedGBox.Name = "LockedGBox";
            this.LockedGBox.OptionBox = true;
            this.LockedGBox.Size = new System.Drawing.Size(221, 67);
            this.LockedGBox.TabIndex = 18;
            this.LockedGBox.TabStop = false;
            this.LockedGBox.Text = "Khoá";
            this.LockedGBox.TextStringID = 263;
            // 
            // RdioLockedNo
            // 
            this.RdioLockedNo.AutoSize = true;
            this.RdioLockedNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RdioLockedNo.Location = new System.Drawing.Point(6, 19);
            this.RdioLockedNo.Name = "RdioLockedNo";
            this.RdioLockedNo.Size = new System.Drawing.Size(40, 18);
            this.RdioLockedNo.TabIndex = 0;
            this.RdioLockedNo.TabStop = true;
            this.RdioLockedNo.Text = "Chứng từ";
            this.RdioLockedNo.TextStringID = 264;
            this.RdioLockedNo.UseVisualStyleBackColor = true;
            // 
            // RdioLockedYes
            // 
            this.RdioLockedYes.AutoSize = true;
            this.RdioLockedYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RdioLockedYes.Location = new System.Drawing.Point(6, 43);
            this.RdioLockedYes.Name = "RdioLockedYes";
            this.RdioLockedYes.Size = new System.Drawing.Size(50, 18);
            this.RdioLockedYes.TabIndex = 1;
            this.RdioLockedYes.TabStop = true;
            this.RdioLockedYes.Text = "Khoá";
            this.RdioLockedYes.TextStringID = 263;
            this.RdioLockedYes.UseVisualStyleBackColor = true;
            // 
            // RdioLockedAll
            // 
            this.RdioLockedAll.AutoSize = true;
            this.RdioLockedAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RdioLockedAll.Location = new System.Drawing.Point(116, 43);
            this.RdioLockedAll.Name = "RdioLockedAll";
            this.RdioLockedAll.Size = new System.Drawing.Size(55, 18);
            this.RdioLockedAll.TabIndex = 2;
            this.RdioLockedAll.TabStop = true;
            this.RdioLockedAll.Text = "Tất cả";
            this.RdioLockedAll.TextStringID = 350;
            this.RdioLockedAll.UseVisualStyleBackColor = true;
            // 
            // PostedGBox
            // 
            this.PostedGBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.PostedGBox.Controls.Add(this.RdioPostedNo);
            this.PostedGBox.Controls.Add(this.RdioPostedYes);
            this.PostedGBox.Controls.Add(this.RdioPostedPending);
            this.PostedGBox.Controls.Add(this.RdioPostedAll);
            this.PostedGBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PostedGBox.Location = new System.Drawing.Point(259, 405);
            this.PostedGBox.Name = "PostedGBox";
            this.PostedGBox.OptionBox = true;
            this.PostedGBox.Size = new System.Drawing.Size(221, 67);
            this.PostedGBox.TabIndex = 17;
            this.PostedGBox.TabStop = false;
            this.PostedGBox.Text = "Tình trạng ghi sổ";
            this.PostedGBox.TextStringID = 349;
            // 
            // RdioPostedNo
            // 
            this.RdioPostedNo.AutoSize = true;
            this.RdioPostedNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RdioPostedNo.Location = new System.Drawing.Point(6, 19);
            this.RdioPostedNo.Name = "RdioPostedNo";
            this.RdioPostedNo.Size = new System.Drawing.Size(44, 18);
            this.RdioPostedNo.TabIndex = 0;
            this.RdioPostedNo.TabStop = true;
            this.RdioPostedNo.Text = "Chưa ghi sổ";
            this.RdioPostedNo.TextStringID = 265;
            this.RdioPostedNo.UseVisualStyleBackColor = true;
            // 
            // RdioPostedYes
            // 
            this.RdioPostedYes.AutoSize = true;
            this.RdioPostedYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RdioPostedYes.Location = new System.Drawing.Point(116, 19);
            this.RdioPostedYes.Name = "RdioPostedYes";
            this.RdioPostedYes.Size = new System.Drawing.Size(53, 18);
            this.RdioPostedYes.TabIndex = 2;
            this.RdioPostedYes.TabStop = true;
            this.RdioPostedYes.Text = "Ghi sổ";
            this.RdioPostedYes.TextStringID = 267;
            this.RdioPostedYes.UseVisualStyleBackColor = true;
            // 
            // RdioPostedPending
            // 
            this.RdioPostedPending.AutoSize = true;
            this.RdioPostedPending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RdioPostedPending.Location = new System.Drawing.Point(6, 43);
            this.RdioPostedPending.Name = "RdioPostedPending";
            this.RdioPostedPending.Size = new System.Drawing.Size(55, 18);
            this.RdioPostedPending.TabIndex = 1;
            this.RdioPostedPending.TabStop = true;
            this.RdioPostedPending.Text = "Tất cả";
            this.RdioPostedPending.TextStringID = 266;
            this.RdioPostedPending.UseVisualStyleBackColor = true;
            // 
            // RdioPostedAll
            // 
            this.RdioPostedAll.AutoSize = true;
            this.RdioPostedAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RdioPostedAll.Location = new System.Drawing.Point(116, 43);
            this.RdioPostedAll.Name = "RdioPostedAll";
            this.RdioPostedAll.Size = new System.Drawing.Size(55, 18);
            this.RdioPostedAll.TabIndex = 3;
            this.RdioPostedAll.TabStop = true;
            this.RdioPostedAll.Text = "Tất cả";
            this.RdioPostedAll.TextStringID = 350;
            this.RdioPostedAll.UseVisualStyleBackColor = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 143);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(88, 28);
            this.labelControl5.TabIndex = 78;
            this.labelControl5.Text = "Bộ phận";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 323;
            // 
            // Ma_BpControl
            // 
            this.Ma_BpControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_BpControl.CheckTextSearched = false;
            this.Ma_BpControl.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_BpControl.EmptyIsValid = true;
            this.Ma_BpControl.FieldDisplay = "Ten_Bp As Ma_BpName";
            this.Ma_BpControl.FieldName = string.Empty;
            this.Ma_BpControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_BpControl.FoundIsValid = true;
            this.Ma_BpControl.Location = new System.Drawing.Point(108, 147);
            this.Ma_BpControl.MaxLength = 32;
            this.Ma_BpControl.Name = "Ma_Bp";
            this.Ma_BpControl.OldValue = null;
            this.Ma_BpControl.Size = new System.Drawing.Size(100, 20);
            this.Ma_BpControl.TabIndex = 6;
            this.Ma_BpControl.TableName = "DM_BOPHAN";
            this.Ma_BpControl.TextDisplay = this.Ma_BpName;
            this.Ma_BpControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_BpControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_BpControl.Value = resources.GetObject("Ma_Bp.Value");
            // 
            // Ma_BpName
            // 
            this.Ma_BpName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Ma_BpName.BackColor = System.Drawing.SystemColors.Control;
            this.Ma_BpName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ma_BpName.CheckTextSearched = false;
            this.Ma_BpName.Enabled = false;
            this.Ma_BpName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_BpName.ForeColor = System.Drawing.Color.Blue;
            this.Ma_BpName.Location = new System.Drawing.Point(214, 151);
            this.Ma_BpName.Name = "Ma_BpName";
            this.Ma_BpName.OldValue = null;
            this.Ma_BpName.Size = new System.Drawing.Size(512, 13);
            this.Ma_BpName.TabIndex = 79;
            this.Ma_BpName.UserTextLength = EZInstance.TextControlLength.None;
            this.Ma_BpName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ma_BpName.Value = resources.GetObject("Ma_BpName.Value");
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(12, 175);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(88, 28);
            this.labelControl8.TabIndex = 78;
            this.labelControl8.Text = "Hợp đồng";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 324;
            // 
            // Ma_HdControl
            // 
            this.Ma_HdControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_HdControl.CheckTextSearched = false;
            this.Ma_HdControl.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_HdControl.EmptyIsValid = true;
            this.Ma_HdControl.FieldDisplay = "Ten_Hd As Ma_HdName";
            this.Ma_HdControl.FieldName = string.Empty;
            this.Ma_HdControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_HdControl.FoundIsValid = true;
            this.Ma_HdControl.Location = new System.Drawing.Point(108, 179);
            this.Ma_HdControl.MaxLength = 32;
            this.Ma_HdControl.Name = "Ma_Hd";
            this.Ma_HdControl.OldValue = null;
            this.Ma_HdControl.Size = new System.Drawing.Size(100, 20);
            this.Ma_HdControl.TabIndex = 7;
            this.Ma_HdControl.TableName = "DM_HOPDONG";
            this.Ma_HdControl.TextDisplay = this.Ma_HdName;
            this.Ma_HdControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_HdControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_HdControl.Value = resources.GetObject("Ma_Hd.Value");
            // 
            // Ma_HdName
            // 
            this.Ma_HdName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Ma_HdName.BackColor = System.Drawing.SystemColors.Control;
            this.Ma_HdName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ma_HdName.CheckTextSearched = false;
            this.Ma_HdName.Enabled = false;
            this.Ma_HdName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_HdName.ForeColor = System.Drawing.Color.Blue;
            this.Ma_HdName.Location = new System.Drawing.Point(214, 183);
            this.Ma_HdName.Name = "Ma_HdName";
            this.Ma_HdName.OldValue = null;
            this.Ma_HdName.Size = new System.Drawing.Size(512, 13);
            this.Ma_HdName.TabIndex = 79;
            this.Ma_HdName.UserTextLength = EZInstance.TextControlLength.None;
            this.Ma_HdName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ma_HdName.Value = resources.GetObject("Ma_HdName.Value");
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(12, 79);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(88, 28);
            this.labelControl9.TabIndex = 78;
            this.labelControl9.Text = "Yêu cầu";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.TextStringID = 508;
            // 
            // Ma_YCControl
            // 
            this.Ma_YCControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_YCControl.CheckTextSearched = false;
            this.Ma_YCControl.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_YCControl.EmptyIsValid = true;
            this.Ma_YCControl.FieldDisplay = "Ten_Bp As Ma_YCName";
            this.Ma_YCControl.FieldName = string.Empty;
            this.Ma_YCControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_YCControl.FoundIsValid = true;
            this.Ma_YCControl.Location = new System.Drawing.Point(108, 83);
            this.Ma_YCControl.MaxLength = 32;
            this.Ma_YCControl.Name = "Ma_YC";
            this.Ma_YCControl.OldValue = null;
            this.Ma_YCControl.Size = new System.Drawing.Size(100, 20);
            this.Ma_YCControl.TabIndex = 4;
            this.Ma_YCControl.TableName = "DM_BOPHAN";
            this.Ma_YCControl.TextDisplay = this.Ma_YCName;
            this.Ma_YCControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_YCControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_YCControl.Value = resources.GetObject("Ma_YC.Value");
            // 
            // Ma_YCName
            // 
            this.Ma_YCName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Ma_YCName.BackColor = System.Drawing.SystemColors.Control;
            this.Ma_YCName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ma_YCName.CheckTextSearched = false;
            this.Ma_YCName.Enabled = false;
            this.Ma_YCName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_YCName.ForeColor = System.Drawing.Color.Blue;
            this.Ma_YCName.Location = new System.Drawing.Point(214, 87);
            this.Ma_YCName.Name = "Ma_YCName";
            this.Ma_YCName.OldValue = null;
            this.Ma_YCName.Size = new System.Drawing.Size(512, 13);
            this.Ma_YCName.TabIndex = 79;
            this.Ma_YCName.UserTextLength = EZInstance.TextControlLength.None;
            this.Ma_YCName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ma_YCName.Value = resources.GetObject("Ma_YCName.Value");
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(12, 111);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(88, 28);
            this.labelControl11.TabIndex = 78;
            this.labelControl11.Text = "NN nhận hàng";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = 509;
            // 
            // Ma_NnControl
            // 
            this.Ma_NnControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_NnControl.CheckTextSearched = false;
            this.Ma_NnControl.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_NnControl.EmptyIsValid = true;
            this.Ma_NnControl.FieldDisplay = "Ten_Bp As Ma_YCName";
            this.Ma_NnControl.FieldName = string.Empty;
            this.Ma_NnControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_NnControl.FoundIsValid = true;
            this.Ma_NnControl.Location = new System.Drawing.Point(108, 115);
            this.Ma_NnControl.MaxLength = 32;
            this.Ma_NnControl.Name = "Ma_Nn";
            this.Ma_NnControl.OldValue = null;
            this.Ma_NnControl.Size = new System.Drawing.Size(100, 20);
            this.Ma_NnControl.TabIndex = 5;
            this.Ma_NnControl.TableName = "DM_BOPHAN";
            this.Ma_NnControl.TextDisplay = this.Ma_NnName;
            this.Ma_NnControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_NnControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_NnControl.Value = resources.GetObject("Ma_Nn.Value");
            // 
            // Ma_NnName
            // 
            this.Ma_NnName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Ma_NnName.BackColor = System.Drawing.SystemColors.Control;
            this.Ma_NnName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ma_NnName.CheckTextSearched = false;
            this.Ma_NnName.Enabled = false;
            this.Ma_NnName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_NnName.ForeColor = System.Drawing.Color.Blue;
            this.Ma_NnName.Location = new System.Drawing.Point(214, 119);
            this.Ma_NnName.Name = "Ma_NnName";
            this.Ma_NnName.OldValue = null;
            this.Ma_NnName.Size = new System.Drawing.Size(512, 13);
            this.Ma_NnName.TabIndex = 79;
            this.Ma_NnName.UserTextLength = EZInstance.TextControlLength.None;
            this.Ma_NnName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ma_NnName.Value = resources.GetObject("Ma_NnName.Value");
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(12, 303);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(88, 28);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Nội dung";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.TextStringID = 345;
            // 
            // Dien_GiaiControl
            // 
            this.Dien_GiaiControl.CheckTextSearched = false;
            this.Dien_GiaiControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Dien_GiaiControl.Location = new System.Drawing.Point(108, 307);
            this.Dien_GiaiControl.MaxLength = 254;
            this.Dien_GiaiControl.Name = "Dien_GiaiControl";
            this.Dien_GiaiControl.OldValue = null;
            this.Dien_GiaiControl.Size = new System.Drawing.Size(618, 20);
            this.Dien_GiaiControl.TabIndex = 11;
            this.Dien_GiaiControl.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.Dien_GiaiControl.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Dien_GiaiControl.Value = resources.GetObject("Dien_GiaiControl.Value");
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(12, 335);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(88, 28);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Ghi chú";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 330;
            // 
            // Ghi_ChuControl
            // 
            this.Ghi_ChuControl.CheckTextSearched = false;
            this.Ghi_ChuControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ghi_ChuControl.Location = new System.Drawing.Point(108, 339);
            this.Ghi_ChuControl.MaxLength = 254;
            this.Ghi_ChuControl.Name = "Ghi_ChuControl";
            this.Ghi_ChuControl.OldValue = null;
            this.Ghi_ChuControl.Size = new System.Drawing.Size(618, 20);
            this.Ghi_ChuControl.TabIndex = 12;
            this.Ghi_ChuControl.UserTextLength = EZInstance.TextControlLength.None;
            this.Ghi_ChuControl.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ghi_ChuControl.Value = resources.GetObject("Ghi_ChuControl.Value");
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(12, 367);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(88, 28);
            this.labelControl12.TabIndex = 78;
            this.labelControl12.Text = "Nhóm 1";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 271;
            // 
            // Ma_Loai1Control
            // 
            this.Ma_Loai1Control.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Loai1Control.CheckTextSearched = false;
            this.Ma_Loai1Control.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Loai1Control.EmptyIsValid = true;
            this.Ma_Loai1Control.FieldName = string.Empty;
            this.Ma_Loai1Control.FirstFilter = "Loai = 1";
            this.Ma_Loai1Control.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_Loai1Control.FoundIsValid = true;
            this.Ma_Loai1Control.Location = new System.Drawing.Point(108, 371);
            this.Ma_Loai1Control.MaxLength = 32;
            this.Ma_Loai1Control.Name = "Ma_Loai1";
            this.Ma_Loai1Control.OldValue = null;
            this.Ma_Loai1Control.Size = new System.Drawing.Size(205, 20);
            this.Ma_Loai1Control.TabIndex = 13;
            this.Ma_Loai1Control.TableName = "DM_LOAIND";
            this.Ma_Loai1Control.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Loai1Control.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Loai1Control.Value = resources.GetObject("Ma_Loai1.Value");
            // 
            // Ma_Loai2Control
            // 
            this.Ma_Loai2Control.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Loai2Control.CheckTextSearched = false;
            this.Ma_Loai2Control.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Loai2Control.EmptyIsValid = true;
            this.Ma_Loai2Control.FieldName = string.Empty;
            this.Ma_Loai2Control.FirstFilter = "Loai = 2";
            this.Ma_Loai2Control.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_Loai2Control.FoundIsValid = true;
            this.Ma_Loai2Control.Location = new System.Drawing.Point(314, 371);
            this.Ma_Loai2Control.MaxLength = 32;
            this.Ma_Loai2Control.Name = "Ma_Loai2";
            this.Ma_Loai2Control.OldValue = null;
            this.Ma_Loai2Control.Size = new System.Drawing.Size(206, 20);
            this.Ma_Loai2Control.TabIndex = 14;
            this.Ma_Loai2Control.TableName = "DM_LOAIND";
            this.Ma_Loai2Control.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Loai2Control.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Loai2Control.Value = resources.GetObject("Ma_Loai2.Value");
            // 
            // Ma_Loai3Control
            // 
            this.Ma_Loai3Control.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Loai3Control.CheckTextSearched = false;
            this.Ma_Loai3Control.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Loai3Control.EmptyIsValid = true;
            this.Ma_Loai3Control.FieldName = string.Empty;
            this.Ma_Loai3Control.FirstFilter = "Loai = 3";
            this.Ma_Loai3Control.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_Loai3Control.FoundIsValid = true;
            this.Ma_Loai3Control.Location = new System.Drawing.Point(521, 371);
            this.Ma_Loai3Control.MaxLength = 32;
            this.Ma_Loai3Control.Name = "Ma_Loai3";
            this.Ma_Loai3Control.OldValue = null;
            this.Ma_Loai3Control.Size = new System.Drawing.Size(205, 20);
            this.Ma_Loai3Control.TabIndex = 15;
            this.Ma_Loai3Control.TableName = "DM_LOAIND";
            this.Ma_Loai3Control.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Loai3Control.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Loai3Control.Value = resources.GetObject("Ma_Loai3.Value");
            // 
            // OkBtn
            // 
            this.OkBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.OkBtn.Location = new System.Drawing.Point(480, 485);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(120, 23);
            this.OkBtn.TabIndex = 19;
            this.OkBtn.Text = "O&K";
            this.OkBtn.TextStringID = 275;
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.CancelBtn.Location = new System.Drawing.Point(606, 485);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(120, 23);
            this.CancelBtn.TabIndex = 20;
            this.CancelBtn.Text = "&Cancel";
            this.CancelBtn.TextStringID = 274;
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // Ma_VtName
            // 
            this.Ma_VtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Ma_VtName.BackColor = System.Drawing.SystemColors.Control;
            this.Ma_VtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ma_VtName.CheckTextSearched = false;
            this.Ma_VtName.Enabled = false;
            this.Ma_VtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_VtName.ForeColor = System.Drawing.Color.Blue;
            this.Ma_VtName.Location = new System.Drawing.Point(214, 279);
            this.Ma_VtName.Name = "Ma_VtName";
            this.Ma_VtName.OldValue = null;
            this.Ma_VtName.Size = new System.Drawing.Size(512, 13);
            this.Ma_VtName.TabIndex = 92;
            this.Ma_VtName.UserTextLength = EZInstance.TextControlLength.None;
            this.Ma_VtName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ma_VtName.Value = resources.GetObject("Ma_VtName.Value");
            // 
            // Ma_VtControl
            // 
            this.Ma_VtControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_VtControl.CheckTextSearched = false;
            this.Ma_VtControl.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_VtControl.EmptyIsValid = true;
            this.Ma_VtControl.FieldDisplay = "Ten_Vt As Ma_VtName";
            this.Ma_VtControl.FieldName = string.Empty;
            this.Ma_VtControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_VtControl.FoundIsValid = true;
            this.Ma_VtControl.Location = new System.Drawing.Point(108, 275);
            this.Ma_VtControl.MaxLength = 32;
            this.Ma_VtControl.Name = "Ma_Vt";
            this.Ma_VtControl.OldValue = null;
            this.Ma_VtControl.Size = new System.Drawing.Size(100, 20);
            this.Ma_VtControl.TabIndex = 10;
            this.Ma_VtControl.TableName = "DM_VATTU";
            this.Ma_VtControl.TextDisplay = this.Ma_VtName;
            this.Ma_VtControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_VtControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_VtControl.Value = resources.GetObject("Ma_Vt.Value");
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(12, 271);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(88, 28);
            this.labelControl16.TabIndex = 91;
            this.labelControl16.Text = "Vật tư";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.TextStringID = 344;
            // 
            // labelControl2313
            // 
            this.labelControl2313.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2313.Location = new System.Drawing.Point(12, 207);
            this.labelControl2313.Name = "labelControl2313";
            this.labelControl2313.Size = new System.Drawing.Size(88, 28);
            this.labelControl2313.TabIndex = 78;
            this.labelControl2313.Text = "Dự toán";
            this.labelControl2313.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2313.TextStringID = 463;
            // 
            // Ma_SpControl
            // 
            this.Ma_SpControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_SpControl.CheckTextSearched = false;
            this.Ma_SpControl.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_SpControl.EmptyIsValid = true;
            this.Ma_SpControl.FieldDisplay = "Ten_Sp As Ma_SpName";
            this.Ma_SpControl.FieldName = string.Empty;
            this.Ma_SpControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_SpControl.FoundIsValid = true;
            this.Ma_SpControl.Location = new System.Drawing.Point(108, 211);
            this.Ma_SpControl.MaxLength = 32;
            this.Ma_SpControl.Name = "Ma_Sp";
            this.Ma_SpControl.OldValue = null;
            this.Ma_SpControl.Size = new System.Drawing.Size(100, 20);
            this.Ma_SpControl.TabIndex = 8;
            this.Ma_SpControl.TableName = "DM_DUTOAN";
            this.Ma_SpControl.TextDisplay = this.Ma_SpName;
            this.Ma_SpControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_SpControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_SpControl.Value = resources.GetObject("Ma_Sp.Value");
            // 
            // Ma_SpName
            // 
            this.Ma_SpName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Ma_SpName.BackColor = System.Drawing.SystemColors.Control;
            this.Ma_SpName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ma_SpName.CheckTextSearched = false;
            this.Ma_SpName.Enabled = false;
            this.Ma_SpName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_SpName.ForeColor = System.Drawing.Color.Blue;
            this.Ma_SpName.Location = new System.Drawing.Point(214, 215);
            this.Ma_SpName.Name = "Ma_SpName";
            this.Ma_SpName.OldValue = null;
            this.Ma_SpName.Size = new System.Drawing.Size(512, 13);
            this.Ma_SpName.TabIndex = 79;
            this.Ma_SpName.UserTextLength = EZInstance.TextControlLength.None;
            this.Ma_SpName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ma_SpName.Value = resources.GetObject("Ma_SpName.Value");
            // 
            // labelControl1113
            // 
            this.labelControl1113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1113.Location = new System.Drawing.Point(12, 239);
            this.labelControl1113.Name = "labelControl1113";
            this.labelControl1113.Size = new System.Drawing.Size(88, 28);
            this.labelControl1113.TabIndex = 78;
            this.labelControl1113.Text = "NN nhận hàng";
            this.labelControl1113.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1113.TextStringID = 504;
            // 
            // Ma_YtControl
            // 
            this.Ma_YtControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_YtControl.CheckTextSearched = false;
            this.Ma_YtControl.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_YtControl.EmptyIsValid = true;
            this.Ma_YtControl.FieldDisplay = "Ten_Bp As Ma_YtName";
            this.Ma_YtControl.FieldName = string.Empty;
            this.Ma_YtControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_YtControl.FoundIsValid = true;
            this.Ma_YtControl.Location = new System.Drawing.Point(108, 243);
            this.Ma_YtControl.MaxLength = 32;
            this.Ma_YtControl.Name = "Ma_Yt";
            this.Ma_YtControl.OldValue = null;
            this.Ma_YtControl.Size = new System.Drawing.Size(100, 20);
            this.Ma_YtControl.TabIndex = 9;
            this.Ma_YtControl.TableName = "DM_BOPHAN";
            this.Ma_YtControl.TextDisplay = this.Ma_YtName;
            this.Ma_YtControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_YtControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_YtControl.Value = resources.GetObject("Ma_Yt.Value");
            // 
            // Ma_YtName
            // 
            this.Ma_YtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Ma_YtName.BackColor = System.Drawing.SystemColors.Control;
            this.Ma_YtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ma_YtName.CheckTextSearched = false;
            this.Ma_YtName.Enabled = false;
            this.Ma_YtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_YtName.ForeColor = System.Drawing.Color.Blue;
            this.Ma_YtName.Location = new System.Drawing.Point(214, 247);
            this.Ma_YtName.Name = "Ma_YtName";
            this.Ma_YtName.OldValue = null;
            this.Ma_YtName.Size = new System.Drawing.Size(512, 13);
            this.Ma_YtName.TabIndex = 79;
            this.Ma_YtName.UserTextLength = EZInstance.TextControlLength.None;
            this.Ma_YtName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ma_YtName.Value = resources.GetObject("Ma_YtName.Value");
            // 
            // FormCTTPFilter
            // 
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(738, 520);
            this.Controls.Add(this.Ma_VtName);
            this.Controls.Add(this.Ma_VtControl);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.Ma_NnName);
            this.Controls.Add(this.Ma_YCName);
            this.Controls.Add(this.Ma_YtName);
            this.Controls.Add(this.Ma_SpName);
            this.Controls.Add(this.Ma_HdName);
            this.Controls.Add(this.Ma_BpName);
            this.Controls.Add(this.Ma_NnControl);
            this.Controls.Add(this.Ma_YCControl);
            this.Controls.Add(this.Ma_YtControl);
            this.Controls.Add(this.Ma_SpControl);
            this.Controls.Add(this.Ma_HdControl);
            this.Controls.Add(this.Ma_BpControl);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.Ma_Loai3Control);
            this.Controls.Add(this.labelControl1113);
            this.Controls.Add(this.Ma_Loai2Control);
            this.Controls.Add(this.labelControl2313);
            this.Controls.Add(this.Ma_Loai1Control);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.So_Ct2Control);
            this.Controls.Add(this.Ghi_ChuControl);
            this.Controls.Add(this.Dien_GiaiControl);
            this.Controls.Add(this.So_Ct1Control);
            this.Controls.Add(this.Ngay_Ct2Control);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.Ngay_Ct1Control);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LockedGBox);
            this.Controls.Add(this.PostedGBox);
            this.Controls.Add(this.FilterUserGBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTTPFilter";
            this.Text = "Lọc chứng từ tạm ứng";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.FilterUserGBox, 0);
            this.Controls.SetChildIndex(this.PostedGBox, 0);
            this.Controls.SetChildIndex(this.LockedGBox, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.Ngay_Ct1Control, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.Ngay_Ct2Control, 0);
            this.Controls.SetChildIndex(this.So_Ct1Control, 0);
            this.Controls.SetChildIndex(this.Dien_GiaiControl, 0);
            this.Controls.SetChildIndex(this.Ghi_ChuControl, 0);
            this.Controls.SetChildIndex(this.So_Ct2Control, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.Ma_Loai1Control, 0);
            this.Controls.SetChildIndex(this.labelControl2313, 0);
            this.Controls.SetChildIndex(this.Ma_Loai2Control, 0);
            this.Controls.SetChildIndex(this.labelControl1113, 0);
            this.Controls.SetChildIndex(this.Ma_Loai3Control, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.Ma_BpControl, 0);
            this.Controls.SetChildIndex(this.Ma_HdControl, 0);
            this.Controls.SetChildIndex(this.Ma_SpControl, 0);
            this.Controls.SetChildIndex(this.Ma_YtControl, 0);
            this.Controls.SetChildIndex(this.Ma_YCControl, 0);
            this.Controls.SetChildIndex(this.Ma_NnControl, 0);
            this.Controls.SetChildIndex(this.Ma_BpName, 0);
            this.Controls.SetChildIndex(this.Ma_HdName, 0);
            this.Controls.SetChildIndex(this.Ma_SpName, 0);
            this.Controls.SetChildIndex(this.Ma_YtName, 0);
            this.Controls.SetChildIndex(this.Ma_YCName, 0);
            this.Controls.SetChildIndex(this.Ma_NnName, 0);
            this.Controls.SetChildIndex(this.OkBtn, 0);
            this.Controls.SetChildIndex(this.CancelBtn, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.Ma_VtControl, 0);
            this.Controls.SetChildIndex(this.Ma_VtName, 0);
            this.FilterUserGBox.ResumeLayout(false);
            this.FilterUserGBox.PerformLayout();
            this.LockedGBox.ResumeLayout(false);
            this.LockedGBox.PerformLayout();
            this.PostedGBox.ResumeLayout(false);
            this.PostedGBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Properties

        public bool CheckAccepted
        {
            get
            {
                return this.CheckAcceptedField;
            }
            set
            {
                this.CheckAcceptedField = value;
            }
        }

        /// <summary>
        /// Reading this has a side effect: a non-empty date is written to
        /// EZInstance.StartWorkingDate before it is returned. An empty box returns DBNull and
        /// leaves the shared date unchanged. Any non-DBNull control value is cast straight to
        /// DateTime.
        /// </summary>
        public object Ngay_Ct1
        {
            get
            {
                if (this.Ngay_Ct1Control.Value != System.DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)this.Ngay_Ct1Control.Value;
                    return EZInstance.StartWorkingDate;
                }

                return System.DBNull.Value;
            }
            // Null or DBNull is replaced with the current shared start date, so this setter never
            // leaves the box empty. Clearing it needs direct access to the control.
            set
            {
                if ((value == System.DBNull.Value) || (value == null))
                {
                    value = EZInstance.StartWorkingDate;
                }

                this.Ngay_Ct1Control.Value = value;
            }
        }

        /// <summary>
        /// Same pattern as Ngay_Ct1, but it reads and writes EZInstance.EndWorkingDate.
        /// </summary>
        public object Ngay_Ct2
        {
            get
            {
                if (this.Ngay_Ct2Control.Value != System.DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)this.Ngay_Ct2Control.Value;
                    return EZInstance.EndWorkingDate;
                }

                return System.DBNull.Value;
            }
            set
            {
                if ((value == System.DBNull.Value) || (value == null))
                {
                    value = EZInstance.EndWorkingDate;
                }

                this.Ngay_Ct2Control.Value = value;
            }
        }

        /// <summary>
        /// Plain pass-through. The control upper-cases input, trims the right side and caps it at
        /// 20 characters, so callers read back the normalised text.
        /// </summary>
        public object So_Ct1
        {
            get
            {
                return this.So_Ct1Control.Value;
            }
            set
            {
                this.So_Ct1Control.Value = value;
            }
        }

        public object So_Ct2
        {
            get
            {
                return this.So_Ct2Control.Value;
            }
            set
            {
                this.So_Ct2Control.Value = value;
            }
        }

        /// <summary>
        /// Plain pass-through to the lookup. EmptyIsValid lets the user leave it blank, and the
        /// caller receives whatever empty Value the control produces.
        /// </summary>
        public object Ma_Bp
        {
            get
            {
                return this.Ma_BpControl.Value;
            }
            set
            {
                this.Ma_BpControl.Value = value;
            }
        }

        public object Ma_Hd
        {
            get
            {
                return this.Ma_HdControl.Value;
            }
            set
            {
                this.Ma_HdControl.Value = value;
            }
        }

        public object Ma_YC
        {
            get
            {
                return this.Ma_YCControl.Value;
            }
            set
            {
                this.Ma_YCControl.Value = value;
            }
        }

        /// <summary>
        /// Backed by Ma_NnControl, so the property name differs in case from the control and
        /// resource key "Ma_Nn".
        /// </summary>
        public object Ma_NN
        {
            get
            {
                return this.Ma_NnControl.Value;
            }
            set
            {
                this.Ma_NnControl.Value = value;
            }
        }

        public object Ma_Sp
        {
            get
            {
                return this.Ma_SpControl.Value;
            }
            set
            {
                this.Ma_SpControl.Value = value;
            }
        }

        public object Ma_Yt
        {
            get
            {
                return this.Ma_YtControl.Value;
            }
            set
            {
                this.Ma_YtControl.Value = value;
            }
        }

        public object Ma_Vt
        {
            get
            {
                return this.Ma_VtControl.Value;
            }
            set
            {
                this.Ma_VtControl.Value = value;
            }
        }

        public object Dien_Giai
        {
            get
            {
                return this.Dien_GiaiControl.Value;
            }
            set
            {
                this.Dien_GiaiControl.Value = value;
            }
        }

        public object Ghi_Chu
        {
            get
            {
                return this.Ghi_ChuControl.Value;
            }
            set
            {
                this.Ghi_ChuControl.Value = value;
            }
        }

        /// <summary>
        /// Ma_Loai1 to Ma_Loai3 all search DM_LOAIND. They differ only by FirstFilter "Loai = 1",
        /// "Loai = 2" and "Loai = 3", so each box offers one category level.
        /// </summary>
        public object Ma_Loai1
        {
            get
            {
                return this.Ma_Loai1Control.Value;
            }
            set
            {
                this.Ma_Loai1Control.Value = value;
            }
        }

        public object Ma_Loai2
        {
            get
            {
                return this.Ma_Loai2Control.Value;
            }
            set
            {
                this.Ma_Loai2Control.Value = value;
            }
        }

        public object Ma_Loai3
        {
            get
            {
                return this.Ma_Loai3Control.Value;
            }
            set
            {
                this.Ma_Loai3Control.Value = value;
            }
        }

        /// <summary>
        /// Returns the integer Value of the option group. The mapping from radio button to number
        /// belongs to GBoxControl, so callers must match that mapping rather than the radio
        /// captions.
        /// </summary>
        public int FilterByUser
        {
            get
            {
                return this.FilterUserGBox.Value;
            }
            set
            {
                this.FilterUserGBox.Value = value;
            }
        }

        public int Posted
        {
            get
            {
                return this.PostedGBox.Value;
            }
            set
            {
                this.PostedGBox.Value = value;
            }
        }

        public int Locked
        {
            get
            {
                return this.LockedGBox.Value;
            }
            set
            {
                this.LockedGBox.Value = value;
            }
        }
        #endregion

        /// <summary>
        /// Ctrl+Enter accepts from any focused control, taking the same path as the OK button.
        /// Returning true stops the key from also reaching the focused control. Every other key
        /// goes to the base class, which handles Escape through CancelButton.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.OkBtn_Click();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// The click handler only forwards to the parameterless overload, so the mouse and keyboard
        /// share one accept path.
        /// </summary>
        private void OkBtn_Click(object sender, EventArgs e)
        {
            this.OkBtn_Click();
        }

        /// <summary>
        /// The flag is set before Close so it is already true when the caller resumes after the
        /// dialog. OkBtn has no DialogResult, so callers must test CheckAccepted rather than the
        /// dialog result.
        /// </summary>
        private void OkBtn_Click()
        {
            this.CheckAccepted = true;
            this.Close();
        }

        /// <summary>
        /// Leaves CheckAccepted as it was. CancelBtn also carries DialogResult.Cancel and is the
        /// form's CancelButton, so Escape takes this same cancel route.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
