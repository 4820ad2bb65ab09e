/*
 * A Windows Forms dialog that imports a compressed data file into the current database. On
 * opening, it fills two checkbox lists and a set of option checkboxes from database tables and
 * from EZSendReceiveSettings, and takes the date range from EZInstance. Accept, reached from the
 * accept button or Ctrl+Enter, first saves the choices back to the settings. It then unpacks the
 * chosen file into Application.CommonAppDataPath and checks the first row of its header table
 * against the current subsidiary. After showing a summary it runs SQL commands and calls the
 * parameterless btnAccept_Click, which groups the checked codes and passes them to
 * DBReceiveDataAccess.DataReceive.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

#endregion

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Builds on FormControl, whose TextValidateLastControl is given a font and brought to the
    /// front in InitializeComponent. All settings persistence and the import itself run on the UI
    /// thread inside Accept.
    /// </summary>
    public class FormReceiveData : FormControl
    {
        /// <summary>
        /// Container disposed in Dispose when it is not null.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Checked items here become the dictionary code string. Each item's code is read from
        /// SubItems[1].
        /// </summary>
        LViewControl lvwDictionaryList;
        /// <summary>
        /// Checked items here are sorted by the type text in SubItems[2] into twelve code strings
        /// in the parameterless btnAccept_Click.
        /// </summary>
        LViewControl lvwInvoiceList;
        LabelControl lblLine;
        LabelControl lblMiddleLine;
        LabelControl lblMiddleCollumn;
        BtnControl btnAccept;
        BtnControl btnClose;
        LabelControl lblCompanyCode;
        /// <summary>
        /// The three TextSearch boxes are hidden and disabled by the designer, yet their values are
        /// restored from and saved to settings and passed to DataReceive.
        /// </summary>
        public TextSearch txtMa_Loai3;
        public TextSearch txtMa_Loai2;
        public TextSearch txtMa_Loai1;
        LabelControl lblTableEnd;
        TextDate numNgayKetThuc;
        LabelControl LabelControl14;
        TextDate numNgayBatDau;
        LabelControl LabelControl13;
        /// <summary>
        /// Each of the eight checkboxes is loaded from and saved to its own EZSendReceiveSettings
        /// boolean. Six of them are passed straight to DataReceive.
        /// </summary>
        ChkControl chkXNT;
        ChkControl chkXBH;
        ChkControl chkKetChuyenGia;
        ChkControl chkKetChuyenKhoangMuc;
        ChkControl chkChuyenKho;
        ChkControl chkChuyenKhoanTaiSan;
        ColumnHeader colDictionaryName;
        ColumnHeader colInvoiceName;
        ChkControl chkHSX;
        /// <summary>
        /// Option group holding optKeepOldData and optAllData. Its Value is loaded from
        /// EZReceiveMethod, saved back, and passed to DataReceive.
        /// </summary>
        GBoxControl optMessage;
        ChkControl chkSodudaukykho;
        /// <summary>
        /// Read-only path box that is filled only by the file dialog opened from its embedded
        /// button.
        /// </summary>
        TextControl txtFileSource;
        LabelControl LabelControl22;
        LabelControl LabelControl19;
        RdioControl optAllData;
        RdioControl optKeepOldData;
        /// <summary>
        /// Backing field for CheckAccepted. Accept sets it to true once the file exists and the
        /// server check passes.
        /// </summary>
        bool blnAccept;

        /// <summary>
        /// The order matters. InitializeComponent must create the controls before the dates and
        /// LoadList write to them.
        /// </summary>
        public FormReceiveData()
        {
            this.InitializeComponent();
            // Overrides the date values the designer loaded from resources with the working period
            // held in EZInstance.
            numNgayBatDau.Value = EZInstance.StartWorkingDate;
            numNgayKetThuc.Value = EZInstance.EndWorkingDate;
            // Replaces the designer's placeholder list items and restores every option from the
            // saved settings.
            LoadList();
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released on the disposing path. The base form's cleanup
            // runs in both cases.
            if (disposing)
                if (components != null)
                {
                    components.Dispose();
                }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. The seven ListViewItems added here are placeholders,
        /// because LoadList clears both lists and refills them from the database. btnClose carries
        /// DialogResult.Cancel and is the form's CancelButton, so Esc closes the form.
        /// optKeepOldData starts checked, but LoadList then overrides the group from settings. Each
        /// SetChildIndex(x, 0) moves x to the front, so TextValidateLastControl, which is set last,
        /// ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(StringDecryptor.Get(-1796421577));
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(StringDecryptor.Get(-1796273051));
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(StringDecryptor.Get(-1796399786));
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(StringDecryptor.Get(-1796399851));
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(StringDecryptor.Get(-1796399832));
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(StringDecryptor.Get(-1796399617));
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(StringDecryptor.Get(-1796399722));
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormReceiveData));
            this.lvwDictionaryList = new LViewControl();
            this.colDictionaryName = new ColumnHeader();
            this.lvwInvoiceList = new LViewControl();
            this.colInvoiceName = new ColumnHeader();
            this.lblCompanyCode = new LabelControl();
            this.lblLine = new LabelControl();
            this.lblMiddleLine = new LabelControl();
            this.btnAccept = new BtnControl();
            this.btnClose = new BtnControl();
            this.LabelControl22 = new LabelControl();
            this.txtMa_Loai3 = new TextSearch();
            this.txtMa_Loai2 = new TextSearch();
            this.txtMa_Loai1 = new TextSearch();
            this.lblTableEnd = new LabelControl();
            this.numNgayKetThuc = new TextDate();
            this.LabelControl14 = new LabelControl();
            this.numNgayBatDau = new TextDate();
            this.LabelControl13 = new LabelControl();
            this.chkXNT = new ChkControl();
            this.chkXBH = new ChkControl();
            this.chkKetChuyenGia = new ChkControl();
            this.chkKetChuyenKhoangMuc = new ChkControl();
            this.chkChuyenKho = new ChkControl();
            this.chkChuyenKhoanTaiSan = new ChkControl();
            this.chkHSX = new ChkControl();
            this.optMessage = new GBoxControl();
            this.optAllData = new RdioControl();
            this.optKeepOldData = new RdioControl();
            this.chkSodudaukykho = new ChkControl();
            this.txtFileSource = new TextControl();
            this.LabelControl19 = new LabelControl();
            this.lblMiddleCollumn = new LabelControl();
            this.optMessage.SuspendLayout();
            this.SuspendLayout();
            //
            // lvwDictionaryList
            //
            base.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lvwDictionaryList.CheckBoxes = true;
            this.lvwDictionaryList.Columns.AddRange(
                new System.Windows.Forms.ColumnHeader[] {this.colDictionaryName});
            this.lvwDictionaryList.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lvwDictionaryList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            this.lvwDictionaryList.Items.AddRange(
                new System.Windows.Forms.ListViewItem[] {listViewItem1, listViewItem2, listViewItem3});
            this.lvwDictionaryList.Location = new System.Drawing.Point(12, 75);
            this.lvwDictionaryList.Name = StringDecryptor.Get(-1796399701);
            this.lvwDictionaryList.Size = new System.Drawing.Size(256, 411);
            this.lvwDictionaryList.TabIndex = 3;
            this.lvwDictionaryList.UseCompatibleStateImageBehavior = false;
            this.lvwDictionaryList.View = System.Windows.Forms.View.Details;
            //
            // colDictionaryName
            //
            this.colDictionaryName.Width = 252;
            //
            // lvwInvoiceList
            //
            this.lvwInvoiceList.CheckBoxes = true;
            this.lvwInvoiceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.colInvoiceName});
            this.lvwInvoiceList.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lvwInvoiceList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem4.StateImageIndex = 0;
            listViewItem5.StateImageIndex = 0;
            listViewItem6.StateImageIndex = 0;
            listViewItem7.StateImageIndex = 0;
            this.lvwInvoiceList.Items.AddRange(
                new System.Windows.Forms.ListViewItem[] {listViewItem4, listViewItem5, listViewItem6, listViewItem7});
            this.lvwInvoiceList.Location = new System.Drawing.Point(526, 75);
            this.lvwInvoiceList.Name = StringDecryptor.Get(-1796400555);
            this.lvwInvoiceList.Size = new System.Drawing.Size(256, 411);
            this.lvwInvoiceList.TabIndex = 12;
            this.lvwInvoiceList.UseCompatibleStateImageBehavior = false;
            this.lvwInvoiceList.View = System.Windows.Forms.View.Details;
            //
            // colInvoiceName
            //
            this.colInvoiceName.Width = 252;
            //
            // lblCompanyCode
            //
            this.lblCompanyCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCompanyCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblCompanyCode.Location = new System.Drawing.Point(280, 63);
            this.lblCompanyCode.Name = StringDecryptor.Get(-1796400573);
            this.lblCompanyCode.Size = new System.Drawing.Size(2, 436);
            this.lblCompanyCode.TabIndex = 1;
            //
            // lblLine
            //
            this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblLine.Location = new System.Drawing.Point(0, 62);
            this.lblLine.Name = StringDecryptor.Get(-1796234872);
            this.lblLine.Size = new System.Drawing.Size(795, 2);
            this.lblLine.TabIndex = 2;
            //
            // lblMiddleLine
            //
            this.lblMiddleLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMiddleLine.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblMiddleLine.Location = new System.Drawing.Point(513, 63);
            this.lblMiddleLine.Name = StringDecryptor.Get(-1796213563);
            this.lblMiddleLine.Size = new System.Drawing.Size(2, 436);
            this.lblMiddleLine.TabIndex = 3;
            //
            // btnAccept
            //
            this.btnAccept.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(530, 20);
            this.btnAccept.Name = StringDecryptor.Get(-1796285526);
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 18;
            this.btnAccept.Text = StringDecryptor.Get(-1796286370);
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            //
            // btnClose
            //
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.btnClose.Location = new System.Drawing.Point(656, 20);
            this.btnClose.Name = StringDecryptor.Get(-1796285551);
            this.btnClose.Size = new System.Drawing.Size(120, 23);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = StringDecryptor.Get(-1796285567);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // LabelControl22
            //
            this.LabelControl22.AutoSize = true;
            this.LabelControl22.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelControl22.Location = new System.Drawing.Point(12, 473);
            this.LabelControl22.Name = StringDecryptor.Get(-1796400533);
            this.LabelControl22.Size = new System.Drawing.Size(50, 14);
            this.LabelControl22.TabIndex = 5;
            this.LabelControl22.Text = StringDecryptor.Get(-1796282580);
            this.LabelControl22.Visible = false;
            //
            // txtMa_Loai3
            //
            this.txtMa_Loai3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                       System.Windows.Forms.AnchorStyles.Left);
            this.txtMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai3.EmptyIsValid = true;
            this.txtMa_Loai3.Enabled = false;
            this.txtMa_Loai3.FieldName = String.Empty;
            this.txtMa_Loai3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Loai3.Location = new System.Drawing.Point(553, 470);
            this.txtMa_Loai3.MaxLength = 32;
            this.txtMa_Loai3.Name = StringDecryptor.Get(-1796283269);
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.Size = new System.Drawing.Size(229, 20);
            this.txtMa_Loai3.TabIndex = 15;
            this.txtMa_Loai3.TableName = StringDecryptor.Get(-1796282386);
            this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = resources.GetObject(StringDecryptor.Get(-1796283287));
            this.txtMa_Loai3.Visible = false;
            //
            // txtMa_Loai2
            //
            this.txtMa_Loai2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                       System.Windows.Forms.AnchorStyles.Left);
            this.txtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai2.EmptyIsValid = true;
            this.txtMa_Loai2.Enabled = false;
            this.txtMa_Loai2.FieldName = String.Empty;
            this.txtMa_Loai2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Loai2.Location = new System.Drawing.Point(321, 470);
            this.txtMa_Loai2.MaxLength = 32;
            this.txtMa_Loai2.Name = StringDecryptor.Get(-1796282442);
            this.txtMa_Loai2.OldValue = null;
            this.txtMa_Loai2.Size = new System.Drawing.Size(229, 20);
            this.txtMa_Loai2.TabIndex = 14;
            this.txtMa_Loai2.TableName = StringDecryptor.Get(-1796282386);
            this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2.Value = resources.GetObject(StringDecryptor.Get(-1796282460));
            this.txtMa_Loai2.Visible = false;
            //
            // txtMa_Loai1
            //
            this.txtMa_Loai1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                       System.Windows.Forms.AnchorStyles.Left);
            this.txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai1.EmptyIsValid = true;
            this.txtMa_Loai1.Enabled = false;
            this.txtMa_Loai1.FieldName = String.Empty;
            this.txtMa_Loai1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Loai1.Location = new System.Drawing.Point(89, 470);
            this.txtMa_Loai1.MaxLength = 32;
            this.txtMa_Loai1.Name = StringDecryptor.Get(-1796282432);
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.Size = new System.Drawing.Size(229, 20);
            this.txtMa_Loai1.TabIndex = 13;
            this.txtMa_Loai1.TableName = StringDecryptor.Get(-1796282386);
            this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = resources.GetObject(StringDecryptor.Get(-1796282397));
            this.txtMa_Loai1.Visible = false;
            //
            // lblTableEnd
            //
            this.lblTableEnd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTableEnd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblTableEnd.Location = new System.Drawing.Point(0, 462);
            this.lblTableEnd.Name = StringDecryptor.Get(-1796347308);
            this.lblTableEnd.Size = new System.Drawing.Size(795, 2);
            this.lblTableEnd.TabIndex = 42;
            this.lblTableEnd.Visible = false;
            //
            // numNgayKetThuc
            //
            this.numNgayKetThuc.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.numNgayKetThuc.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.numNgayKetThuc.Location = new System.Drawing.Point(90, 33);
            this.numNgayKetThuc.Mask = StringDecryptor.Get(-1796285778);
            this.numNgayKetThuc.Name = StringDecryptor.Get(-1796281751);
            this.numNgayKetThuc.OldValue = null;
            this.numNgayKetThuc.Size = new System.Drawing.Size(100, 20);
            this.numNgayKetThuc.TabIndex = 1;
            this.numNgayKetThuc.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            //
            // LabelControl14
            //
            this.LabelControl14.AutoSize = true;
            this.LabelControl14.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelControl14.Location = new System.Drawing.Point(14, 37);
            this.LabelControl14.Name = StringDecryptor.Get(-1796281793);
            this.LabelControl14.Size = new System.Drawing.Size(54, 14);
            this.LabelControl14.TabIndex = 101;
            this.LabelControl14.Text = StringDecryptor.Get(-1796281811);
            //
            // numNgayBatDau
            //
            this.numNgayBatDau.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.numNgayBatDau.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.numNgayBatDau.Location = new System.Drawing.Point(90, 10);
            this.numNgayBatDau.Mask = StringDecryptor.Get(-1796285778);
            this.numNgayBatDau.Name = StringDecryptor.Get(-1796281644);
            this.numNgayBatDau.OldValue = null;
            this.numNgayBatDau.Size = new System.Drawing.Size(100, 20);
            this.numNgayBatDau.TabIndex = 0;
            this.numNgayBatDau.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
            //
            // LabelControl13
            //
            this.LabelControl13.AutoSize = true;
            this.LabelControl13.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelControl13.Location = new System.Drawing.Point(14, 13);
            this.LabelControl13.Name = StringDecryptor.Get(-1796281622);
            this.LabelControl13.Size = new System.Drawing.Size(47, 14);
            this.LabelControl13.TabIndex = 102;
            this.LabelControl13.Text = StringDecryptor.Get(-1796281704);
            //
            // chkXNT
            //
            this.chkXNT.AutoSize = true;
            this.chkXNT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.chkXNT.Location = new System.Drawing.Point(288, 99);
            this.chkXNT.Name = StringDecryptor.Get(-1796400615);
            this.chkXNT.Size = new System.Drawing.Size(136, 18);
            this.chkXNT.TabIndex = 5;
            this.chkXNT.Text = StringDecryptor.Get(-1796436949);
            this.chkXNT.UseVisualStyleBackColor = true;
            //
            // chkXBH
            //
            this.chkXBH.AutoSize = true;
            this.chkXBH.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.chkXBH.Location = new System.Drawing.Point(288, 123);
            this.chkXBH.Name = StringDecryptor.Get(-1796400639);
            this.chkXBH.Size = new System.Drawing.Size(137, 18);
            this.chkXBH.TabIndex = 6;
            this.chkXBH.Text = StringDecryptor.Get(-1796400601);
            this.chkXBH.UseVisualStyleBackColor = true;
            //
            // chkKetChuyenGia
            //
            this.chkKetChuyenGia.AutoSize = true;
            this.chkKetChuyenGia.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.chkKetChuyenGia.Location = new System.Drawing.Point(288, 171);
            this.chkKetChuyenGia.Name = StringDecryptor.Get(-1796400398);
            this.chkKetChuyenGia.Size = new System.Drawing.Size(141, 18);
            this.chkKetChuyenGia.TabIndex = 8;
            this.chkKetChuyenGia.Text = StringDecryptor.Get(-1796400489);
            this.chkKetChuyenGia.UseVisualStyleBackColor = true;
            //
            // chkKetChuyenKhoangMuc
            //
            this.chkKetChuyenKhoangMuc.AutoSize = true;
            this.chkKetChuyenKhoangMuc.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.chkKetChuyenKhoangMuc.Location = new System.Drawing.Point(288, 195);
            this.chkKetChuyenKhoangMuc.Name = StringDecryptor.Get(-1796400480);
            this.chkKetChuyenKhoangMuc.Size = new System.Drawing.Size(142, 18);
            this.chkKetChuyenKhoangMuc.TabIndex = 9;
            this.chkKetChuyenKhoangMuc.Text = StringDecryptor.Get(-1796400312);
            this.chkKetChuyenKhoangMuc.UseVisualStyleBackColor = true;
            //
            // chkChuyenKho
            //
            this.chkChuyenKho.AutoSize = true;
            this.chkChuyenKho.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.chkChuyenKho.Location = new System.Drawing.Point(288, 219);
            this.chkChuyenKho.Name = StringDecryptor.Get(-1796400361);
            this.chkChuyenKho.Size = new System.Drawing.Size(162, 18);
            this.chkChuyenKho.TabIndex = 10;
            this.chkChuyenKho.Text = StringDecryptor.Get(-1796400326);
            this.chkChuyenKho.UseVisualStyleBackColor = true;
            //
            // chkChuyenKhoanTaiSan
            //
            this.chkChuyenKhoanTaiSan.AutoSize = true;
            this.chkChuyenKhoanTaiSan.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.chkChuyenKhoanTaiSan.Location = new System.Drawing.Point(288, 243);
            this.chkChuyenKhoanTaiSan.Name = StringDecryptor.Get(-1796400191);
            this.chkChuyenKhoanTaiSan.Size = new System.Drawing.Size(147, 18);
            this.chkChuyenKhoanTaiSan.TabIndex = 11;
            this.chkChuyenKhoanTaiSan.Text = StringDecryptor.Get(-1796400149);
            this.chkChuyenKhoanTaiSan.UseVisualStyleBackColor = true;
            //
            // chkHSX
            //
            this.chkHSX.AutoSize = true;
            this.chkHSX.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.chkHSX.Location = new System.Drawing.Point(288, 75);
            this.chkHSX.Name = StringDecryptor.Get(-1796400206);
            this.chkHSX.Size = new System.Drawing.Size(122, 18);
            this.chkHSX.TabIndex = 4;
            this.chkHSX.Text = StringDecryptor.Get(-1796400221);
            this.chkHSX.UseVisualStyleBackColor = true;
            //
            // optMessage
            //
            this.optMessage.Controls.Add(this.optAllData);
            this.optMessage.Controls.Add(this.optKeepOldData);
            this.optMessage.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.optMessage.Location = new System.Drawing.Point(227, 3);
            this.optMessage.Name = StringDecryptor.Get(-1796401032);
            this.optMessage.OptionBox = true;
            this.optMessage.Size = new System.Drawing.Size(273, 50);
            this.optMessage.TabIndex = 2;
            this.optMessage.TabStop = false;
            this.optMessage.Text = StringDecryptor.Get(-1796401056);
            //
            // optAllData
            //
            this.optAllData.AutoSize = true;
            this.optAllData.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.optAllData.Location = new System.Drawing.Point(160, 22);
            this.optAllData.Name = StringDecryptor.Get(-1796329075);
            this.optAllData.Size = new System.Drawing.Size(82, 18);
            this.optAllData.TabIndex = 1;
            this.optAllData.Text = StringDecryptor.Get(-1796401109);
            this.optAllData.TextStringID = -1;
            this.optAllData.UseVisualStyleBackColor = true;
            //
            // optKeepOldData
            //
            this.optKeepOldData.AutoSize = true;
            this.optKeepOldData.Checked = true;
            this.optKeepOldData.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.optKeepOldData.Location = new System.Drawing.Point(22, 22);
            this.optKeepOldData.Name = StringDecryptor.Get(-1796237047);
            this.optKeepOldData.Size = new System.Drawing.Size(96, 18);
            this.optKeepOldData.TabIndex = 0;
            this.optKeepOldData.TabStop = true;
            this.optKeepOldData.Text = StringDecryptor.Get(-1796400948);
            this.optKeepOldData.TextStringID = -1;
            this.optKeepOldData.UseVisualStyleBackColor = true;
            //
            // chkSodudaukykho
            //
            this.chkSodudaukykho.AutoSize = true;
            this.chkSodudaukykho.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.chkSodudaukykho.Location = new System.Drawing.Point(288, 147);
            this.chkSodudaukykho.Name = StringDecryptor.Get(-1796400917);
            this.chkSodudaukykho.Size = new System.Drawing.Size(167, 18);
            this.chkSodudaukykho.TabIndex = 7;
            this.chkSodudaukykho.Text = StringDecryptor.Get(-1796401007);
            this.chkSodudaukykho.UseVisualStyleBackColor = true;
            //
            // txtFileSource
            //
            this.txtFileSource.ButtonIsShowed = true;
            this.txtFileSource.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFileSource.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtFileSource.Location = new System.Drawing.Point(89, 506);
            this.txtFileSource.Name = StringDecryptor.Get(-1796371509);
            this.txtFileSource.OldValue = null;
            this.txtFileSource.ReadOnly = true;
            this.txtFileSource.Size = new System.Drawing.Size(693, 20);
            this.txtFileSource.TabIndex = 16;
            this.txtFileSource.Value = resources.GetObject(StringDecryptor.Get(-1796371459));
            this.txtFileSource.ButtonInTextboxClicked +=
                new System.EventHandler(this.grdSoChungTu_ButtonInTextboxClicked);
            //
            // LabelControl19
            //
            this.LabelControl19.AutoSize = true;
            this.LabelControl19.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelControl19.Location = new System.Drawing.Point(12, 509);
            this.LabelControl19.Name = StringDecryptor.Get(-1796400816);
            this.LabelControl19.Size = new System.Drawing.Size(62, 14);
            this.LabelControl19.TabIndex = 103;
            this.LabelControl19.Text = StringDecryptor.Get(-1796280561);
            //
            // lblMiddleCollumn
            //
            this.lblMiddleCollumn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMiddleCollumn.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblMiddleCollumn.Location = new System.Drawing.Point(0, 497);
            this.lblMiddleCollumn.Name = StringDecryptor.Get(-1796347015);
            this.lblMiddleCollumn.Size = new System.Drawing.Size(795, 2);
            this.lblMiddleCollumn.TabIndex = 106;
            //
            // FormReceiveData
            //
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Controls.Add(this.lblMiddleCollumn);
            this.Controls.Add(this.txtFileSource);
            this.Controls.Add(this.LabelControl19);
            this.Controls.Add(this.chkSodudaukykho);
            this.Controls.Add(this.optMessage);
            this.Controls.Add(this.chkChuyenKhoanTaiSan);
            this.Controls.Add(this.chkChuyenKho);
            this.Controls.Add(this.chkKetChuyenKhoangMuc);
            this.Controls.Add(this.chkKetChuyenGia);
            this.Controls.Add(this.chkXBH);
            this.Controls.Add(this.chkHSX);
            this.Controls.Add(this.chkXNT);
            this.Controls.Add(this.numNgayKetThuc);
            this.Controls.Add(this.LabelControl14);
            this.Controls.Add(this.numNgayBatDau);
            this.Controls.Add(this.LabelControl13);
            this.Controls.Add(this.lblTableEnd);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this.LabelControl22);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.lblMiddleLine);
            this.Controls.Add(this.lblCompanyCode);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lvwInvoiceList);
            this.Controls.Add(this.lvwDictionaryList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.Get(-1796400830);
            this.Text = StringDecryptor.Get(-1796400788);
            this.Controls.SetChildIndex(this.lvwDictionaryList, 0);
            this.Controls.SetChildIndex(this.lvwInvoiceList, 0);
            this.Controls.SetChildIndex(this.lblLine, 0);
            this.Controls.SetChildIndex(this.lblCompanyCode, 0);
            this.Controls.SetChildIndex(this.lblMiddleLine, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.LabelControl22, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblTableEnd, 0);
            this.Controls.SetChildIndex(this.LabelControl13, 0);
            this.Controls.SetChildIndex(this.numNgayBatDau, 0);
            this.Controls.SetChildIndex(this.LabelControl14, 0);
            this.Controls.SetChildIndex(this.numNgayKetThuc, 0);
            this.Controls.SetChildIndex(this.chkXNT, 0);
            this.Controls.SetChildIndex(this.chkHSX, 0);
            this.Controls.SetChildIndex(this.chkXBH, 0);
            this.Controls.SetChildIndex(this.chkKetChuyenGia, 0);
            this.Controls.SetChildIndex(this.chkKetChuyenKhoangMuc, 0);
            this.Controls.SetChildIndex(this.chkChuyenKho, 0);
            this.Controls.SetChildIndex(this.chkChuyenKhoanTaiSan, 0);
            this.Controls.SetChildIndex(this.optMessage, 0);
            this.Controls.SetChildIndex(this.chkSodudaukykho, 0);
            this.Controls.SetChildIndex(this.LabelControl19, 0);
            this.Controls.SetChildIndex(this.txtFileSource, 0);
            this.Controls.SetChildIndex(this.lblMiddleCollumn, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.optMessage.ResumeLayout(false);
            this.optMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region "Properties"

        /// <summary>
        /// Set to true inside Accept after the file and server checks. Because this happens before
        /// the file is read, it stays true even when a later step returns false.
        /// </summary>
        public bool CheckAccepted
        {
            get { return blnAccept; }
            set { blnAccept = value; }
        }

        public System.DateTime StartWorkingDate
        {
            // The cast throws InvalidCastException if the date box's Value is not a DateTime.
            get { return (DateTime) numNgayBatDau.Value; }
        }

        public System.DateTime EndWorkingDate
        {
            // Same cast rule as StartWorkingDate, applied to the end-date box.
            get { return (DateTime) numNgayKetThuc.Value; }
        }

        #endregion

        #region "Method"

        /// <summary>
        /// Fills both lists and restores option states. A saved list string is matched with
        /// Contains on the code wrapped in the same marker string on both sides, which is the exact
        /// form Accept writes. For example, an item's code is found only when the saved text holds
        /// marker+code+marker, so a code that is a substring of another code does not match.
        /// </summary>
        private void LoadList()
        {
            DmCtDataAccess dmCtDataAccess = new DmCtDataAccess();
            DmFileDataAccess dmFileDataAccess = new DmFileDataAccess();
            // Only the first table of the dataset feeds the invoice list.
            DataTable dmCtTable = dmCtDataAccess.GetDataSet().Tables[0];
            DataTable dmFileTable = dmFileDataAccess.GetTable();
            lvwInvoiceList.Items.Clear();
            foreach (DataRow row in dmCtTable.Rows)
            {
                // Each item stores three row values. Only the first is visible, because the list
                // has a single header-less column; SubItems[1] and SubItems[2] are kept for Accept
                // and btnAccept_Click.
                ListViewItem lvwItem = new ListViewItem((string) row[StringDecryptor.Get(-1796281552)]);
                lvwItem.SubItems.Add((string) row[StringDecryptor.Get(-1796284177)]);
                lvwItem.SubItems.Add((string) row[StringDecryptor.Get(-1796297670)]);
                // The item is pre-checked when its SubItems[1] code, wrapped in the marker on both
                // sides, appears in the saved EZInvoiceList.
                if (Properties.EZSendReceiveSettings.Default.EZInvoiceList.Contains(StringDecryptor.Get(-1796284267) +
                                                                                    (string)
                                                                                    row[StringDecryptor.Get(-1796284177)] +
                                                                                    StringDecryptor.Get(-1796284267)))
                    lvwItem.Checked = true;
                lvwInvoiceList.Items.Add(lvwItem);
            }

            lvwDictionaryList.Items.Clear();
            foreach (DataRow row in dmFileTable.Rows)
            {
                ListViewItem lvwItem = new ListViewItem((string) row[StringDecryptor.Get(-1796350610)]);
                lvwItem.SubItems.Add((string) row[StringDecryptor.Get(-1796400881)]);
                lvwItem.SubItems.Add((string) row[StringDecryptor.Get(-1796400895)]);
                // Same restore rule as the invoice list, but against EZDictionaryList and this
                // table's own code column.
                if (Properties.EZSendReceiveSettings.Default.EZDictionaryList.Contains(StringDecryptor.Get(-1796284267) +
                                                                                        (string)
                                                                                        row[StringDecryptor.Get(-1796400881)] +
                                                                                        StringDecryptor.Get(-1796284267)))
                    lvwItem.Checked = true;
                lvwDictionaryList.Items.Add(lvwItem);
            }

            chkXNT.Checked = Properties.EZSendReceiveSettings.Default.EZOpeningAccount;
            chkXBH.Checked = Properties.EZSendReceiveSettings.Default.EZOpeningInventory;
            chkKetChuyenGia.Checked = Properties.EZSendReceiveSettings.Default.EZClosingConstruction;
            chkKetChuyenKhoangMuc.Checked = Properties.EZSendReceiveSettings.Default.EZClosingProduct;
            chkChuyenKho.Checked = Properties.EZSendReceiveSettings.Default.EZProductAllocation;
            chkChuyenKhoanTaiSan.Checked = Properties.EZSendReceiveSettings.Default.EZFixassetAllocation;
            chkHSX.Checked = Properties.EZSendReceiveSettings.Default.EZProductNorm;
            chkSodudaukykho.Checked = Properties.EZSendReceiveSettings.Default.EZOpeningWarehouse;
            // Restores which option button in the group is selected.
            optMessage.Value = Properties.EZSendReceiveSettings.Default.EZReceiveMethod;
            // These assignments restore values for boxes that stay hidden and disabled.
            txtMa_Loai1.Value = Properties.EZSendReceiveSettings.Default.EZUserDefine1;
            txtMa_Loai2.Value = Properties.EZSendReceiveSettings.Default.EZUserDefine2;
            txtMa_Loai3.Value = Properties.EZSendReceiveSettings.Default.EZUserDefine3;
        }

        /// <summary>
        /// Returns true only after the whole import ran. Each refusal shows a message and returns
        /// false, which keeps the form open. The steps run in this order: file check, server check,
        /// settings save, unpack and read, subsidiary check, user check, summary, SQL and the
        /// receive call. As a result, the settings are already saved even when the file is later
        /// refused.
        /// </summary>
        private bool Accept()
        {
            // A cancelled file dialog leaves the path empty, so File.Exists fails here and text
            // 217 is shown.
            if (File.Exists(txtFileSource.Text))
            {
                // A failed EZInstance.CheckServer ends the import with text 177 before anything is
                // saved.
                if (EZInstance.CheckServer())
                {
                    this.CheckAccepted = true;
                    EZInstance.StartWorkingDate = (DateTime) numNgayBatDau.Value;
                    EZInstance.EndWorkingDate = (DateTime) numNgayKetThuc.Value;
                    // The string starts with the marker, and each checked code is followed by the
                    // marker. Two checked codes A and B give marker+A+marker+B+marker, the form
                    // LoadList searches for.
                    string strDMCtKeep = StringDecryptor.Get(-1796284267);
                    foreach (ListViewItem lvwItem in lvwDictionaryList.Items)
                        if (lvwItem.Checked)
                            strDMCtKeep = strDMCtKeep + lvwItem.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    string strCtKeep = StringDecryptor.Get(-1796284267);
                    foreach (ListViewItem lvwItem in lvwInvoiceList.Items)
                        if (lvwItem.Checked)
                            strCtKeep = strCtKeep + lvwItem.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    // Settings are written and saved before the file is opened, so the choices
                    // persist even if the import is refused.
                    Properties.EZSendReceiveSettings.Default.EZDictionaryList = strDMCtKeep;
                    Properties.EZSendReceiveSettings.Default.EZInvoiceList = strCtKeep;
                    Properties.EZSendReceiveSettings.Default.EZOpeningAccount = chkXNT.Checked;
                    Properties.EZSendReceiveSettings.Default.EZOpeningInventory = chkXBH.Checked;
                    Properties.EZSendReceiveSettings.Default.EZClosingConstruction = chkKetChuyenGia.Checked;
                    Properties.EZSendReceiveSettings.Default.EZClosingProduct = chkKetChuyenKhoangMuc.Checked;
                    Properties.EZSendReceiveSettings.Default.EZProductAllocation = chkChuyenKho.Checked;
                    Properties.EZSendReceiveSettings.Default.EZFixassetAllocation = chkChuyenKhoanTaiSan.Checked;
                    Properties.EZSendReceiveSettings.Default.EZProductNorm = chkHSX.Checked;
                    Properties.EZSendReceiveSettings.Default.EZOpeningWarehouse = chkSodudaukykho.Checked;
                    Properties.EZSendReceiveSettings.Default.EZReceiveMethod = optMessage.Value;
                    Properties.EZSendReceiveSettings.Default.EZUserDefine1 = txtMa_Loai1.Text;
                    Properties.EZSendReceiveSettings.Default.EZUserDefine2 = txtMa_Loai2.Text;
                    Properties.EZSendReceiveSettings.Default.EZUserDefine3 = txtMa_Loai3.Text;
                    Properties.EZSendReceiveSettings.Default.Save();
                    // A table with seven columns is built to receive the header XML. ReadXml fills
                    // only columns defined here, so the later lookups by name depend on these
                    // definitions.
                    DataTable dt = new DataTable(StringDecryptor.Get(-1796400847));
                    DataColumn colCompanyCode = new DataColumn();
                    colCompanyCode.ColumnName = StringDecryptor.Get(-1796284164);
                    colCompanyCode.DataType = System.Type.GetType(StringDecryptor.Get(-1796283981));
                    DataColumn colStartDate = new DataColumn();
                    colStartDate.ColumnName = StringDecryptor.Get(-1796400864);
                    colStartDate.DataType = System.Type.GetType(StringDecryptor.Get(-1796282822));
                    DataColumn colEndDate = new DataColumn();
                    colEndDate.ColumnName = StringDecryptor.Get(-1796400685);
                    colEndDate.DataType = System.Type.GetType(StringDecryptor.Get(-1796282822));
                    DataColumn colBeginAccountDate = new DataColumn();
                    colBeginAccountDate.ColumnName = StringDecryptor.Get(-1796400701);
                    colBeginAccountDate.DataType = System.Type.GetType(StringDecryptor.Get(-1796282822));
                    DataColumn colSubsidiary = new DataColumn();
                    colSubsidiary.ColumnName = StringDecryptor.Get(-1796400651);
                    colSubsidiary.DataType = System.Type.GetType(StringDecryptor.Get(-1796283981));
                    DataColumn colCompanyName = new DataColumn();
                    colCompanyName.ColumnName = StringDecryptor.Get(-1796400668);
                    colCompanyName.DataType = System.Type.GetType(StringDecryptor.Get(-1796283981));
                    DataColumn colUserID = new DataColumn();
                    colUserID.ColumnName = StringDecryptor.Get(-1796351021);
                    colUserID.DataType = System.Type.GetType(StringDecryptor.Get(-1796283981));
                    dt.Columns.Add(colCompanyCode);
                    dt.Columns.Add(colStartDate);
                    dt.Columns.Add(colEndDate);
                    dt.Columns.Add(colBeginAccountDate);
                    dt.Columns.Add(colSubsidiary);
                    dt.Columns.Add(colCompanyName);
                    dt.Columns.Add(colUserID);
                    // Any exception in this block, whether from the SQL command, the deletes, the
                    // unpack or ReadXml, is reported as text 218 and ends the import with false.
                    try
                    {
                        NorvaVel.NorvaVel.RunSQLCommand(StringDecryptor.Get(-1796400745));
                        // Clears the four fixed file names in CommonAppDataPath so no leftovers
                        // from an earlier run are read.
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796400723));
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796397479));
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796397450));
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796397549));
                        FileInfo fileInfo = new FileInfo(txtFileSource.Text);
                        // Unpacks the selected file from its folder into CommonAppDataPath. The
                        // header XML is then read from a fixed name in that folder.
                        GZipClass.Decompress(fileInfo.DirectoryName, Application.CommonAppDataPath, fileInfo.Name);
                        dt.ReadXml(Application.CommonAppDataPath + StringDecryptor.Get(-1796400723));
                    }
                    catch 
                    {
                        MessageBox.Show(EZInstance.GetTextString(218), EZInstance.SoftwareName, MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        return false;
                    }

                    // Only the first row is read. An empty file or a file from another branch is
                    // refused, and the four extracted files are deleted.
                    if (dt.Rows.Count == 0 || dt.Rows[0][StringDecryptor.Get(-1796400651)].ToString() != EZInstance.Subsidiary)
                    {
                        // Shows text 219 and removes the same four files the try block cleared.
                        MessageBox.Show(EZInstance.GetTextString(219), EZInstance.SoftwareName, MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796400723));
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796397479));
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796397450));
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796397549));
                        return false;
                    }

                    // A header whose user column equals NorvaVel.W_ID for the current subsidiary
                    // is refused, and the extracted files are removed.
                    if (dt.Rows[0][StringDecryptor.Get(-1796351021)].ToString() ==
                        NorvaVel.NorvaVel.W_ID(EZInstance.Subsidiary))
                    {
                        MessageBox.Show(StringDecryptor.Get(-1796397520), EZInstance.SoftwareName, MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796400723));
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796397479));
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796397450));
                        System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796397549));
                        return false;
                    }

                    // Builds the confirmation text from the first header row: subsidiary, company
                    // name, the end and begin account dates, company code and start date. The
                    // three date columns are cast directly to DateTime.
                    String message = EZInstance.GetTextString(220) + StringDecryptor.Get(-1796304519) +
                                     dt.Rows[0][StringDecryptor.Get(-1796400651)].ToString() +
                                     StringDecryptor.Get(-1796317510) +
                                     dt.Rows[0][StringDecryptor.Get(-1796400668)].ToString() +
                                     StringDecryptor.Get(-1796297908) +
                                     EZInstance.GetTextString(221) +
                                     StringDecryptor.Get(-1796285374) +
                                     ((DateTime) dt.Rows[0][StringDecryptor.Get(-1796400685)]).ToShortDateString() +
                                     StringDecryptor.Get(-1796285374) + EZInstance.GetTextString(98) + StringDecryptor.Get(-1796285374) +
                                     ((DateTime) dt.Rows[0][StringDecryptor.Get(-1796400701)]).ToShortDateString() +
                                     StringDecryptor.Get(-1796297908) +
                                     EZInstance.GetTextString(222) +
                                     StringDecryptor.Get(-1796304519) + dt.Rows[0][StringDecryptor.Get(-1796284164)].ToString() + StringDecryptor.Get(-1796297908) +
                                     EZInstance.GetTextString(223) + StringDecryptor.Get(-1796304519) +
                                     ((DateTime) dt.Rows[0][StringDecryptor.Get(-1796400864)]).ToString();
                    MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Repaints the form after the message box closes, before the long-running
                    // commands start.
                    this.Refresh();
                    NorvaVel.NorvaVel.RunSQLCommand(StringDecryptor.Get(-1796400745));
                    // The command text embeds CommonAppDataPath three times, so the extracted
                    // files must still be in that folder when it runs.
                    NorvaVel.NorvaVel.RunSQLCommand(StringDecryptor.Get(-1796397385) + Application.CommonAppDataPath +
                                                            StringDecryptor.Get(-1796397189) +
                                                            Application.CommonAppDataPath + StringDecryptor.Get(-1796397274) +
                                                            Application.CommonAppDataPath + StringDecryptor.Get(-1796397156));
                    // This calls the parameterless overload, which does the actual receive, not
                    // the click handler.
                    btnAccept_Click();
                    System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796400723));
                    System.IO.File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796397549));
                    
                    // EZInstance.EndMessage is shown once the receive call has returned without an
                    // exception.
                    MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return true;
                }
                else
                {
                    MessageBox.Show(EZInstance.GetTextString(177), EZInstance.SoftwareName, MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    return false;
                }
            }
            else
            {
                MessageBox.Show(EZInstance.GetTextString(217), EZInstance.SoftwareName, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return false;
            }
        }

        #endregion

        #region "Events"

        /// <summary>
        /// Wired to btnAccept.Click in InitializeComponent.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The form closes only when Accept returned true.
            if (Accept()) this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes regardless of the import state. It also shares the Esc behaviour through
            // CancelButton.
            this.Close();
        }

        /// <summary>
        /// Adds a keyboard shortcut for the accept path.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // LButton (1) | MButton (4) | Back (8) equals the Enter key value 13, so combined with
            // Control this matches Ctrl+Enter.
            if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
            {
                if (Accept()) this.Close();

                // The key is reported as handled whether or not Accept succeeded, so Ctrl+Enter
                // never reaches the focused control.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Groups the checked items and runs DBReceiveDataAccess.DataReceive. Dictionary codes go
        /// into one string. Invoice codes go into one of twelve strings chosen by the uppercased
        /// type text in SubItems[2], and a type matching none of the twelve values is dropped.
        /// </summary>
        private void btnAccept_Click()
        {
            DBReceiveDataAccess receiveData = null;
            // Every list string starts as the marker and has code+marker appended per checked
            // item, the same format Accept saves.
            String strDMCt = StringDecryptor.Get(-1796284267);
            String strInvoiceList1 = StringDecryptor.Get(-1796284267);
            String strInvoiceList2 = StringDecryptor.Get(-1796284267);
            String strInvoiceList3 = StringDecryptor.Get(-1796284267);
            String strInvoiceList4 = StringDecryptor.Get(-1796284267);
            String strInvoiceList5 = StringDecryptor.Get(-1796284267);
            String strInvoiceList6 = StringDecryptor.Get(-1796284267);
            String strInvoiceList7 = StringDecryptor.Get(-1796284267);
            String strInvoiceList8 = StringDecryptor.Get(-1796284267);
            String strInvoiceList9 = StringDecryptor.Get(-1796284267);
            String strInvoiceList10 = StringDecryptor.Get(-1796284267);
            String strInvoiceList11 = StringDecryptor.Get(-1796284267);
            String strInvoiceList12 = StringDecryptor.Get(-1796284267);
            foreach (ListViewItem lviData in lvwDictionaryList.Items)
                if (lviData.Checked) strDMCt += lviData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
            foreach (ListViewItem lvwInvoiceCtData in lvwInvoiceList.Items)
                if (lvwInvoiceCtData.Checked)
                {
                    // ToUpper makes the type match independent of the case stored in the table.
                    string strInvoiceType = lvwInvoiceCtData.SubItems[2].Text.ToUpper();
                    if (strInvoiceType == StringDecryptor.Get(-1796292400))
                        strInvoiceList1 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    else if (strInvoiceType == StringDecryptor.Get(-1796284066))
                        strInvoiceList2 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    else if (strInvoiceType == StringDecryptor.Get(-1796284839))
                        strInvoiceList3 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    else if (strInvoiceType == StringDecryptor.Get(-1796284074))
                        strInvoiceList4 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    else if (strInvoiceType == StringDecryptor.Get(-1796284058))
                        strInvoiceList5 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    else if (strInvoiceType == StringDecryptor.Get(-1796284050))
                        strInvoiceList6 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    else if (strInvoiceType == StringDecryptor.Get(-1796284042))
                        strInvoiceList7 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    else if (strInvoiceType == StringDecryptor.Get(-1796292392))
                        strInvoiceList8 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    else if (strInvoiceType == StringDecryptor.Get(-1796284130))
                        strInvoiceList9 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    else if (strInvoiceType == StringDecryptor.Get(-1796291027))
                        strInvoiceList10 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    else if (strInvoiceType == StringDecryptor.Get(-1796284090))
                        strInvoiceList11 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                    else if (strInvoiceType == StringDecryptor.Get(-1796284082))
                        strInvoiceList12 += lvwInvoiceCtData.SubItems[1].Text + StringDecryptor.Get(-1796284267);
                }

            // A string of length 1 is turned into null, so an unchanged starting value is passed
            // as null instead of a code list.
            strDMCt = strDMCt.Length == 1 ? null : strDMCt;
            strInvoiceList1 = strInvoiceList1.Length == 1 ? null : strInvoiceList1;
            strInvoiceList2 = strInvoiceList2.Length == 1 ? null : strInvoiceList2;
            strInvoiceList3 = strInvoiceList3.Length == 1 ? null : strInvoiceList3;
            strInvoiceList4 = strInvoiceList4.Length == 1 ? null : strInvoiceList4;
            strInvoiceList5 = strInvoiceList5.Length == 1 ? null : strInvoiceList5;
            strInvoiceList6 = strInvoiceList6.Length == 1 ? null : strInvoiceList6;
            strInvoiceList7 = strInvoiceList7.Length == 1 ? null : strInvoiceList7;
            strInvoiceList8 = strInvoiceList8.Length == 1 ? null : strInvoiceList8;
            strInvoiceList9 = strInvoiceList9.Length == 1 ? null : strInvoiceList9;
            strInvoiceList10 = strInvoiceList10.Length == 1 ? null : strInvoiceList10;
            strInvoiceList11 = strInvoiceList11.Length == 1 ? null : strInvoiceList11;
            strInvoiceList12 = strInvoiceList12.Length == 1 ? null : strInvoiceList12;
            {
                receiveData = new DBReceiveDataAccess();
                // Calls ChangeCollationProcedure with the server credentials from EZInstance
                // before the receive call.
                receiveData.ChangeCollationProcedure(EZInstance.ServerName, EZInstance.ServerUserName,
                    EZInstance.ServerPassword, EZInstance.DatabaseName);
                // The invoice lists are passed in the order 1 to 6, 8, 9, 10, 12, 11, 7. Keep this
                // order matched to DataReceive's parameters when changing either. The date, option
                // and text values are passed as the controls' Value objects.
                receiveData.DataReceive(EZInstance.DatabaseName, EZInstance.Subsidiary, numNgayBatDau.Value,
                    numNgayKetThuc.Value, optMessage.Value, strDMCt, chkHSX.Checked, chkXNT.Checked,
                    chkXBH.Checked, chkSodudaukykho.Checked, chkKetChuyenGia.Checked, strInvoiceList1,
                    strInvoiceList2, strInvoiceList3, strInvoiceList4,
                    strInvoiceList5, strInvoiceList6, strInvoiceList8,
                    strInvoiceList9, strInvoiceList10, strInvoiceList12,
                    strInvoiceList11, strInvoiceList7, chkKetChuyenKhoangMuc.Checked, chkChuyenKho.Checked,
                    chkChuyenKhoanTaiSan.Checked, txtMa_Loai1.Value, txtMa_Loai2.Value,
                    txtMa_Loai3.Value, EZInstance.UserName);
            }
        }

        /// <summary>
        /// Opens a file picker and copies the chosen path into the read-only txtFileSource, which
        /// is the only way to set it.
        /// </summary>
        private void grdSoChungTu_ButtonInTextboxClicked(object sender, EventArgs e)
        {
            OpenFileDialog DataReceiveOpenFileDialog = new OpenFileDialog();
            DataReceiveOpenFileDialog.InitialDirectory = String.Empty;
            DataReceiveOpenFileDialog.Filter = StringDecryptor.Get(-1796397130);
            DataReceiveOpenFileDialog.CheckFileExists = true;
            DataReceiveOpenFileDialog.ShowDialog();
            // On Cancel, FileName is empty, so this clears any path chosen before.
            txtFileSource.Text = DataReceiveOpenFileDialog.FileName;
        }

        #endregion
    }
}
