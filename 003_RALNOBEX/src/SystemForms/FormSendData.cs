/*
 * A fixed-size export dialog. The user picks a date range, ticks dictionary and voucher entries
 * and several opening/closing data sets, and the choices are packed into one compressed file at a
 * chosen path. At construction both lists are filled from data-access tables and ticked from the
 * saved send/receive settings. Sending, by button or Ctrl+Enter, runs _SendCommand, which checks
 * the target path and the server, writes the choices back to settings, rebuilds a database backup
 * file and passes the SQL script from _InvoiceQuery to DBReceiveDataAccess.DataSend. A one-row XML
 * header and the backup file are then compressed to the chosen path, and both working files are
 * deleted.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Collections.Generic;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Properties;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Inherits from FormControl, which supplies TextValidateLastControl; InitializeComponent
    /// styles that control and moves it to the top of the z-order even though this class never
    /// declares it.
    /// </summary>
    public class FormSendData : FormControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Lists entries from the DmFile table; column 0 holds Ma_ds and column 1 holds Ma_dm, and
        /// _InvoiceQuery reads both by index.
        /// </summary>
        private LViewControl _LViewControlDictionary;
        /// <summary>
        /// Lists entries from the DmCt table; columns 0, 1 and 2 hold Ma_Ct, Ky_Hieu and Loai_Ct,
        /// and _InvoiceQuery reads them by those indexes.
        /// </summary>
        private LViewControl _LViewControlInvoice;
        private LabelControl _LabelControlLine;
        private LabelControl _LabelControlLine2;
        private LabelControl _LabelControlLine3;
        private BtnControl _BtnControlSend;
        private BtnControl _BtnControlCancel;
        private LabelControl _LabelControlAccountInventory;
        /// <summary>
        /// The three type-code boxes are hidden and disabled by the designer, yet they are loaded
        /// from settings and their text still feeds the MA_LOAI1..3 filters when the query is
        /// built.
        /// </summary>
        public TextSearch txtMa_Loai3;
        public TextSearch txtMa_Loai2;
        public TextSearch txtMa_Loai1;
        private LabelControl _LabelControlLine5;
        private TextDate _TextDateTo;
        private LabelControl _LabelControlTo;
        private TextDate _TextDateFrom;
        private LabelControl _LabelControlFrom;
        private ChkControl _ChkControlOpeningAccount;
        private ChkControl _ChkControlOpeningInventory;
        private ChkControl _ChkControlClosingConstruction;
        private ChkControl _ChkControlClosingProduct;
        private ChkControl _ChkControlProductAllocation;
        private ChkControl _ChkControlFixassetAllocation;
        private ColumnHeader _ColumnHeaderDictionary;
        private ColumnHeader _ColumnHeaderInvoice;
        private ChkControl _ChkControlProductNorm;
        private ChkControl _ChkControlOpeningWarehouse;
        private LabelControl _LabelControlLineIndentify;
        private LabelControl _LabelControlPath;
        /// <summary>
        /// Read-only box whose text is the export target path; it is filled only by the save dialog
        /// behind its button and must be non-empty before a send can go ahead.
        /// </summary>
        private TextControl _TextControlPath;
        /// <summary>
        /// Backing field for CheckAccepted; false until a send passes the path and server checks.
        /// </summary>
        private bool _Accepted = false;

        /// <summary>
        /// Builds the controls, replaces the designer's stored date values with the session's
        /// working period, then fills the lists at once.
        /// </summary>
        public FormSendData()
        {
            InitializeComponent();
            _TextDateFrom.Value = EZInstance.StartWorkingDate;
            _TextDateTo.Value = EZInstance.EndWorkingDate;
            // The load routine is called directly with null arguments instead of through the Load
            // event, so the lists and check boxes are already filled when the constructor returns;
            // the routine ignores both arguments.
            FormSendData_Load(null, null);
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose() and the container
        /// exists, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout for the dialog. The seven placeholder list items created here are
        /// discarded, because FormSendData_Load clears both lists before refilling them. The Send
        /// button is wired to BtnErrorClick and the path box's button to
        /// _TextControlPath_SearchFile. Each SetChildIndex(…, 0) call moves a control to the front,
        /// so the last one called ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new ListViewItem(EZInstance.GetTextString(-1));
            System.Windows.Forms.ListViewItem listViewItem2 = new ListViewItem(EZInstance.GetTextString(-2));
            System.Windows.Forms.ListViewItem listViewItem3 = new ListViewItem(EZInstance.GetTextString(-3));
            System.Windows.Forms.ListViewItem listViewItem4 = new ListViewItem(EZInstance.GetTextString(-4));
            System.Windows.Forms.ListViewItem listViewItem5 = new ListViewItem(EZInstance.GetTextString(-5));
            System.Windows.Forms.ListViewItem listViewItem6 = new ListViewItem(EZInstance.GetTextString(-6));
            System.Windows.Forms.ListViewItem listViewItem7 = new ListViewItem(EZInstance.GetTextString(-7));
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSendData));
            this._LViewControlDictionary = new RALNOBEX.Controls.LViewControl();
            this._ColumnHeaderDictionary = new System.Windows.Forms.ColumnHeader();
            this._LViewControlInvoice = new RALNOBEX.Controls.LViewControl();
            this._ColumnHeaderInvoice = new System.Windows.Forms.ColumnHeader();
            this._LabelControlLine = new RALNOBEX.Controls.LabelControl();
            this._LabelControlLine2 = new RALNOBEX.Controls.LabelControl();
            this._LabelControlLine3 = new RALNOBEX.Controls.LabelControl();
            this._BtnControlSend = new RALNOBEX.Controls.BtnControl();
            this._BtnControlCancel = new RALNOBEX.Controls.BtnControl();
            this._LabelControlAccountInventory = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai3 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai2 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai1 = new RALNOBEX.Controls.TextSearch();
            this._LabelControlLine5 = new RALNOBEX.Controls.LabelControl();
            this._TextDateTo = new RALNOBEX.Controls.TextDate();
            this._LabelControlTo = new RALNOBEX.Controls.LabelControl();
            this._TextDateFrom = new RALNOBEX.Controls.TextDate();
            this._LabelControlFrom = new RALNOBEX.Controls.LabelControl();
            this._ChkControlOpeningAccount = new RALNOBEX.Controls.ChkControl();
            this._ChkControlOpeningInventory = new RALNOBEX.Controls.ChkControl();
            this._ChkControlClosingConstruction = new RALNOBEX.Controls.ChkControl();
            this._ChkControlClosingProduct = new RALNOBEX.Controls.ChkControl();
            this._ChkControlProductAllocation = new RALNOBEX.Controls.ChkControl();
            this._ChkControlFixassetAllocation = new RALNOBEX.Controls.ChkControl();
            this._ChkControlProductNorm = new RALNOBEX.Controls.ChkControl();
            this._ChkControlOpeningWarehouse = new RALNOBEX.Controls.ChkControl();
            this._LabelControlLineIndentify = new RALNOBEX.Controls.LabelControl();
            this._LabelControlPath = new RALNOBEX.Controls.LabelControl();
            this._TextControlPath = new RALNOBEX.Controls.TextControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // _LViewControlDictionary
            // 
            this._LViewControlDictionary.CheckBoxes = true;
            this._LViewControlDictionary.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._ColumnHeaderDictionary});
            this._LViewControlDictionary.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._LViewControlDictionary.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            this._LViewControlDictionary.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this._LViewControlDictionary.Location = new System.Drawing.Point(12, 75);
            this._LViewControlDictionary.Name = "_LViewControlDictionary";
            this._LViewControlDictionary.Size = new System.Drawing.Size(256, 411);
            this._LViewControlDictionary.TabIndex = 2;
            this._LViewControlDictionary.UseCompatibleStateImageBehavior = false;
            this._LViewControlDictionary.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeaderDictionary
            // 
            this._ColumnHeaderDictionary.Width = 252;
            // 
            // _LViewControlInvoice
            // 
            this._LViewControlInvoice.CheckBoxes = true;
            this._LViewControlInvoice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._ColumnHeaderInvoice});
            this._LViewControlInvoice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._LViewControlInvoice.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem4.StateImageIndex = 0;
            listViewItem5.StateImageIndex = 0;
            listViewItem6.StateImageIndex = 0;
            listViewItem7.StateImageIndex = 0;
            this._LViewControlInvoice.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7});
            this._LViewControlInvoice.Location = new System.Drawing.Point(526, 75);
            this._LViewControlInvoice.Name = "_LViewControlInvoice";
            this._LViewControlInvoice.Size = new System.Drawing.Size(256, 411);
            this._LViewControlInvoice.TabIndex = 11;
            this._LViewControlInvoice.UseCompatibleStateImageBehavior = false;
            this._LViewControlInvoice.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeaderInvoice
            // 
            this._ColumnHeaderInvoice.Width = 252;
            // 
            // _LabelControlLine
            // 
            this._LabelControlLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._LabelControlLine.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._LabelControlLine.Location = new System.Drawing.Point(280, 63);
            this._LabelControlLine.Name = "_LabelControlLine";
            this._LabelControlLine.Size = new System.Drawing.Size(2, 435);
            this._LabelControlLine.TabIndex = 1;
            // 
            // _LabelControlLine2
            // 
            this._LabelControlLine2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._LabelControlLine2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._LabelControlLine2.Location = new System.Drawing.Point(0, 62);
            this._LabelControlLine2.Name = "_LabelControlLine2";
            this._LabelControlLine2.Size = new System.Drawing.Size(795, 2);
            this._LabelControlLine2.TabIndex = 2;
            // 
            // _LabelControlLine3
            // 
            this._LabelControlLine3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._LabelControlLine3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._LabelControlLine3.Location = new System.Drawing.Point(513, 63);
            this._LabelControlLine3.Name = "_LabelControlLine3";
            this._LabelControlLine3.Size = new System.Drawing.Size(2, 435);
            this._LabelControlLine3.TabIndex = 3;
            // 
            // _BtnControlSend
            // 
            this._BtnControlSend.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._BtnControlSend.Location = new System.Drawing.Point(530, 20);
            this._BtnControlSend.Name = "_BtnControlSend";
            this._BtnControlSend.Size = new System.Drawing.Size(120, 23);
            this._BtnControlSend.TabIndex = 17;
            this._BtnControlSend.Text = "&Gửi dữ liệu";
            this._BtnControlSend.UseVisualStyleBackColor = true;
            this._BtnControlSend.Click += new System.EventHandler(this.BtnErrorClick);
            // 
            // _BtnControlCancel
            // 
            this._BtnControlCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._BtnControlCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._BtnControlCancel.Location = new System.Drawing.Point(656, 20);
            this._BtnControlCancel.Name = "_BtnControlCancel";
            this._BtnControlCancel.Size = new System.Drawing.Size(120, 23);
            this._BtnControlCancel.TabIndex = 18;
            this._BtnControlCancel.Text = "&Thoát";
            this._BtnControlCancel.UseVisualStyleBackColor = true;
            this._BtnControlCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // _LabelControlAccountInventory
            // 
            this._LabelControlAccountInventory.AutoSize = true;
            this._LabelControlAccountInventory.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._LabelControlAccountInventory.Location = new System.Drawing.Point(12, 473);
            this._LabelControlAccountInventory.Name = "_LabelControlAccountInventory";
            this._LabelControlAccountInventory.Size = new System.Drawing.Size(50, 14);
            this._LabelControlAccountInventory.TabIndex = 5;
            this._LabelControlAccountInventory.Text = "Tài khoản";
            this._LabelControlAccountInventory.Visible = false;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai3.EmptyIsValid = true;
            this.txtMa_Loai3.Enabled = false;
            this.txtMa_Loai3.FieldName = "";
            this.txtMa_Loai3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai3.Location = new System.Drawing.Point(553, 470);
            this.txtMa_Loai3.MaxLength = 32;
            this.txtMa_Loai3.Name = "txtMa_Loai3";
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.Size = new System.Drawing.Size(229, 20);
            this.txtMa_Loai3.TabIndex = 14;
            this.txtMa_Loai3.TableName = "";
            this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = resources.GetObject("txtMa_Loai3.Value");
            this.txtMa_Loai3.Visible = false;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai2.EmptyIsValid = true;
            this.txtMa_Loai2.Enabled = false;
            this.txtMa_Loai2.FieldName = "";
            this.txtMa_Loai2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai2.Location = new System.Drawing.Point(321, 470);
            this.txtMa_Loai2.MaxLength = 32;
            this.txtMa_Loai2.Name = "txtMa_Loai2";
            this.txtMa_Loai2.OldValue = null;
            this.txtMa_Loai2.Size = new System.Drawing.Size(229, 20);
            this.txtMa_Loai2.TabIndex = 13;
            this.txtMa_Loai2.TableName = "";
            this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2.Value = resources.GetObject("txtMa_Loai2.Value");
            this.txtMa_Loai2.Visible = false;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai1.EmptyIsValid = true;
            this.txtMa_Loai1.Enabled = false;
            this.txtMa_Loai1.FieldName = "";
            this.txtMa_Loai1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai1.Location = new System.Drawing.Point(89, 470);
            this.txtMa_Loai1.MaxLength = 32;
            this.txtMa_Loai1.Name = "txtMa_Loai1";
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.Size = new System.Drawing.Size(229, 20);
            this.txtMa_Loai1.TabIndex = 12;
            this.txtMa_Loai1.TableName = "";
            this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = resources.GetObject("txtMa_Loai1.Value");
            this.txtMa_Loai1.Visible = false;
            // 
            // _LabelControlLine5
            // 
            this._LabelControlLine5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._LabelControlLine5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._LabelControlLine5.Location = new System.Drawing.Point(0, 462);
            this._LabelControlLine5.Name = "_LabelControlLine5";
            this._LabelControlLine5.Size = new System.Drawing.Size(795, 2);
            this._LabelControlLine5.TabIndex = 42;
            this._LabelControlLine5.Visible = false;
            // 
            // _TextDateTo
            // 
            this._TextDateTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._TextDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._TextDateTo.Location = new System.Drawing.Point(90, 33);
            this._TextDateTo.Mask = "99/99/9999";
            this._TextDateTo.Name = "_TextDateTo";
            this._TextDateTo.OldValue = null;
            this._TextDateTo.Size = new System.Drawing.Size(100, 20);
            this._TextDateTo.TabIndex = 1;
            this._TextDateTo.Value = resources.GetObject("_TextDateTo.Value");
            // 
            // _LabelControlTo
            // 
            this._LabelControlTo.AutoSize = true;
            this._LabelControlTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._LabelControlTo.Location = new System.Drawing.Point(14, 37);
            this._LabelControlTo.Name = "_LabelControlTo";
            this._LabelControlTo.Size = new System.Drawing.Size(54, 14);
            this._LabelControlTo.TabIndex = 101;
            this._LabelControlTo.Text = "Đến ngày";
            // 
            // _TextDateFrom
            // 
            this._TextDateFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._TextDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._TextDateFrom.Location = new System.Drawing.Point(90, 10);
            this._TextDateFrom.Mask = "99/99/9999";
            this._TextDateFrom.Name = "_TextDateFrom";
            this._TextDateFrom.OldValue = null;
            this._TextDateFrom.Size = new System.Drawing.Size(100, 20);
            this._TextDateFrom.TabIndex = 0;
            this._TextDateFrom.Value = resources.GetObject("_TextDateFrom.Value");
            // 
            // _LabelControlFrom
            // 
            this._LabelControlFrom.AutoSize = true;
            this._LabelControlFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._LabelControlFrom.Location = new System.Drawing.Point(14, 13);
            this._LabelControlFrom.Name = "_LabelControlFrom";
            this._LabelControlFrom.Size = new System.Drawing.Size(47, 14);
            this._LabelControlFrom.TabIndex = 102;
            this._LabelControlFrom.Text = "Từ ngày";
            // 
            // _ChkControlOpeningAccount
            // 
            this._ChkControlOpeningAccount.AutoSize = true;
            this._ChkControlOpeningAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._ChkControlOpeningAccount.Location = new System.Drawing.Point(288, 99);
            this._ChkControlOpeningAccount.Name = "_ChkControlOpeningAccount";
            this._ChkControlOpeningAccount.Size = new System.Drawing.Size(136, 18);
            this._ChkControlOpeningAccount.TabIndex = 4;
            this._ChkControlOpeningAccount.Text = "Tài khoản ban đầu";
            this._ChkControlOpeningAccount.UseVisualStyleBackColor = true;
            // 
            // _ChkControlOpeningInventory
            // 
            this._ChkControlOpeningInventory.AutoSize = true;
            this._ChkControlOpeningInventory.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._ChkControlOpeningInventory.Location = new System.Drawing.Point(288, 123);
            this._ChkControlOpeningInventory.Name = "_ChkControlOpeningInventory";
            this._ChkControlOpeningInventory.Size = new System.Drawing.Size(137, 18);
            this._ChkControlOpeningInventory.TabIndex = 5;
            this._ChkControlOpeningInventory.Text = "Tồn kho ban đầu";
            this._ChkControlOpeningInventory.UseVisualStyleBackColor = true;
            // 
            // _ChkControlClosingConstruction
            // 
            this._ChkControlClosingConstruction.AutoSize = true;
            this._ChkControlClosingConstruction.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._ChkControlClosingConstruction.Location = new System.Drawing.Point(288, 171);
            this._ChkControlClosingConstruction.Name = "_ChkControlClosingConstruction";
            this._ChkControlClosingConstruction.Size = new System.Drawing.Size(141, 18);
            this._ChkControlClosingConstruction.TabIndex = 7;
            this._ChkControlClosingConstruction.Text = "Cuối kỳ công trình";
            this._ChkControlClosingConstruction.UseVisualStyleBackColor = true;
            // 
            // _ChkControlClosingProduct
            // 
            this._ChkControlClosingProduct.AutoSize = true;
            this._ChkControlClosingProduct.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._ChkControlClosingProduct.Location = new System.Drawing.Point(288, 195);
            this._ChkControlClosingProduct.Name = "_ChkControlClosingProduct";
            this._ChkControlClosingProduct.Size = new System.Drawing.Size(142, 18);
            this._ChkControlClosingProduct.TabIndex = 8;
            this._ChkControlClosingProduct.Text = "Cuối kỳ thành phẩm";
            this._ChkControlClosingProduct.UseVisualStyleBackColor = true;
            // 
            // _ChkControlProductAllocation
            // 
            this._ChkControlProductAllocation.AutoSize = true;
            this._ChkControlProductAllocation.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._ChkControlProductAllocation.Location = new System.Drawing.Point(288, 219);
            this._ChkControlProductAllocation.Name = "_ChkControlProductAllocation";
            this._ChkControlProductAllocation.Size = new System.Drawing.Size(162, 18);
            this._ChkControlProductAllocation.TabIndex = 9;
            this._ChkControlProductAllocation.Text = "Phân bổ công trình/ngày";
            this._ChkControlProductAllocation.UseVisualStyleBackColor = true;
            // 
            // _ChkControlFixassetAllocation
            // 
            this._ChkControlFixassetAllocation.AutoSize = true;
            this._ChkControlFixassetAllocation.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._ChkControlFixassetAllocation.Location = new System.Drawing.Point(288, 243);
            this._ChkControlFixassetAllocation.Name = "_ChkControlFixassetAllocation";
            this._ChkControlFixassetAllocation.Size = new System.Drawing.Size(147, 18);
            this._ChkControlFixassetAllocation.TabIndex = 10;
            this._ChkControlFixassetAllocation.Text = "Phân bổ TSCĐ/ngày";
            this._ChkControlFixassetAllocation.UseVisualStyleBackColor = true;
            // 
            // _ChkControlProductNorm
            // 
            this._ChkControlProductNorm.AutoSize = true;
            this._ChkControlProductNorm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._ChkControlProductNorm.Location = new System.Drawing.Point(288, 75);
            this._ChkControlProductNorm.Name = "_ChkControlProductNorm";
            this._ChkControlProductNorm.Size = new System.Drawing.Size(122, 18);
            this._ChkControlProductNorm.TabIndex = 3;
            this._ChkControlProductNorm.Text = "Định mức sản phẩm";
            this._ChkControlProductNorm.UseVisualStyleBackColor = true;
            // 
            // _ChkControlOpeningWarehouse
            // 
            this._ChkControlOpeningWarehouse.AutoSize = true;
            this._ChkControlOpeningWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._ChkControlOpeningWarehouse.Location = new System.Drawing.Point(288, 147);
            this._ChkControlOpeningWarehouse.Name = "_ChkControlOpeningWarehouse";
            this._ChkControlOpeningWarehouse.Size = new System.Drawing.Size(167, 18);
            this._ChkControlOpeningWarehouse.TabIndex = 6;
            this._ChkControlOpeningWarehouse.Text = "Tồn đầu kỳ của kho";
            this._ChkControlOpeningWarehouse.UseVisualStyleBackColor = true;
            // 
            // _LabelControlLineIndentify
            // 
            this._LabelControlLineIndentify.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._LabelControlLineIndentify.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._LabelControlLineIndentify.Location = new System.Drawing.Point(0, 497);
            this._LabelControlLineIndentify.Name = "_LabelControlLineIndentify";
            this._LabelControlLineIndentify.Size = new System.Drawing.Size(795, 2);
            this._LabelControlLineIndentify.TabIndex = 103;
            // 
            // _LabelControlPath
            // 
            this._LabelControlPath.AutoSize = true;
            this._LabelControlPath.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._LabelControlPath.Location = new System.Drawing.Point(12, 509);
            this._LabelControlPath.Name = "_LabelControlPath";
            this._LabelControlPath.Size = new System.Drawing.Size(62, 14);
            this._LabelControlPath.TabIndex = 5;
            this._LabelControlPath.Text = "Lưu tại thư;";
            // 
            // _TextControlPath
            // 
            this._TextControlPath.ButtonIsShowed = true;
            this._TextControlPath.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._TextControlPath.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._TextControlPath.Location = new System.Drawing.Point(89, 506);
            this._TextControlPath.Name = "_TextControlPath";
            this._TextControlPath.OldValue = null;
            this._TextControlPath.ReadOnly = true;
            this._TextControlPath.Size = new System.Drawing.Size(693, 20);
            this._TextControlPath.TabIndex = 15;
            this._TextControlPath.Value = resources.GetObject("_TextControlPath.Value");
            this._TextControlPath.ButtonInTextboxClicked += new System.EventHandler(this._TextControlPath_SearchFile);
            // 
            // FormSendData
            // 
            this.CancelButton = this._BtnControlCancel;
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Controls.Add(this._TextControlPath);
            this.Controls.Add(this._LabelControlLineIndentify);
            this.Controls.Add(this._ChkControlFixassetAllocation);
            this.Controls.Add(this._ChkControlProductAllocation);
            this.Controls.Add(this._ChkControlClosingProduct);
            this.Controls.Add(this._ChkControlClosingConstruction);
            this.Controls.Add(this._ChkControlOpeningWarehouse);
            this.Controls.Add(this._ChkControlOpeningInventory);
            this.Controls.Add(this._ChkControlProductNorm);
            this.Controls.Add(this._ChkControlOpeningAccount);
            this.Controls.Add(this._TextDateTo);
            this.Controls.Add(this._LabelControlTo);
            this.Controls.Add(this._TextDateFrom);
            this.Controls.Add(this._LabelControlFrom);
            this.Controls.Add(this._LabelControlLine5);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this._LabelControlPath);
            this.Controls.Add(this._LabelControlAccountInventory);
            this.Controls.Add(this._BtnControlCancel);
            this.Controls.Add(this._BtnControlSend);
            this.Controls.Add(this._LabelControlLine3);
            this.Controls.Add(this._LabelControlLine);
            this.Controls.Add(this._LabelControlLine2);
            this.Controls.Add(this._LViewControlInvoice);
            this.Controls.Add(this._LViewControlDictionary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSendData";
            this.Text = "Xuất dữ liệu";
            this.Controls.SetChildIndex(this._LViewControlDictionary, 0);
            this.Controls.SetChildIndex(this._LViewControlInvoice, 0);
            this.Controls.SetChildIndex(this._LabelControlLine2, 0);
            this.Controls.SetChildIndex(this._LabelControlLine, 0);
            this.Controls.SetChildIndex(this._LabelControlLine3, 0);
            this.Controls.SetChildIndex(this._BtnControlSend, 0);
            this.Controls.SetChildIndex(this._BtnControlCancel, 0);
            this.Controls.SetChildIndex(this._LabelControlAccountInventory, 0);
            this.Controls.SetChildIndex(this._LabelControlPath, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this._LabelControlLine5, 0);
            this.Controls.SetChildIndex(this._LabelControlFrom, 0);
            this.Controls.SetChildIndex(this._TextDateFrom, 0);
            this.Controls.SetChildIndex(this._LabelControlTo, 0);
            this.Controls.SetChildIndex(this._TextDateTo, 0);
            this.Controls.SetChildIndex(this._ChkControlOpeningAccount, 0);
            this.Controls.SetChildIndex(this._ChkControlProductNorm, 0);
            this.Controls.SetChildIndex(this._ChkControlOpeningInventory, 0);
            this.Controls.SetChildIndex(this._ChkControlOpeningWarehouse, 0);
            this.Controls.SetChildIndex(this._ChkControlClosingConstruction, 0);
            this.Controls.SetChildIndex(this._ChkControlClosingProduct, 0);
            this.Controls.SetChildIndex(this._ChkControlProductAllocation, 0);
            this.Controls.SetChildIndex(this._ChkControlFixassetAllocation, 0);
            this.Controls.SetChildIndex(this._LabelControlLineIndentify, 0);
            this.Controls.SetChildIndex(this._TextControlPath, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Lets the caller see whether the user started a send; it turns true once the path and
        /// server checks pass, even if the export later fails.
        /// </summary>
        public bool CheckAccepted
        {
            get { return _Accepted; }
            set { _Accepted = value; }
        }

        /// <summary>
        /// Unboxes the control value, so it throws NullReferenceException when the value is null
        /// and InvalidCastException when it holds anything other than a DateTime.
        /// </summary>
        public DateTime StartWorkingDate
        {
            get { return (DateTime)_TextDateFrom.Value; }
        }

        /// <summary>
        /// Same unboxing as StartWorkingDate, applied to the end-of-period box.
        /// </summary>
        public DateTime EndWorkingDate
        {
            get { return (DateTime)_TextDateTo.Value; }
        }

        /// <summary>
        /// Refills both lists from the database and restores every tick and field from
        /// EZSendReceiveSettings, so the dialog reopens with the choices made at the last send.
        /// </summary>
        private void FormSendData_Load(object sender, EventArgs e)
        {
            DmCtDataAccess _DManager = new DmCtDataAccess();
            DmFileDataAccess _DmFileManager = new DmFileDataAccess();
            // Only the first table of the returned DataSet is used.
            DataTable _DictionaryTable = _DManager.GetDataSet().Tables[0];
            DataTable _DmFileTable = _DmFileManager.GetTable();

            // Clearing first removes the designer placeholders and any rows from an earlier fill.
            _LViewControlInvoice.Items.Clear();
            foreach (DataRow _Dr in _DictionaryTable.Rows)
            {
                // Each cell is cast to string, so a DBNull in Ma_Ct, Ky_Hieu or Loai_Ct would
                // throw InvalidCastException here.
                ListViewItem _Lv = new ListViewItem((string)_Dr[DmCtDataAccess.FieldMa_Ct]);
                _Lv.SubItems.Add((string)_Dr[DmCtDataAccess.FieldKy_Hieu]);
                _Lv.SubItems.Add((string)_Dr[DmCtDataAccess.FieldLoai_Ct]);
                // The saved list has the form ";A;B;", and the symbol is searched with a semicolon
                // on each side so that only whole entries match. For example, with ";PC;PT;" the
                // symbol "PT" matches but "P" does not.
                if (EZSendReceiveSettings.Default.EZInvoiceList.Contains(";" + (string)_Dr[DmCtDataAccess.FieldKy_Hieu] + ";"))
                {
                    _Lv.Checked = true;
                }
                _LViewControlInvoice.Items.Add(_Lv);
            }

            // Dictionary entries are matched on Ma_dm (column 1), the same value _SendCommand
            // stores for them.
            _LViewControlDictionary.Items.Clear();
            foreach (DataRow _Dr in _DmFileTable.Rows)
            {
                ListViewItem _Lv = new ListViewItem((string)_Dr[DmFileDataAccess.FieldMa_ds]);
                _Lv.SubItems.Add((string)_Dr[DmFileDataAccess.FieldMa_dm]);

                if (EZSendReceiveSettings.Default.EZDictionaryList.Contains(";" + (string)_Dr[DmFileDataAccess.FieldMa_dm] + ";"))
                {
                    _Lv.Checked = true;
                }

                _LViewControlDictionary.Items.Add(_Lv);
            }
            // The eight check boxes map one-to-one onto boolean settings that _SendCommand writes
            // back under the same names.
            _ChkControlOpeningAccount.Checked = EZSendReceiveSettings.Default.EZOpeningAccount;
            _ChkControlOpeningInventory.Checked = EZSendReceiveSettings.Default.EZOpeningInventory;
            _ChkControlClosingConstruction.Checked = EZSendReceiveSettings.Default.EZClosingConstruction;
            _ChkControlClosingProduct.Checked = EZSendReceiveSettings.Default.EZClosingProduct;
            _ChkControlProductAllocation.Checked = EZSendReceiveSettings.Default.EZProductAllocation;
            _ChkControlFixassetAllocation.Checked = EZSendReceiveSettings.Default.EZFixassetAllocation;
            _ChkControlProductNorm.Checked = EZSendReceiveSettings.Default.EZProductNorm;
            _ChkControlOpeningWarehouse.Checked = EZSendReceiveSettings.Default.EZOpeningWarehouse;
            // The saved user-defined codes return to the hidden type boxes, so they still shape
            // the filter in _InvoiceQuery.
            txtMa_Loai1.Value = EZSendReceiveSettings.Default.EZUserDefine1;
            txtMa_Loai2.Value = EZSendReceiveSettings.Default.EZUserDefine2;
            txtMa_Loai3.Value = EZSendReceiveSettings.Default.EZUserDefine3;
        }

        /// <summary>
        /// Runs one export and returns true only when the package file has been written. Any false
        /// return leaves the dialog open. Steps run in a fixed order: validate, save settings,
        /// rebuild the backup file, run the generated script through DataSend, write the header
        /// XML, compress, then delete the working files.
        /// </summary>
        private bool _SendCommand()
        {
            // An empty path stops the send before anything is saved or changed.
            if (String.IsNullOrEmpty(_TextControlPath.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(224), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // When the server check fails, nothing has been written yet, so settings and files
            // stay untouched.
            if (!EZInstance.CheckServer())
            {
                MessageBox.Show(EZInstance.GetTextString(177), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // CheckAccepted is raised here, before any export step can fail, and nothing resets it
            // afterwards.
            CheckAccepted = true;
            // The chosen period also becomes the session-wide working period through EZInstance.
            EZInstance.StartWorkingDate = (DateTime)_TextDateFrom.Value;
            EZInstance.EndWorkingDate = (DateTime)_TextDateTo.Value;

            // Builds the ";A;B;" form that FormSendData_Load searches. With no entry ticked the
            // result is ";", which matches nothing on the next load.
            String _DictionaryList = ";";
            foreach (ListViewItem _Lv in _LViewControlDictionary.Items)
            {
                if (_Lv.Checked)
                {
                    _DictionaryList += _Lv.SubItems[1].Text + ";";
                }
            }
            String _InvoiceList = ";";
            foreach (ListViewItem _Lv in _LViewControlInvoice.Items)
            {
                if (_Lv.Checked)
                {
                    // Voucher entries are stored by Ky_Hieu (column 1), which FormSendData_Load
                    // compares against.
                    _InvoiceList += _Lv.SubItems[1].Text + ";";
                }
            }

            // Settings are saved before the export runs, so the choices are kept even if DataSend
            // fails below.
            EZSendReceiveSettings.Default.EZDictionaryList = _DictionaryList;
            EZSendReceiveSettings.Default.EZInvoiceList = _InvoiceList;
            EZSendReceiveSettings.Default.EZOpeningAccount = _ChkControlOpeningAccount.Checked;
            EZSendReceiveSettings.Default.EZOpeningInventory = _ChkControlOpeningInventory.Checked;
            EZSendReceiveSettings.Default.EZClosingConstruction = _ChkControlClosingConstruction.Checked;
            EZSendReceiveSettings.Default.EZClosingProduct = _ChkControlClosingProduct.Checked;
            EZSendReceiveSettings.Default.EZProductAllocation = _ChkControlProductAllocation.Checked;
            EZSendReceiveSettings.Default.EZFixassetAllocation = _ChkControlFixassetAllocation.Checked;
            EZSendReceiveSettings.Default.EZProductNorm = _ChkControlProductNorm.Checked;
            EZSendReceiveSettings.Default.EZOpeningWarehouse = _ChkControlOpeningWarehouse.Checked;
            EZSendReceiveSettings.Default.EZUserDefine1 = txtMa_Loai1.Text;
            EZSendReceiveSettings.Default.EZUserDefine2 = txtMa_Loai2.Text;
            EZSendReceiveSettings.Default.EZUserDefine3 = txtMa_Loai3.Text;
            EZSendReceiveSettings.Default.Save();

            // Drops the previous backup before its file is deleted and recreated.
            NorvaVel.NorvaVel.RunSQLCommand("CALL sp_drop_back_up;");
            // Clears leftovers from earlier runs in the common application-data folder;
            // File.Delete does nothing when a file is absent.
            File.Delete(Path.Combine(Application.CommonAppDataPath, "InvoiceData.xml"));
            File.Delete(Path.Combine(Application.CommonAppDataPath, "EZInvoice.xml"));
            File.Delete(Path.Combine(Application.CommonAppDataPath, "EZ-Invoice.xml"));
            File.Delete(Path.Combine(Application.CommonAppDataPath, "EZDataPackage.dbx"));
            // Single quotes in the path are doubled so it stays one string literal inside the
            // procedure call.
            String _OkScript = "CALL sp_create_back_up ('" + EscapeSqlValue(Path.Combine(Application.CommonAppDataPath, "EZDataPackage.dbx")) + "') ;";
            NorvaVel.NorvaVel.RunSQLCommand(_OkScript);

            DBReceiveDataAccess _Data = new DBReceiveDataAccess();
            // _InvoiceQuery is only evaluated here, after the backup file exists. Its script, the
            // server credentials, the period and the package path all go to DataSend, whose
            // boolean result decides between failure cleanup and building the header.
            if (!_Data.DataSend(EZInstance.ServerName, EZInstance.ServerUserName, EZInstance.ServerPassword, _InvoiceQuery(), _TextDateFrom.Value, _TextDateTo.Value, Path.Combine(Application.CommonAppDataPath, "EZDataPackage.dbx")))
            {
                // On failure the two working files are removed and false is returned, leaving the
                // dialog open so the user can retry.
                MessageBox.Show(EZInstance.GetTextString(225), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                File.Delete(Path.Combine(Application.CommonAppDataPath, "InvoiceData.xml"));
                File.Delete(Path.Combine(Application.CommonAppDataPath, "EZDataPackage.dbx"));
                return false;
            }

            // Header table written beside the data package. It holds who exported, when, for which
            // period and for which unit, plus an ID computed from the subsidiary code.
            DataTable _EZInvoice = new DataTable("EZInvoice");
            DataColumn _NGUOI_XUAT = new DataColumn();
            _NGUOI_XUAT.ColumnName = "NGUOI_XUAT";
            _NGUOI_XUAT.DataType = Type.GetType("System.String");

            DataColumn _THOI_GIAN_XUAT = new DataColumn();
            _THOI_GIAN_XUAT.ColumnName = "THOI_GIAN_XUAT";
            _THOI_GIAN_XUAT.DataType = Type.GetType("System.DateTime");

            DataColumn _THOI_GIAN_TU = new DataColumn();
            _THOI_GIAN_TU.ColumnName = "THOI_GIAN_TU";
            _THOI_GIAN_TU.DataType = Type.GetType("System.DateTime");

            DataColumn _THOI_GIAN_DEN = new DataColumn();
            _THOI_GIAN_DEN.ColumnName = "THOI_GIAN_DEN";
            _THOI_GIAN_DEN.DataType = Type.GetType("System.DateTime");

            DataColumn _Ma_Don_Vi = new DataColumn();
            _Ma_Don_Vi.ColumnName = "MA_DVCS";
            _Ma_Don_Vi.DataType = Type.GetType("System.String");

            DataColumn _Ten_Don_Vi = new DataColumn();
            _Ten_Don_Vi.ColumnName = "TEN_DVCS";
            _Ten_Don_Vi.DataType = Type.GetType("System.String");

            DataColumn _ID = new DataColumn();
            _ID.ColumnName = "ID";
            _ID.DataType = Type.GetType("System.String");

            _EZInvoice.Columns.Add(_NGUOI_XUAT);
            _EZInvoice.Columns.Add(_THOI_GIAN_XUAT);
            _EZInvoice.Columns.Add(_THOI_GIAN_TU);
            _EZInvoice.Columns.Add(_THOI_GIAN_DEN);
            _EZInvoice.Columns.Add(_Ma_Don_Vi);
            _EZInvoice.Columns.Add(_Ten_Don_Vi);
            _EZInvoice.Columns.Add(_ID);

            DataRow _DrEZInvoice = _EZInvoice.NewRow();
            // The exporter is stored as "user name - full name" in a single string column.
            _DrEZInvoice["NGUOI_XUAT"] = EZInstance.UserName + " - " + EZInstance.FullName;
            _DrEZInvoice["THOI_GIAN_XUAT"] = DateTime.Now;
            _DrEZInvoice["THOI_GIAN_TU"] = _TextDateFrom.Value;
            _DrEZInvoice["THOI_GIAN_DEN"] = _TextDateTo.Value;
            _DrEZInvoice["MA_DVCS"] = EZInstance.Subsidiary;
            _DrEZInvoice["TEN_DVCS"] = EZInstance.NameOfEnterprise;
            _DrEZInvoice["ID"] = NorvaVel.NorvaVel.W_ID(EZInstance.Subsidiary);
            _EZInvoice.Rows.Add(_DrEZInvoice);
            // Commits the new row before it is written out, so the file holds a single plain row.
            _EZInvoice.AcceptChanges();
            // The XML goes to the same working folder as the package file, because the compressor
            // below is given that folder as its base.
            _EZInvoice.WriteXml(Path.Combine(Application.CommonAppDataPath, "InvoiceData.xml"));

            // The compressed file always holds exactly these two working files.
            FileInfo[] _FArray = new FileInfo[2];
            _FArray[0] = new FileInfo(Path.Combine(Application.CommonAppDataPath, "InvoiceData.xml"));
            _FArray[1] = new FileInfo(Path.Combine(Application.CommonAppDataPath, "EZDataPackage.dbx"));
            // The chosen target path is split into folder and file name for the compressor.
            FileInfo _Fi = new FileInfo(_TextControlPath.Text);
            GZipClass.Compress(_FArray, Application.CommonAppDataPath, _Fi.DirectoryName, _Fi.Name);
            // The working files are removed once they are inside the compressed file; only the
            // file at the chosen path remains.
            File.Delete(Path.Combine(Application.CommonAppDataPath, "InvoiceData.xml"));
            File.Delete(Path.Combine(Application.CommonAppDataPath, "EZDataPackage.dbx"));
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Closes without sending; the Cancel button is also the form's CancelButton, so Escape
        /// triggers it too.
        /// </summary>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handler for the Send button; the dialog closes only when the export succeeds.
        /// </summary>
        private void BtnErrorClick(object sender, EventArgs e)
        {
            if (_SendCommand())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Adds a keyboard shortcut for sending that works from any control on the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // LButton, MButton and Back have key codes 1, 4 and 8, which add up to 13, the Enter
            // key code. Combined with Control, the test matches Ctrl+Enter.
            if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
            {
                if (_SendCommand())
                {
                    this.Close();
                }
                // The key is reported as handled whether or not the send succeeded, so Ctrl+Enter
                // never reaches the focused control.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Builds one multi-statement MySQL script, which DataSend receives. First it drops
        /// temporaries and runs the backup procedure for the period. Next it prepares the
        /// temporary_invoice table and the per-entry and per-checkbox tables in the temporary
        /// database. It then copies voucher and opening data into them, filtered by subsidiary and
        /// type codes, and finally calls the query procedure for the subsidiary. Tables must be
        /// created before the later INSERT ... SELECT statements that fill them, so the order of
        /// the sections matters.
        /// </summary>
        private String _InvoiceQuery()
        {
            // Statements are joined by a single space rather than a newline; only the semicolons
            // separate them.
            String _Enter = " ";
            String _UserLimitation = String.Empty;
            String _UserLimitationWhere = String.Empty;

            // _UserLimitation filters plain tables by MA_LOAIn, while _UserLimitationWhere filters
            // the TR-aliased voucher tables by TR.MA_LOAIn. Both stay empty when all three boxes
            // are empty.
            if (!String.IsNullOrEmpty(txtMa_Loai1.Text) || !String.IsNullOrEmpty(txtMa_Loai2.Text) || !String.IsNullOrEmpty(txtMa_Loai3.Text))
            {
                // Each code has its quotes doubled before it is embedded as a literal.
                String _UserLimitation1 = (!String.IsNullOrEmpty(txtMa_Loai1.Text)) ? ("AND MA_LOAI1='" + EscapeSqlValue(txtMa_Loai1.Text) + "'") : String.Empty;
                String _UserLimitation2 = (!String.IsNullOrEmpty(txtMa_Loai2.Text)) ? ("AND MA_LOAI2='" + EscapeSqlValue(txtMa_Loai2.Text) + "'") : String.Empty;
                String _UserLimitation3 = (!String.IsNullOrEmpty(txtMa_Loai3.Text)) ? ("AND MA_LOAI3='" + EscapeSqlValue(txtMa_Loai3.Text) + "'") : String.Empty;

                String _UserLimitationWhere1 = (!String.IsNullOrEmpty(txtMa_Loai1.Text)) ? (" AND TR.MA_LOAI1 ='" + EscapeSqlValue(txtMa_Loai1.Text) + "'") : String.Empty;
                String _UserLimitationWhere2 = (!String.IsNullOrEmpty(txtMa_Loai2.Text)) ? (" AND TR.MA_LOAI2 ='" + EscapeSqlValue(txtMa_Loai2.Text) + "'") : String.Empty;
                String _UserLimitationWhere3 = (!String.IsNullOrEmpty(txtMa_Loai3.Text)) ? (" AND TR.MA_LOAI3 ='" + EscapeSqlValue(txtMa_Loai3.Text) + "'") : String.Empty;

                // The nested branches join the non-empty filters in the order 1, 2, 3. For
                // example, with only box 2 holding "X", the results are "AND MA_LOAI2='X'" and "
                // AND TR.MA_LOAI2 ='X'".
                if (!String.IsNullOrEmpty(txtMa_Loai1.Text))
                {
                    _UserLimitation = _UserLimitation1 + ((!String.IsNullOrEmpty(txtMa_Loai2.Text)) ? _UserLimitation2 : String.Empty) + ((!String.IsNullOrEmpty(txtMa_Loai3.Text)) ? _UserLimitation3 : String.Empty);
                    _UserLimitationWhere = _UserLimitationWhere1 + ((!String.IsNullOrEmpty(txtMa_Loai2.Text)) ? _UserLimitationWhere2 : String.Empty) + ((!String.IsNullOrEmpty(txtMa_Loai3.Text)) ? _UserLimitationWhere3 : String.Empty);
                }
                else
                {
                    if (!String.IsNullOrEmpty(txtMa_Loai2.Text))
                    {
                        _UserLimitation = _UserLimitation2 + ((!String.IsNullOrEmpty(txtMa_Loai3.Text)) ? _UserLimitation3 : String.Empty);
                        _UserLimitationWhere = _UserLimitationWhere2 + ((!String.IsNullOrEmpty(txtMa_Loai3.Text)) ? _UserLimitationWhere3 : String.Empty);
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(txtMa_Loai3.Text))
                        {
                            _UserLimitation = _UserLimitation3;
                            _UserLimitationWhere = _UserLimitationWhere3;
                        }
                    }
                }
            }

            // The period values are placed into the procedure call through their default string
            // form.
            String _Script = "CALL sp_drop_temporary;" + _Enter;
            // The filter text already contains quotes, so it is escaped once more to travel as a
            // single string argument. "AND MA_LOAI1='X'" is sent as 'AND MA_LOAI1=''X'''.
            _Script += "CALL sp_make_backup ('" + _TextDateFrom.Value + "', '" + _TextDateTo.Value + "', '" + EZInstance.Subsidiary + "', '" + EscapeSqlValue(_UserLimitation) + "','AD');" + _Enter;
            // Shared staging table with 24 columns, filled by the EMINHOUSE and TAXWITHVOUCHER
            // branches below; it is truncated so repeated runs start empty.
            _Script += "CREATE TEMPORARY TABLE IF NOT EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`temporary_invoice` " + _Enter;
            _Script += "(`CODE` VARCHAR(16) NOT NULL,`DESCRIPTION` VARCHAR(255) NOT NULL,`DATEOCCUR` DATE NOT NULL,`DATEINVOICE` DATE NOT NULL,`INVOICE` VARCHAR(32) NOT NULL,`ACCOUNTDR` VARCHAR(32) NOT NULL,`ACCOUNTCR` VARCHAR(32) NOT NULL,`OBJECT` VARCHAR(32) NOT NULL,`BUDGET` VARCHAR(32) NOT NULL,";
            _Script += "`COSTCENTER` VARCHAR(32) NOT NULL,`PRODUCT` VARCHAR(32) NOT NULL,`FIXEDASSET` VARCHAR(32) NOT NULL,`BANKACC` VARCHAR(32) NOT NULL,`EMPLOYEE` VARCHAR(32) NOT NULL,`INVENTORY` VARCHAR(32) NOT NULL,`QUANTITY` DECIMAL(28,8) NOT NULL,`UNITPRICE` DECIMAL(28,8) NOT NULL,`AMOUNT` DECIMAL(28,8) NOT NULL,";
            _Script += "`AMOUNTFOREIGN` DECIMAL(28,8) NOT NULL, `TAXVALUE` DECIMAL(28,8) NOT NULL, `CURRENCY` VARCHAR(16) NOT NULL, `NGUOI_NHAP` VARCHAR(32) NOT NULL, `UPDATED_BY` VARCHAR(32) NOT NULL, `INVOICE_ORDER` VARCHAR(50) NOT NULL) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_general_ci; " + _Enter;
            _Script += "TRUNCATE TABLE `" + EZInstance.TemporaryDatabaseName + "`.`temporary_invoice`;" + _Enter;
            // First pass over ticked dictionary entries: two codes add nothing, two codes fill
            // temporary_invoice, and every other code gets an empty copy of its table in the
            // temporary database.
            foreach (ListViewItem _Lv in _LViewControlDictionary.Items)
            {
                if (_Lv.Checked)
                {
                    // Matching is case-insensitive because the entry's Ma_dm is upper-cased first.
                    switch (_Lv.SubItems[1].Text.ToUpper())
                    {
                        case "EMREGULARSLIP":
                        case "EMSURPRISESLIP":
                            {
                                break;
                            }
                        // Each matching voucher line yields two staging rows, one for the debit
                        // side (ps_no amounts) and one for the credit side (ps_co amounts). The
                        // WHERE clause picks lines whose MA_CT equals the entry's Ma_ds.
                        case "EMINHOUSE":
                            {
                                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`temporary_invoice`" + _Enter;
                                _Script += "(CODE,DESCRIPTION,DATEOCCUR,DATEINVOICE,`INVOICE`,ACCOUNTDR,ACCOUNTCR, `OBJECT`,BUDGET, COSTCENTER, PRODUCT,FIXEDASSET,BANKACC,EMPLOYEE,INVENTORY,QUANTITY,UNITPRICE,AMOUNT,AMOUNTFOREIGN,";
                                _Script += "TAXVALUE,CURRENCY,NGUOI_NHAP,UPDATED_BY, INVOICE_ORDER)" + _Enter;
                                // Columns are filled by position. Debit account: when mau_bc=1 it
                                // is TK_CO if MAUBCCL=2 and TK otherwise, with TK_NO on the credit
                                // side; for any other mau_bc the sides swap. For example, mau_bc=1
                                // and MAUBCCL=2 give debit TK_CO and credit TK_NO.
                                _Script += "SELECT 'EMINHOUSE',mota_agu, ngay_ct1, ngay_ct, SO_CTU, (IF(mau_bc=1, (IF(MAUBCCL=2,TK_CO,TK)), TK_NO)), (IF(mau_bc=1, TK_NO, (IF(MAUBCCL=2,TK_CO,TK)))), ";
                                _Script += " (IF(mau_bc=1, (IF(MAUBCCL=2,MA_KH_CO,MA_KH)), MA_KH_NO)), MA_SP, ma_vv,' ',' ' ,' ' ,' ',MA_VT,so_luong,";
                                _Script += "ps_no_nt,ps_no,ps_no_nt,vat_nt,MA_NT, NG_NHAP, UPDATED_BY, 1 " + _Enter;
                                _Script += "FROM " + EZInstance.TemporaryDatabaseName + "." + EZInstance.TemporaryPrefix + "emvoucher AS TR" + _Enter;
                                _Script += "WHERE MA_CT = '" + _Lv.SubItems[0].Text + "' " + _UserLimitationWhere + ";" + _Enter;

                                // Credit-side row: there is no stock code, quantity and tax are 0,
                                // amounts come from ps_co/ps_co_nt and the currency from MA_NT_CO.
                                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`temporary_invoice`" + _Enter;
                                _Script += "(CODE,DESCRIPTION,DATEOCCUR,DATEINVOICE,`INVOICE`,ACCOUNTDR,ACCOUNTCR, `OBJECT`,BUDGET, COSTCENTER, PRODUCT, FIXEDASSET,BANKACC,EMPLOYEE,INVENTORY,QUANTITY,UNITPRICE,AMOUNT,AMOUNTFOREIGN,";
                                _Script += "TAXVALUE,CURRENCY,NGUOI_NHAP,UPDATED_BY, INVOICE_ORDER)" + _Enter;
                                // When mau_bc=1 the debit account is TK and the credit account
                                // TK_CO; otherwise the two swap. The partner code follows the same
                                // choice between MA_KH and MA_KH_CO.
                                _Script += "SELECT 'EMINHOUSE',mota_agu, ngay_ct1, ngay_ct, SO_CTU, (IF(mau_bc=1, TK, TK_CO)), (IF(mau_bc=1, TK_CO, TK)), ";
                                _Script += " (IF(mau_bc=1, MA_KH, MA_KH_CO)), MA_SP, ma_vv,' ',' ',' ',' ','',0,";
                                _Script += "ps_co_nt,ps_co,ps_co_nt,0,MA_NT_CO, NG_NHAP, UPDATED_BY, 1 " + _Enter;
                                _Script += "FROM " + EZInstance.TemporaryDatabaseName + "." + EZInstance.TemporaryPrefix + "emvoucher AS TR" + _Enter;
                                _Script += "WHERE MA_CT = '" + _Lv.SubItems[0].Text + "' " + _UserLimitationWhere + ";" + _Enter;
                                break;
                            }
                        // Tax vouchers also give two rows per line: one with the accounts as
                        // tk_np/tk_cn and the other with them reversed.
                        case "TAXWITHVOUCHER":
                            {
                                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`temporary_invoice`" + _Enter;
                                _Script += "(CODE,DESCRIPTION,DATEOCCUR,DATEINVOICE,`INVOICE`,ACCOUNTDR,ACCOUNTCR, `OBJECT`,BUDGET, COSTCENTER, PRODUCT,FIXEDASSET,BANKACC,EMPLOYEE,INVENTORY,QUANTITY,UNITPRICE,AMOUNT,AMOUNTFOREIGN,";
                                _Script += "TAXVALUE,CURRENCY,NGUOI_NHAP,UPDATED_BY, INVOICE_ORDER)" + _Enter;
                                // Unit price, amount and foreign amount all receive the sum of the
                                // four tax columns, and the currency is the fixed text 'VND'.
                                _Script += "SELECT 'TAXWITHVOUCHER', dien_giai_agu,ngay_ct,ngay_ct,so_ctu,tk_np,tk_cn,ma_doi_tuong,' ',tt_ddhc,' ',' ',' ',' ','',' ',";
                                _Script += "(thue_nk+thue_ttdb+thue_gtgt+thue_mt),(thue_nk+thue_ttdb+thue_gtgt+thue_mt),(thue_nk+thue_ttdb+thue_gtgt+thue_mt),0,'VND',ng_nhap,UPDATED_BY, 1 " + _Enter;
                                _Script += "FROM " + EZInstance.TemporaryDatabaseName + "." + EZInstance.TemporaryPrefix + "emtaxvoucher AS TR" + _Enter;
                                _Script += "WHERE MA_CT = '" + _Lv.SubItems[0].Text + "' " + _UserLimitationWhere + ";" + _Enter;

                                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`temporary_invoice`" + _Enter;
                                _Script += "(CODE,DESCRIPTION,DATEOCCUR,DATEINVOICE,`INVOICE`,ACCOUNTDR,ACCOUNTCR, `OBJECT`,BUDGET, COSTCENTER, PRODUCT,FIXEDASSET,BANKACC,EMPLOYEE,INVENTORY,QUANTITY,UNITPRICE,AMOUNT,AMOUNTFOREIGN,";
                                _Script += "TAXVALUE,CURRENCY,NGUOI_NHAP,UPDATED_BY, INVOICE_ORDER)" + _Enter;
                                // The reversed row carries ps_nt as its amounts and takes its
                                // currency from ma_nt.
                                _Script += "SELECT 'TAXWITHVOUCHER',dien_giai_agu, ngay_ct, ngay_ct, SO_CTU, tk_cn,tk_np, ma_doi_tuong,' ',tt_dvhc,' ',' ',' ',' ','',' ',";
                                _Script += "ps_nt,ps_nt,ps_nt,0,ma_nt,ng_nhap,UPDATED_BY, 1 " + _Enter;
                                _Script += "FROM " + EZInstance.TemporaryDatabaseName + "." + EZInstance.TemporaryPrefix + "emtaxvoucher AS TR" + _Enter;
                                _Script += "WHERE MA_CT = '" + _Lv.SubItems[0].Text + "' " + _UserLimitationWhere + ";" + _Enter;
                                break;
                            }
                        // Any other dictionary code names a table. The table is recreated in the
                        // temporary database with the main database's structure (CREATE ... LIKE)
                        // and left empty, ready for the data copied later in the script.
                        default:
                            {
                                _Script += "start transaction;";
                                _Script += "DROP TABLE IF EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + _Lv.SubItems[1].Text + "` ;" + _Enter;
                                _Script += "SET SQL_SAFE_UPDATES=0;" + _Enter;
                                // The table name is the entry's Ma_dm text placed inside backticks
                                // as it stands.
                                _Script += "CREATE TABLE IF NOT EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + _Lv.SubItems[1].Text + "` LIKE `" + EZInstance.DatabaseName + "`.`" + _Lv.SubItems[1].Text + "`;" + _Enter;
                                _Script += "TRUNCATE TABLE `" + EZInstance.TemporaryDatabaseName + "`.`" + _Lv.SubItems[1].Text + "`;" + _Enter;
                                break;
                            }
                    }
                }
            }

            // Each ticked check box gets an empty structural copy of its fixed table here, and the
            // matching block further down fills it. qttk0 is the only one of these table names
            // without TemporaryPrefix.
            if (_ChkControlOpeningAccount.Checked)
            {
                _Script += "DROP TABLE IF EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`qttk0` ;" + _Enter;
                _Script += "CREATE TABLE IF NOT EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`qttk0` LIKE `" + EZInstance.DatabaseName + "`.`qttk0`;" + _Enter;
                _Script += "TRUNCATE TABLE `" + EZInstance.TemporaryDatabaseName + "`.`qttk0`;" + _Enter;
            }

            if (_ChkControlOpeningInventory.Checked)
            {
                _Script += "DROP TABLE IF EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "dktk0` ;" + _Enter;
                _Script += "CREATE TABLE IF NOT EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "dktk0` LIKE `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "dktk0`;" + _Enter;
                _Script += "TRUNCATE TABLE `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "dktk0`;" + _Enter;
            }

            if (_ChkControlOpeningWarehouse.Checked)
            {
                _Script += "DROP TABLE IF EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "tonkho0` ;" + _Enter;
                _Script += "CREATE TABLE IF NOT EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "tonkho0` LIKE `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "tonkho0`;" + _Enter;
                _Script += "TRUNCATE TABLE `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "tonkho0`;" + _Enter;
            }

            if (_ChkControlClosingConstruction.Checked)
            {
                _Script += "DROP TABLE IF EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emtctplprogress` ;" + _Enter;
                _Script += "CREATE TABLE IF NOT EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emtctplprogress` LIKE `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emtctplprogress`;" + _Enter;
                _Script += "TRUNCATE TABLE `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emtctplprogress`;" + _Enter;
            }

            if (_ChkControlClosingProduct.Checked)
            {
                _Script += "DROP TABLE IF EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emthements` ;" + _Enter;
                _Script += "CREATE TABLE IF NOT EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emthements` LIKE `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emthements`;" + _Enter;
                _Script += "TRUNCATE TABLE `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emthements`;" + _Enter;
            }

            if (_ChkControlProductAllocation.Checked)
            {
                _Script += "DROP TABLE IF EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emvoucher_ctd` ;" + _Enter;
                _Script += "CREATE TABLE IF NOT EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emvoucher_ctd` LIKE `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emvoucher_ctd`;" + _Enter;
                _Script += "TRUNCATE TABLE `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emvoucher_ctd`;" + _Enter;
            }

            if (_ChkControlFixassetAllocation.Checked)
            {
                _Script += "DROP TABLE IF EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "eminallocationfixassets` ;" + _Enter;
                _Script += "CREATE TABLE IF NOT EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "eminallocationfixassets` LIKE `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "eminallocationfixassets`;" + _Enter;
                _Script += "TRUNCATE TABLE `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "eminallocationfixassets`;" + _Enter;
            }

            if (_ChkControlProductNorm.Checked)
            {
                _Script += "DROP TABLE IF EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "spdmsp` ;" + _Enter;
                _Script += "CREATE TABLE IF NOT EXISTS `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "spdmsp` LIKE `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "spdmsp`;" + _Enter;
                _Script += "TRUNCATE TABLE `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "spdmsp`;" + _Enter;
            }

            // Second pass, over ticked voucher entries: rows are copied from the main table into
            // the same-named temporary table, named by Ky_Hieu (column 1) and chosen by Loai_Ct
            // (column 2). The INSERT assumes a table of that name already exists in the temporary
            // database when the script runs.
            foreach (ListViewItem _Lv in _LViewControlInvoice.Items)
            {
                if (_Lv.Checked)
                {
                    switch (_Lv.SubItems[2].Text.ToUpper())
                    {
                        case "BANKS":
                            {
                                _Script += "start transaction;";
                                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`" + _Lv.SubItems[1].Text + "`" + _Enter;
                                _Script += "SELECT * FROM `" + EZInstance.DatabaseName + "`.`" + _Lv.SubItems[1].Text + "`" + _Enter;
                                // The CASE filters on MA_DVCS only when the subsidiary code is
                                // exactly "A". With "A" it becomes MA_DVCS='A'; with "B" the test
                                // 'A'='B' is false, 1=1 holds and every unit's rows pass. The
                                // type-code filter is appended after the CASE.
                                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + ";" + _Enter;

                                // BANKS and DEPARTMENTS entries also return the same filtered rows
                                // as a result set after copying them.
                                _Script += "SELECT * FROM (SELECT * FROM `" + EZInstance.DatabaseName + "`.`" + _Lv.SubItems[1].Text + "` " + _Enter;
                                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + ") TR;" + _Enter;
                                break;
                            }
                        case "DEPARTMENTS":
                            {
                                _Script += "start transaction;";
                                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`" + _Lv.SubItems[1].Text + "`" + _Enter;
                                _Script += "SELECT * FROM `" + EZInstance.DatabaseName + "`.`" + _Lv.SubItems[1].Text + "`" + _Enter;
                                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + ";" + _Enter;

                                _Script += "SELECT * FROM (SELECT * FROM `" + EZInstance.DatabaseName + "`.`" + _Lv.SubItems[1].Text + "` " + _Enter;
                                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + ") TR;" + _Enter;
                                break;
                            }
                        // Other voucher types are only copied, with no extra result set.
                        default:
                            {
                                _Script += "start transaction;";
                                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`" + _Lv.SubItems[1].Text + "`" + _Enter;
                                _Script += "SELECT * FROM `" + EZInstance.DatabaseName + "`.`" + _Lv.SubItems[1].Text + "` " + _Enter;
                                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + ";" + _Enter;
                                break;
                            }
                    }

                }
            }

            // Fills the tables prepared by the check-box blocks above, using the same subsidiary
            // and type-code filter.
            if (_ChkControlOpeningAccount.Checked)
            {
                _Script += "start transaction;";
                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`qttk0`" + _Enter;
                _Script += "SELECT * FROM `" + EZInstance.DatabaseName + "`.`qttk0`" + _Enter;
                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + ";" + _Enter;
            }

            if (_ChkControlOpeningInventory.Checked)
            {
                _Script += "start transaction;";
                // Opening stock is copied through an explicit list of 19 columns, so only those
                // columns are taken from the source table.
                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "dktk0` (dktk_id,ma_vt,ma_nvt,ma_kho,ngay_ct,ma_dvcs,so_luong,gia_nt,ps_no,ps_no_nt,user_id,ma_khoi,tk_dt,tk,ma_bp,ma_hd,ma_nt,updated_by,created_by)" + _Enter;
                _Script += "SELECT dktk_id,ma_vt,ma_nvt,ma_kho,ngay_ct,ma_dvcs,so_luong,gia_nt,ps_no,ps_no_nt,user_id,ma_khoi,tk_dt,tk,ma_bp,ma_hd,ma_nt,updated_by,created_by" + _Enter;
                _Script += "FROM `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "dktk0`" + _Enter;
                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + ";" + _Enter;
            }

            if (_ChkControlOpeningWarehouse.Checked)
            {
                _Script += "start transaction;";
                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "tonkho0`" + _Enter;
                _Script += "SELECT * FROM `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "tonkho0`" + _Enter;
                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + ";" + _Enter;
            }

            if (_ChkControlClosingConstruction.Checked)
            {
                _Script += "start transaction;";
                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emtctplprogress`" + _Enter;
                _Script += "SELECT * FROM `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emtctplprogress`" + _Enter;
                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + ";" + _Enter;
            }

            if (_ChkControlClosingProduct.Checked)
            {
                _Script += "start transaction;";
                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emthements`" + _Enter;
                _Script += "SELECT * FROM `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emthements`" + _Enter;
                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + ";" + _Enter;
            }

            if (_ChkControlProductAllocation.Checked)
            {
                _Script += "start transaction;";
                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emvoucher_ctd` " + _Enter;
                _Script += "SELECT * FROM `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "emvoucher_ctd` " + _Enter;
                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + "" + ";" + _Enter;
            }

            if (_ChkControlFixassetAllocation.Checked)
            {
                _Script += "start transaction;";
                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "eminallocationfixassets` " + _Enter;
                _Script += "SELECT * FROM `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "eminallocationfixassets` " + _Enter;
                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + "" + ";" + _Enter;
            }

            if (_ChkControlProductNorm.Checked)
            {
                _Script += "start transaction;";
                _Script += "INSERT INTO `" + EZInstance.TemporaryDatabaseName + "`.`" + EZInstance.TemporaryPrefix + "spdmsp` " + _Enter;
                _Script += "SELECT * FROM `" + EZInstance.DatabaseName + "`.`" + EZInstance.TemporaryPrefix + "spdmsp` " + _Enter;
                _Script += "WHERE CASE WHEN 'A'='" + EZInstance.Subsidiary + "' THEN MA_DVCS='" + EZInstance.Subsidiary + "' ELSE 1=1 END " + _UserLimitation + "" + ";" + _Enter;
            }

            // The closing procedure's name is built from "A", the temporary prefix and
            // "invoice_query", and it receives the subsidiary code.
            _Script += "CALL `A" + EZInstance.TemporaryPrefix + "invoice_query` ('" + EZInstance.Subsidiary + "');" + _Enter;
            _Script += "call sp_drop_backup;" + _Enter;
            // The full script is returned as a single string, which DataSend receives.
            return _Script;
        }

        /// <summary>
        /// Opens a save dialog behind the path box's button and copies the chosen name into the
        /// box.
        /// </summary>
        private void _TextControlPath_SearchFile(object sender, EventArgs e)
        {
            SaveFileDialog _Sfd = new SaveFileDialog();
            _Sfd.InitialDirectory = String.Empty;
            _Sfd.Filter = EZInstance.GetTextString(226);
            _Sfd.OverwritePrompt = true;
            // The dialog's result is ignored. After a cancel, FileName is still the empty string
            // of this new dialog, so the path box is cleared and the next send stops at the
            // empty-path check.
            _Sfd.ShowDialog();

            _TextControlPath.Text = _Sfd.FileName;
        }

        /// <summary>
        /// Doubles each single quote so the value stays one SQL string literal; for example,
        /// O'Brien becomes O''Brien. A null value is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
