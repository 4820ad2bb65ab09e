/*
 * Defines a modal filter dialog for the inventory transaction list. The user enters a date range,
 * a voucher-number range, customer, warehouse and item codes, description and note text, three
 * type codes and three option groups. Callers read the public properties after the form closes,
 * and should check CheckAccepted first, since only the OK path sets it. Reading the two date
 * properties also writes into the shared EZInstance working dates, so it changes state that other
 * code sees.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public class FormCTKHOFilter : FormControl
    {
        #region ===== KHAI BÁO =====
        private System.ComponentModel.IContainer components;
        private LabelControl lblNgay_Ct1;
        private TextDate txtNgay_Ct1;
        private LabelControl lblNgay_Ct2;
        private TextDate txtNgay_Ct2;
        private TextControl txtSo_Ct1;
        private TextControl txtSo_Ct2;
        private LabelControl lblSo_Ct1;
        private LabelControl lblSo_Ct2;
        private GBoxControl fraFilterByUser;
        private RdioControl optFilterByUser;
        private RdioControl optNoFilterByUser;
        private GBoxControl fraLocked;
        private RdioControl optLocked;
        private RdioControl optNotLocked;
        private RdioControl optBothLockOptions;
        private GBoxControl fraPosted;
        private RdioControl optPostedBoth;
        private RdioControl optPosted;
        private RdioControl optNotPosted;
        private RdioControl optPostedRecalled;
        private LabelControl lblMa_Dt;
        private TextSearch txtMa_Dt;
        private TextControl txtMa_Dt_Name;
        private LabelControl lblMa_Kho;
        private TextSearch txtMa_Kho;
        private TextControl txtMa_Kho_Name;
        private LabelControl lblDien_Giai;
        private TextControl txtDien_Giai;
        private LabelControl lblGhi_Chu;
        private TextControl txtGhi_Chu;
        private LabelControl lblMa_Loai;
        private TextSearch txtMa_Loai1;
        private TextSearch TxtMa_Loai2;
        private TextSearch txtMa_Loai3;
        private BtnControl btnOK;
        private BtnControl btnCancel;
        private TextControl txtMa_Vt_Name;
        private TextSearch txtMa_Vt;
        private LabelControl lblMa_Vt;

        /// <summary>
        /// Stays false unless OK runs from the button or the Ctrl+Enter shortcut. Closing by
        /// Cancel, Escape or the window's close box leaves it false, which lets callers tell a
        /// confirmed filter from an aborted one.
        /// </summary>
        private bool _CheckAccepted = false;
        #endregion

        #region ===== CONSTRUCTOR =====
        public FormCTKHOFilter()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and positions the controls. Each TextSearch that has a TextDisplay is paired with
        /// the disabled blue name box to its right. The three type-code boxes share the MALOAI
        /// table but each has its own FirstFilter.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTKHOFilter));
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.fraFilterByUser = new RALNOBEX.Controls.GBoxControl();
            this.optFilterByUser = new RALNOBEX.Controls.RdioControl();
            this.optNoFilterByUser = new RALNOBEX.Controls.RdioControl();
            this.fraLocked = new RALNOBEX.Controls.GBoxControl();
            this.optLocked = new RALNOBEX.Controls.RdioControl();
            this.optNotLocked = new RALNOBEX.Controls.RdioControl();
            this.optBothLockOptions = new RALNOBEX.Controls.RdioControl();
            this.fraPosted = new RALNOBEX.Controls.GBoxControl();
            this.optPostedBoth = new RALNOBEX.Controls.RdioControl();
            this.optPosted = new RALNOBEX.Controls.RdioControl();
            this.optNotPosted = new RALNOBEX.Controls.RdioControl();
            this.optPostedRecalled = new RALNOBEX.Controls.RdioControl();
            this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Dt_Name = new RALNOBEX.Controls.TextControl();
            this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Kho_Name = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.lblGhi_Chu = new RALNOBEX.Controls.LabelControl();
            this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
            this.lblMa_Loai = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai1 = new RALNOBEX.Controls.TextSearch();
            this.TxtMa_Loai2 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai3 = new RALNOBEX.Controls.TextSearch();
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.txtMa_Vt_Name = new RALNOBEX.Controls.TextControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.fraFilterByUser.SuspendLayout();
            this.fraLocked.SuspendLayout();
            this.fraPosted.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextBoxValidation
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 15);
            this.lblNgay_Ct1.Name = "lblNgay_Ct1";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(88, 28);
            this.lblNgay_Ct1.TabIndex = 0;
            this.lblNgay_Ct1.Text = "Từ ngày";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(108, 19);
            this.txtNgay_Ct1.Mask = "00/00/0000";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = ((object)(resources.GetObject("txtNgay_Ct1.Value")));
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(222, 15);
            this.lblNgay_Ct2.Name = "lblNgay_Ct2";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(88, 28);
            this.lblNgay_Ct2.TabIndex = 0;
            this.lblNgay_Ct2.Text = "Đến ngày";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(316, 19);
            this.txtNgay_Ct2.Mask = "00/00/0000";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = ((object)(resources.GetObject("txtNgay_Ct2.Value")));
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSo_Ct1.Location = new System.Drawing.Point(108, 51);
            this.txtSo_Ct1.MaxLength = 20;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 2;
            this.txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtSo_Ct1.Value = ((object)(resources.GetObject("txtSo_Ct1.Value")));
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSo_Ct2.Location = new System.Drawing.Point(316, 51);
            this.txtSo_Ct2.MaxLength = 20;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 3;
            this.txtSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtSo_Ct2.Value = ((object)(resources.GetObject("txtSo_Ct2.Value")));
            // 
            // lblSo_Ct1
            // 
            this.lblSo_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Ct1.Location = new System.Drawing.Point(12, 47);
            this.lblSo_Ct1.Name = "lblSo_Ct1";
            this.lblSo_Ct1.Size = new System.Drawing.Size(88, 28);
            this.lblSo_Ct1.TabIndex = 0;
            this.lblSo_Ct1.Text = "Từ số";
            this.lblSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Ct1.TextStringID = 341;
            // 
            // lblSo_Ct2
            // 
            this.lblSo_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Ct2.Location = new System.Drawing.Point(222, 47);
            this.lblSo_Ct2.Name = "lblSo_Ct2";
            this.lblSo_Ct2.Size = new System.Drawing.Size(88, 28);
            this.lblSo_Ct2.TabIndex = 0;
            this.lblSo_Ct2.Text = "Đến số";
            this.lblSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Ct2.TextStringID = 342;
            // 
            // fraFilterByUser
            // 
            this.fraFilterByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fraFilterByUser.Controls.Add(this.optFilterByUser);
            this.fraFilterByUser.Controls.Add(this.optNoFilterByUser);
            this.fraFilterByUser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fraFilterByUser.Location = new System.Drawing.Point(15, 280);
            this.fraFilterByUser.Name = "fraFilterByUser";
            this.fraFilterByUser.OptionBox = true;
            this.fraFilterByUser.Size = new System.Drawing.Size(204, 67);
            this.fraFilterByUser.TabIndex = 14;
            this.fraFilterByUser.TabStop = false;
            this.fraFilterByUser.Text = "Nhân viên nhập liệu";
            this.fraFilterByUser.TextStringID = 346;
            // 
            // optFilterByUser
            // 
            this.optFilterByUser.AutoSize = true;
            this.optFilterByUser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optFilterByUser.Location = new System.Drawing.Point(106, 19);
            this.optFilterByUser.Name = "optFilterByUser";
            this.optFilterByUser.Size = new System.Drawing.Size(38, 18);
            this.optFilterByUser.TabIndex = 1;
            this.optFilterByUser.TabStop = true;
            this.optFilterByUser.Text = "Của";
            this.optFilterByUser.TextStringID = 347;
            this.optFilterByUser.UseVisualStyleBackColor = true;
            // 
            // optNoFilterByUser
            // 
            this.optNoFilterByUser.AutoSize = true;
            this.optNoFilterByUser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optNoFilterByUser.Location = new System.Drawing.Point(6, 19);
            this.optNoFilterByUser.Name = "optNoFilterByUser";
            this.optNoFilterByUser.Size = new System.Drawing.Size(56, 18);
            this.optNoFilterByUser.TabIndex = 0;
            this.optNoFilterByUser.TabStop = true;
            this.optNoFilterByUser.Text = "Tất cả";
            this.optNoFilterByUser.TextStringID = 348;
            this.optNoFilterByUser.UseVisualStyleBackColor = true;
            // 
            // fraLocked
            // 
            this.fraLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fraLocked.Controls.Add(this.optLocked);
            this.fraLocked.Controls.Add(this.optNotLocked);
            this.fraLocked.Controls.Add(this.optBothLockOptions);
            this.fraLocked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fraLocked.Location = new System.Drawing.Point(468, 280);
            this.fraLocked.Name = "fraLocked";
            this.fraLocked.OptionBox = true;
            this.fraLocked.Size = new System.Drawing.Size(204, 67);
            this.fraLocked.TabIndex = 16;
            this.fraLocked.TabStop = false;
            this.fraLocked.Text = "Bị khóa sổ";
            this.fraLocked.TextStringID = 263;
            // 
            // optLocked
            // 
            this.optLocked.AutoSize = true;
            this.optLocked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optLocked.Location = new System.Drawing.Point(6, 18);
            this.optLocked.Name = "optLocked";
            this.optLocked.Size = new System.Drawing.Size(40, 18);
            this.optLocked.TabIndex = 0;
            this.optLocked.TabStop = true;
            this.optLocked.Text = "Có";
            this.optLocked.TextStringID = 264;
            this.optLocked.UseVisualStyleBackColor = true;
            // 
            // optNotLocked
            // 
            this.optNotLocked.AutoSize = true;
            this.optNotLocked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optNotLocked.Location = new System.Drawing.Point(6, 43);
            this.optNotLocked.Name = "optNotLocked";
            this.optNotLocked.Size = new System.Drawing.Size(50, 18);
            this.optNotLocked.TabIndex = 1;
            this.optNotLocked.TabStop = true;
            this.optNotLocked.Text = "Không";
            this.optNotLocked.TextStringID = 263;
            this.optNotLocked.UseVisualStyleBackColor = true;
            // 
            // optBothLockOptions
            // 
            this.optBothLockOptions.AutoSize = true;
            this.optBothLockOptions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optBothLockOptions.Location = new System.Drawing.Point(106, 43);
            this.optBothLockOptions.Name = "optBothLockOptions";
            this.optBothLockOptions.Size = new System.Drawing.Size(55, 18);
            this.optBothLockOptions.TabIndex = 2;
            this.optBothLockOptions.TabStop = true;
            this.optBothLockOptions.Text = "Cả hai";
            this.optBothLockOptions.TextStringID = 350;
            this.optBothLockOptions.UseVisualStyleBackColor = true;
            // 
            // fraPosted
            // 
            this.fraPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.fraPosted.Controls.Add(this.optPostedBoth);
            this.fraPosted.Controls.Add(this.optPosted);
            this.fraPosted.Controls.Add(this.optNotPosted);
            this.fraPosted.Controls.Add(this.optPostedRecalled);
            this.fraPosted.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fraPosted.Location = new System.Drawing.Point(240, 280);
            this.fraPosted.Name = "fraPosted";
            this.fraPosted.OptionBox = true;
            this.fraPosted.Size = new System.Drawing.Size(204, 67);
            this.fraPosted.TabIndex = 15;
            this.fraPosted.TabStop = false;
            this.fraPosted.Text = "Tình trạng ghi sổ";
            this.fraPosted.TextStringID = 349;
            // 
            // optPostedBoth
            // 
            this.optPostedBoth.AutoSize = true;
            this.optPostedBoth.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optPostedBoth.Location = new System.Drawing.Point(6, 19);
            this.optPostedBoth.Name = "optPostedBoth";
            this.optPostedBoth.Size = new System.Drawing.Size(44, 18);
            this.optPostedBoth.TabIndex = 0;
            this.optPostedBoth.TabStop = true;
            this.optPostedBoth.Text = "Tất cả";
            this.optPostedBoth.TextStringID = 265;
            this.optPostedBoth.UseVisualStyleBackColor = true;
            // 
            // optPosted
            // 
            this.optPosted.AutoSize = true;
            this.optPosted.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optPosted.Location = new System.Drawing.Point(106, 19);
            this.optPosted.Name = "optPosted";
            this.optPosted.Size = new System.Drawing.Size(53, 18);
            this.optPosted.TabIndex = 2;
            this.optPosted.TabStop = true;
            this.optPosted.Text = "Đã ghi";
            this.optPosted.TextStringID = 267;
            this.optPosted.UseVisualStyleBackColor = true;
            // 
            // optNotPosted
            // 
            this.optNotPosted.AutoSize = true;
            this.optNotPosted.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optNotPosted.Location = new System.Drawing.Point(6, 43);
            this.optNotPosted.Name = "optNotPosted";
            this.optNotPosted.Size = new System.Drawing.Size(55, 18);
            this.optNotPosted.TabIndex = 1;
            this.optNotPosted.TabStop = true;
            this.optNotPosted.Text = "Chưa ghi";
            this.optNotPosted.TextStringID = 266;
            this.optNotPosted.UseVisualStyleBackColor = true;
            // 
            // optPostedRecalled
            // 
            this.optPostedRecalled.AutoSize = true;
            this.optPostedRecalled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optPostedRecalled.Location = new System.Drawing.Point(106, 43);
            this.optPostedRecalled.Name = "optPostedRecalled";
            this.optPostedRecalled.Size = new System.Drawing.Size(55, 18);
            this.optPostedRecalled.TabIndex = 3;
            this.optPostedRecalled.TabStop = true;
            this.optPostedRecalled.Text = "Cả hai";
            this.optPostedRecalled.TextStringID = 350;
            this.optPostedRecalled.UseVisualStyleBackColor = true;
            // 
            // lblMa_Dt
            // 
            this.lblMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 79);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Dt.TabIndex = 78;
            this.lblMa_Dt.Text = "Mã đối tượng";
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 325;
            // 
            // txtMa_Dt
            // 
            this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt.CheckTextSearched = false;
            this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt.EmptyIsValid = true;
            this.txtMa_Dt.FieldDisplay = "MA_DT";
            this.txtMa_Dt.FieldName = string.Empty;
            this.txtMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Dt.FoundIsValid = true;
            this.txtMa_Dt.Location = new System.Drawing.Point(108, 83);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = "txtMa_Dt";
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt.TabIndex = 6;
            this.txtMa_Dt.TableName = "DMKH";
            this.txtMa_Dt.TextDisplay = this.txtMa_Dt_Name;
            this.txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = ((object)(resources.GetObject("txtMa_Dt.Value")));
            // 
            // txtMa_Dt_Name
            // 
            this.txtMa_Dt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Dt_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Dt_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Dt_Name.CheckTextSearched = false;
            this.txtMa_Dt_Name.Enabled = false;
            this.txtMa_Dt_Name.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Dt_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Dt_Name.Location = new System.Drawing.Point(214, 87);
            this.txtMa_Dt_Name.Name = "txtMa_Dt_Name";
            this.txtMa_Dt_Name.OldValue = null;
            this.txtMa_Dt_Name.Size = new System.Drawing.Size(458, 13);
            this.txtMa_Dt_Name.TabIndex = 79;
            this.txtMa_Dt_Name.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Dt_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Dt_Name.Value = ((object)(resources.GetObject("txtMa_Dt_Name.Value")));
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Kho.Location = new System.Drawing.Point(12, 111);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Kho.TabIndex = 78;
            this.lblMa_Kho.Text = "Mã kho";
            this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 419;
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.CheckTextSearched = false;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.EmptyIsValid = true;
            this.txtMa_Kho.FieldDisplay = "MA_KHO";
            this.txtMa_Kho.FieldName = string.Empty;
            this.txtMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Kho.FoundIsValid = true;
            this.txtMa_Kho.Location = new System.Drawing.Point(108, 115);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kho.TabIndex = 7;
            this.txtMa_Kho.TableName = "DMKHO";
            this.txtMa_Kho.TextDisplay = this.txtMa_Kho_Name;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = ((object)(resources.GetObject("txtMa_Kho.Value")));
            // 
            // txtMa_Kho_Name
            // 
            this.txtMa_Kho_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Kho_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Kho_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Kho_Name.CheckTextSearched = false;
            this.txtMa_Kho_Name.Enabled = false;
            this.txtMa_Kho_Name.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Kho_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Kho_Name.Location = new System.Drawing.Point(214, 119);
            this.txtMa_Kho_Name.Name = "txtMa_Kho_Name";
            this.txtMa_Kho_Name.OldValue = null;
            this.txtMa_Kho_Name.Size = new System.Drawing.Size(458, 13);
            this.txtMa_Kho_Name.TabIndex = 79;
            this.txtMa_Kho_Name.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Kho_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Kho_Name.Value = ((object)(resources.GetObject("txtMa_Kho_Name.Value")));
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 175);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(88, 28);
            this.lblDien_Giai.TabIndex = 0;
            this.lblDien_Giai.Text = "Diễn giải";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 345;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(108, 179);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(564, 20);
            this.txtDien_Giai.TabIndex = 9;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
            // 
            // lblGhi_Chu
            // 
            this.lblGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGhi_Chu.Location = new System.Drawing.Point(12, 207);
            this.lblGhi_Chu.Name = "lblGhi_Chu";
            this.lblGhi_Chu.Size = new System.Drawing.Size(88, 28);
            this.lblGhi_Chu.TabIndex = 0;
            this.lblGhi_Chu.Text = "Ghi chú";
            this.lblGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGhi_Chu.TextStringID = 330;
            // 
            // txtGhi_Chu
            // 
            this.txtGhi_Chu.CheckTextSearched = false;
            this.txtGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGhi_Chu.Location = new System.Drawing.Point(108, 211);
            this.txtGhi_Chu.MaxLength = 254;
            this.txtGhi_Chu.Name = "txtGhi_Chu";
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new System.Drawing.Size(564, 20);
            this.txtGhi_Chu.TabIndex = 10;
            this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.None;
            this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtGhi_Chu.Value = ((object)(resources.GetObject("txtGhi_Chu.Value")));
            // 
            // lblMa_Loai
            // 
            this.lblMa_Loai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Loai.Location = new System.Drawing.Point(12, 239);
            this.lblMa_Loai.Name = "lblMa_Loai";
            this.lblMa_Loai.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Loai.TabIndex = 78;
            this.lblMa_Loai.Text = "Mã loại";
            this.lblMa_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Loai.TextStringID = 271;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai1.CheckTextSearched = false;
            this.txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai1.EmptyIsValid = true;
            this.txtMa_Loai1.FieldName = string.Empty;
            this.txtMa_Loai1.FirstFilter = "LOAI=\'D\'";
            this.txtMa_Loai1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai1.FoundIsValid = true;
            this.txtMa_Loai1.Location = new System.Drawing.Point(108, 243);
            this.txtMa_Loai1.MaxLength = 32;
            this.txtMa_Loai1.Name = "txtMa_Loai1";
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.Size = new System.Drawing.Size(187, 20);
            this.txtMa_Loai1.TabIndex = 11;
            this.txtMa_Loai1.TableName = "MALOAI";
            this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = ((object)(resources.GetObject("txtMa_Loai1.Value")));
            // 
            // TxtMa_Loai2
            // 
            this.TxtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtMa_Loai2.CheckTextSearched = false;
            this.TxtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtMa_Loai2.EmptyIsValid = true;
            this.TxtMa_Loai2.FieldName = string.Empty;
            this.TxtMa_Loai2.FirstFilter = "LOAI=\'U\'";
            this.TxtMa_Loai2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TxtMa_Loai2.FoundIsValid = true;
            this.TxtMa_Loai2.Location = new System.Drawing.Point(296, 243);
            this.TxtMa_Loai2.MaxLength = 32;
            this.TxtMa_Loai2.Name = "TxtMa_Loai2";
            this.TxtMa_Loai2.OldValue = null;
            this.TxtMa_Loai2.Size = new System.Drawing.Size(188, 20);
            this.TxtMa_Loai2.TabIndex = 12;
            this.TxtMa_Loai2.TableName = "MALOAI";
            this.TxtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtMa_Loai2.Value = ((object)(resources.GetObject("TxtMa_Loai2.Value")));
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai3.CheckTextSearched = false;
            this.txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai3.EmptyIsValid = true;
            this.txtMa_Loai3.FieldName = string.Empty;
            this.txtMa_Loai3.FirstFilter = "LOAI=\'V\'";
            this.txtMa_Loai3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai3.FoundIsValid = true;
            this.txtMa_Loai3.Location = new System.Drawing.Point(485, 243);
            this.txtMa_Loai3.MaxLength = 32;
            this.txtMa_Loai3.Name = "txtMa_Loai3";
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.Size = new System.Drawing.Size(187, 20);
            this.txtMa_Loai3.TabIndex = 13;
            this.txtMa_Loai3.TableName = "MALOAI";
            this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = ((object)(resources.GetObject("txtMa_Loai3.Value")));
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(426, 357);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "Đồng ý";
            this.btnOK.TextStringID = 275;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(552, 357);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Thoát";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtMa_Vt_Name
            // 
            this.txtMa_Vt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Vt_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Vt_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Vt_Name.CheckTextSearched = false;
            this.txtMa_Vt_Name.Enabled = false;
            this.txtMa_Vt_Name.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Vt_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Vt_Name.Location = new System.Drawing.Point(214, 151);
            this.txtMa_Vt_Name.Name = "txtMa_Vt_Name";
            this.txtMa_Vt_Name.OldValue = null;
            this.txtMa_Vt_Name.Size = new System.Drawing.Size(458, 13);
            this.txtMa_Vt_Name.TabIndex = 92;
            this.txtMa_Vt_Name.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Vt_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Vt_Name.Value = ((object)(resources.GetObject("txtMa_Vt_Name.Value")));
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "MA_VT";
            this.txtMa_Vt.FieldName = string.Empty;
            this.txtMa_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(108, 147);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 8;
            this.txtMa_Vt.TableName = "DMVT";
            this.txtMa_Vt.TextDisplay = this.txtMa_Vt_Name;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = ((object)(resources.GetObject("txtMa_Vt.Value")));
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 143);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Vt.TabIndex = 91;
            this.lblMa_Vt.Text = "Mã hàng";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 344;
            // 
            // FormCTKHOFilter
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 392);
            this.Controls.Add(this.lblMa_Vt);
            this.Controls.Add(this.txtMa_Vt_Name);
            this.Controls.Add(this.txtMa_Vt);
            this.Controls.Add(this.lblMa_Kho);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtMa_Dt_Name);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtMa_Dt);
            this.Controls.Add(this.txtMa_Kho_Name);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Kho);
            this.Controls.Add(this.TxtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this.lblMa_Dt);
            this.Controls.Add(this.lblMa_Loai);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.lblGhi_Chu);
            this.Controls.Add(this.txtNgay_Ct2);
            this.Controls.Add(this.lblSo_Ct2);
            this.Controls.Add(this.lblNgay_Ct2);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.lblSo_Ct1);
            this.Controls.Add(this.lblNgay_Ct1);
            this.Controls.Add(this.txtNgay_Ct1);
            this.Controls.Add(this.fraPosted);
            this.Controls.Add(this.fraLocked);
            this.Controls.Add(this.fraFilterByUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTKHOFilter";
            this.Text = "Lọc danh sách phát sinh kho";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.fraFilterByUser, 0);
            this.Controls.SetChildIndex(this.fraLocked, 0);
            this.Controls.SetChildIndex(this.fraPosted, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct1, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct2, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.lblGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai, 0);
            this.Controls.SetChildIndex(this.lblMa_Dt, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.TxtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho_Name, 0);
            this.Controls.SetChildIndex(this.txtMa_Dt, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.txtMa_Dt_Name, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt_Name, 0);
            this.Controls.SetChildIndex(this.lblMa_Vt, 0);
            this.fraFilterByUser.ResumeLayout(false);
            this.fraFilterByUser.PerformLayout();
            this.fraLocked.ResumeLayout(false);
            this.fraLocked.PerformLayout();
            this.fraPosted.ResumeLayout(false);
            this.fraPosted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region ===== GET/SET =====
        public bool CheckAccepted
        {
            get { return _CheckAccepted; }
            set { _CheckAccepted = value; }
        }
        public object Ngay_Ct1
        {
            get
            {
                // Reading this property copies the entered start date into
                // EZInstance.StartWorkingDate as a side effect, so that date becomes the fallback
                // for later setters. A non-DBNull Value must be a DateTime, or the cast throws.
                if (txtNgay_Ct1.Value != DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
                    return EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                // Null or DBNull falls back to the shared start date, so a caller cannot leave the
                // box blank through this setter.
                if (value == DBNull.Value || value == null) value = EZInstance.StartWorkingDate;
                txtNgay_Ct1.Value = value;
            }
        }
        public object Ngay_Ct2
        {
            get
            {
                // Same pattern as Ngay_Ct1, but it stores into EZInstance.EndWorkingDate.
                if (txtNgay_Ct2.Value != DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
                    return EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                // Null or DBNull falls back to the shared end date.
                if (value == DBNull.Value || value == null) value = EZInstance.EndWorkingDate;
                txtNgay_Ct2.Value = value;
            }
        }
        public object So_Ct1
        {
            get { return txtSo_Ct1.Value; }
            set { txtSo_Ct1.Value = value; }
        }
        public object So_Ct2
        {
            get { return txtSo_Ct2.Value; }
            set { txtSo_Ct2.Value = value; }
        }
        public object Ma_Dt
        {
            get { return txtMa_Dt.Value; }
            set { txtMa_Dt.Value = value; }
        }
        public object Ma_Kho
        {
            get { return txtMa_Kho.Value; }
            set { txtMa_Kho.Value = value; }
        }
        public object Ma_Vt
        {
            get { return txtMa_Vt.Value; }
            set { txtMa_Vt.Value = value; }
        }
        public object Dien_Giai
        {
            get { return txtDien_Giai.Value; }
            set { txtDien_Giai.Value = value; }
        }
        public object Ghi_Chu
        {
            get { return txtGhi_Chu.Value; }
            set { txtGhi_Chu.Value = value; }
        }
        public object Ma_Loai1
        {
            get { return txtMa_Loai1.Value; }
            set { txtMa_Loai1.Value = value; }
        }
        public object Ma_Loai2
        {
            get { return TxtMa_Loai2.Value; }
            set { TxtMa_Loai2.Value = value; }
        }
        public object Ma_Loai3
        {
            get { return txtMa_Loai3.Value; }
            set { txtMa_Loai3.Value = value; }
        }
        public int FilterByUser
        {
            // Passes the option group's selected value straight through as an int. Posted and
            // Locked work the same way on their own groups.
            get { return fraFilterByUser.Value; }
            set { fraFilterByUser.Value = value; }
        }
        public int Posted
        {
            get { return fraPosted.Value; }
            set { fraPosted.Value = value; }
        }
        public int Locked
        {
            get { return fraLocked.Value; }
            set { fraLocked.Value = value; }
        }
        #endregion

        #region ===== PROCESSKEYWORD =====
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // LButton|MButton|Back is 1|4|8 = 13, the Enter key code, so this test matches
            // Ctrl+Enter and accepts the dialog as if OK were clicked. Returning true stops any
            // further handling of the key.
            if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
            {
                btnOK_Click();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region ===== EVENT PROCSESS =====
        /// <summary>
        /// Shared by the button handler and the Ctrl+Enter shortcut. The flag is set before Close,
        /// so it is already true when the caller regains control.
        /// </summary>
        private void btnOK_Click()
        {
            CheckAccepted = true;
            this.Close();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            btnOK_Click();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching CheckAccepted, so it stays false.
            this.Close();
        }
        #endregion
    }
}
