/*
 * Shows one item's stored prices from a DataRow twice: read-only in the Base group and as editable
 * copies in the New group. The constructor fills both groups from the row, except that the first
 * local price in New comes from a separate argument, and it locks a tier's New fields when that
 * tier's date box is blank. Saving, by button or Ctrl+Enter, compares each Base/New pair and
 * writes one log call carrying all old and new values only if some pair differs, then closes. VMs
 * carries the item key from construction to that save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormPricesViewer : FormControl
    {
        private System.ComponentModel.IContainer components = null;
        private BtnControl btnFinally;
        private TextNumeric txtForeignPrice4;
        private TextNumeric txtForeignPrice3;
        private LabelControl lblForeign;
        private BtnControl btnSave;
        private LabelControl lblVND;
        private TextControl txtItemCode;
        private TextControl txtItemDescription;
        private TextControl txtItemUnit;
        private GBoxControl gbBase;
        private TextControl txtNgayGiaBanBuon;
        private TextControl txtNgayGiaBanSi;
        private TextControl txtNgayGiaBanLe;
        private TextControl txtNgayGiaCang;
        private TextNumeric txtSPVNDDisc;
        private TextNumeric txtSPVND;
        private TextNumeric txtSPVND3;
        private TextNumeric txtSPVND4;
        private TextNumeric txtSPVND5;
        private TextNumeric txtForeignPrice;
        private TextNumeric txtForeignPrice5;
        private TextNumeric txtForeignPriceDisc;
        private LabelControl label1;
        private GBoxControl gbNew;
        private TextNumeric txtSPVND4New;
        private TextNumeric txtSPVND3New;
        private TextNumeric txtSPVND5New;
        private TextNumeric txtSPVNDNew;
        private TextNumeric txtSPVNDDiscNew;
        private TextNumeric txtForeignPriceNew;
        private TextNumeric txtForeignPrice3New;
        private TextNumeric txtForeignPrice4New;
        private TextNumeric txtForeignPrice5New;
        private TextNumeric txtForeignPriceDiscNew;
        private LabelControl label3;
        private LabelControl label5;
        private LabelControl label6;
        /// <summary>
        /// Item key read from the MaVatTu column, a different column from the code shown in
        /// txtItemCode (MaVTu); its only use is as the first Save_Log argument.
        /// </summary>
        private object VMs;
        /// <summary>
        /// The DataRow indexer throws if any column read here is absent, so po_Row must carry all
        /// of them. pi_Gia_Mua1, not the row's SPVND, seeds txtSPVNDNew, so when the two differ
        /// numerically the first pair already mismatches and saving writes a log even if the user
        /// edits nothing.
        /// </summary>
        public FormPricesViewer(DataRow po_Row, object pi_Gia_Mua1)
        {
            InitializeComponent();            
            VMs = po_Row[ChuoiKyTu.MaVatTu];

            txtItemCode.Value = po_Row[ChuoiKyTu.MaVTu];
            txtItemDescription.Value = po_Row[ChuoiKyTu.TenVatTu];
            txtItemUnit.Value = po_Row[ChuoiKyTu.DVTinh];
            txtNgayGiaBanBuon.Value = po_Row[ChuoiKyTu.NGIAVONBANBUON];
            txtNgayGiaBanSi.Value = po_Row[ChuoiKyTu.NGIAVONBANLECK];
            txtNgayGiaBanLe.Value = po_Row[ChuoiKyTu.NGIAVONBANLE];
            txtNgayGiaCang.Value = po_Row[ChuoiKyTu.NGIAVON];

            txtSPVND.Value = po_Row[ChuoiKyTu.SPVND];
            txtSPVND3.Value = po_Row[ChuoiKyTu.SPVND3];
            txtSPVND4.Value = po_Row[ChuoiKyTu.SPVND4];
            txtSPVND5.Value = po_Row[ChuoiKyTu.SPVND5];
            txtSPVNDDisc.Value = po_Row[ChuoiKyTu.SPVND_CK];

            txtForeignPrice.Value = po_Row[ChuoiKyTu.SPNT];
            txtForeignPrice3.Value = po_Row[ChuoiKyTu.SPNT3];
            txtForeignPrice4.Value = po_Row[ChuoiKyTu.SPNT4];
            txtForeignPrice5.Value = po_Row[ChuoiKyTu.SPNT5];
            txtForeignPriceDisc.Value = po_Row[ChuoiKyTu.SPCK5];
            txtSPVNDNew.Value = pi_Gia_Mua1;

            txtSPVND3New.Value = po_Row[ChuoiKyTu.SPVND3];
            txtSPVND4New.Value = po_Row[ChuoiKyTu.SPVND4];
            txtSPVND5New.Value = po_Row[ChuoiKyTu.SPVND5];
            txtSPVNDDiscNew.Value = po_Row[ChuoiKyTu.SPVND_CK];
            
            txtForeignPriceNew.Value = po_Row[ChuoiKyTu.SPNT];
            txtForeignPrice3New.Value = po_Row[ChuoiKyTu.SPNT3];
            txtForeignPrice4New.Value = po_Row[ChuoiKyTu.SPNT4];
            txtForeignPrice5New.Value = po_Row[ChuoiKyTu.SPNT5];
            txtForeignPriceDiscNew.Value = po_Row[ChuoiKyTu.SPCK5];

            // Each date box gates one tier: BanBuon gates tier 3, BanSi gates tier 4, BanLe gates
            // tier 5 and Cang gates the Disc pair. A blank date locks both the local and foreign
            // New fields of that tier. txtSPVNDNew and txtForeignPriceNew are never locked here.
            // These checks read the date boxes' Text, so they must run after the boxes are filled
            // above.
            txtSPVND3New.ReadOnly = String.IsNullOrEmpty(txtNgayGiaBanBuon.Text);
            txtForeignPrice3New.ReadOnly = String.IsNullOrEmpty(txtNgayGiaBanBuon.Text);

            txtSPVND4New.ReadOnly = String.IsNullOrEmpty(txtNgayGiaBanSi.Text);
            txtForeignPrice4New.ReadOnly = String.IsNullOrEmpty(txtNgayGiaBanSi.Text);

            txtSPVND5New.ReadOnly = String.IsNullOrEmpty(txtNgayGiaBanLe.Text);
            txtForeignPrice5New.ReadOnly = String.IsNullOrEmpty(txtNgayGiaBanLe.Text);

            txtSPVNDDiscNew.ReadOnly = String.IsNullOrEmpty(txtNgayGiaCang.Text);
            txtForeignPriceDiscNew.ReadOnly = String.IsNullOrEmpty(txtNgayGiaCang.Text);

        }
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
        /// btnFinally is also the form's CancelButton, so Escape closes without writing anything.
        /// btnSave has no DialogResult, so it closes only through btnSave_Action.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPricesViewer));
            this.btnFinally = new BtnControl();
            this.btnSave = new BtnControl();
            this.txtForeignPrice = new TextNumeric();
            this.txtSPVND = new TextNumeric();
            this.lblForeign = new LabelControl();
            this.lblVND = new LabelControl();
            this.txtItemDescription = new TextControl();
            this.txtItemUnit = new TextControl();
            this.txtItemCode = new TextControl();
            this.gbBase = new GBoxControl();
            this.txtNgayGiaBanLe = new TextControl();
            this.txtNgayGiaBanBuon = new TextControl();
            this.txtNgayGiaCang = new TextControl();
            this.txtNgayGiaBanSi = new TextControl();
            this.txtSPVNDDisc = new TextNumeric();
            this.txtSPVND5 = new TextNumeric();
            this.txtSPVND4 = new TextNumeric();
            this.txtSPVND3 = new TextNumeric();
            this.txtForeignPriceDisc = new TextNumeric();
            this.txtForeignPrice5 = new TextNumeric();
            this.txtForeignPrice4 = new TextNumeric();
            this.txtForeignPrice3 = new TextNumeric();
            this.label1 = new LabelControl();
            this.gbNew = new GBoxControl();
            this.txtSPVNDDiscNew = new TextNumeric();
            this.txtSPVND5New = new TextNumeric();
            this.txtSPVND4New = new TextNumeric();
            this.txtSPVND3New = new TextNumeric();
            this.txtSPVNDNew = new TextNumeric();
            this.txtForeignPriceDiscNew = new TextNumeric();
            this.txtForeignPrice5New = new TextNumeric();
            this.txtForeignPrice4New = new TextNumeric();
            this.txtForeignPrice3New = new TextNumeric();
            this.txtForeignPriceNew = new TextNumeric();
            this.label3 = new LabelControl();
            this.label5 = new LabelControl();
            this.label6 = new LabelControl();
            this.gbBase.SuspendLayout();
            this.gbNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFinally
            // 
            this.btnFinally.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinally.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFinally.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFinally.Location = new System.Drawing.Point(437, 275);
            this.btnFinally.Name = "btnFinally";
            this.btnFinally.Size = new System.Drawing.Size(120, 23);
            this.btnFinally.TabIndex = 6;
            this.btnFinally.Text = "&Finally";
            this.btnFinally.TextStringID = 274;
            this.btnFinally.UseVisualStyleBackColor = true;
            this.btnFinally.Click += new System.EventHandler(this.btnFinally_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSave.Location = new System.Drawing.Point(311, 275);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save";
            this.btnSave.TextStringID = 275;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtForeignPrice
            // 
            this.txtForeignPrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtForeignPrice.Location = new System.Drawing.Point(6, 64);
            this.txtForeignPrice.Name = "txtForeignPrice";
            this.txtForeignPrice.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForeignPrice.OldValue = null;
            this.txtForeignPrice.ReadOnly = true;
            this.txtForeignPrice.Size = new System.Drawing.Size(90, 20);
            this.txtForeignPrice.TabIndex = 5;
            this.txtForeignPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForeignPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtForeignPrice.Value = ((object)(resources.GetObject("txtForeignPrice.Value")));
            // 
            // txtSPVND
            // 
            this.txtSPVND.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSPVND.Location = new System.Drawing.Point(6, 32);
            this.txtSPVND.Name = "txtSPVND";
            this.txtSPVND.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSPVND.OldValue = null;
            this.txtSPVND.ReadOnly = true;
            this.txtSPVND.Size = new System.Drawing.Size(90, 20);
            this.txtSPVND.TabIndex = 0;
            this.txtSPVND.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSPVND.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSPVND.Value = ((object)(resources.GetObject("txtSPVND.Value")));
            // 
            // lblForeign
            // 
            this.lblForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblForeign.Location = new System.Drawing.Point(12, 109);
            this.lblForeign.Name = "lblForeign";
            this.lblForeign.Size = new System.Drawing.Size(69, 28);
            this.lblForeign.TabIndex = 40;
            this.lblForeign.Text = "Foreign";
            this.lblForeign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblForeign.TextStringID = 1290;
            // 
            // lblVND
            // 
            this.lblVND.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblVND.Location = new System.Drawing.Point(12, 77);
            this.lblVND.Name = "lblVND";
            this.lblVND.Size = new System.Drawing.Size(69, 28);
            this.lblVND.TabIndex = 36;
            this.lblVND.Text = "VND";
            this.lblVND.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVND.TextStringID = 1289;
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemDescription.CheckTextSearched = false;
            this.txtItemDescription.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItemDescription.Location = new System.Drawing.Point(111, 12);
            this.txtItemDescription.MaxLength = 128;
            this.txtItemDescription.Name = "txtItemDescription";
            this.txtItemDescription.OldValue = null;
            this.txtItemDescription.ReadOnly = true;
            this.txtItemDescription.Size = new System.Drawing.Size(347, 20);
            this.txtItemDescription.TabIndex = 1;
            this.txtItemDescription.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtItemDescription.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemDescription.Value = ((object)(resources.GetObject("txtItemDescription.Value")));
            // 
            // txtItemUnit
            // 
            this.txtItemUnit.CheckTextSearched = false;
            this.txtItemUnit.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItemUnit.Location = new System.Drawing.Point(457, 12);
            this.txtItemUnit.MaxLength = 20;
            this.txtItemUnit.Name = "txtItemUnit";
            this.txtItemUnit.OldValue = null;
            this.txtItemUnit.ReadOnly = true;
            this.txtItemUnit.Size = new System.Drawing.Size(100, 20);
            this.txtItemUnit.TabIndex = 2;
            this.txtItemUnit.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtItemUnit.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemUnit.Value = ((object)(resources.GetObject("txtItemUnit.Value")));
            // 
            // txtItemCode
            // 
            this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.CheckTextSearched = false;
            this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItemCode.Location = new System.Drawing.Point(12, 12);
            this.txtItemCode.MaxLength = 32;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.ReadOnly = true;
            this.txtItemCode.Size = new System.Drawing.Size(100, 20);
            this.txtItemCode.TabIndex = 0;
            this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode.Value = ((object)(resources.GetObject("txtItemCode.Value")));
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.txtNgayGiaBanLe);
            this.gbBase.Controls.Add(this.txtNgayGiaBanBuon);
            this.gbBase.Controls.Add(this.txtNgayGiaCang);
            this.gbBase.Controls.Add(this.txtNgayGiaBanSi);
            this.gbBase.Controls.Add(this.txtSPVNDDisc);
            this.gbBase.Controls.Add(this.txtSPVND5);
            this.gbBase.Controls.Add(this.txtSPVND4);
            this.gbBase.Controls.Add(this.txtSPVND3);
            this.gbBase.Controls.Add(this.txtSPVND);
            this.gbBase.Controls.Add(this.txtForeignPriceDisc);
            this.gbBase.Controls.Add(this.txtForeignPrice5);
            this.gbBase.Controls.Add(this.txtForeignPrice4);
            this.gbBase.Controls.Add(this.txtForeignPrice3);
            this.gbBase.Controls.Add(this.txtForeignPrice);
            this.gbBase.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbBase.Location = new System.Drawing.Point(87, 49);
            this.gbBase.Name = "gbBase";
            this.gbBase.Size = new System.Drawing.Size(470, 93);
            this.gbBase.TabIndex = 3;
            this.gbBase.TabStop = false;
            this.gbBase.Text = "Base";
            this.gbBase.TextStringID = 1298;
            // 
            // txtNgayGiaBanLe
            // 
            this.txtNgayGiaBanLe.BackColor = System.Drawing.SystemColors.Control;
            this.txtNgayGiaBanLe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNgayGiaBanLe.CheckTextSearched = false;
            this.txtNgayGiaBanLe.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtNgayGiaBanLe.Enabled = false;
            this.txtNgayGiaBanLe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgayGiaBanLe.Location = new System.Drawing.Point(282, -1);
            this.txtNgayGiaBanLe.Name = "txtNgayGiaBanLe";
            this.txtNgayGiaBanLe.OldValue = null;
            this.txtNgayGiaBanLe.Size = new System.Drawing.Size(90, 13);
            this.txtNgayGiaBanLe.TabIndex = 15;
            this.txtNgayGiaBanLe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNgayGiaBanLe.UserTextLength = EZInstance.TextControlLength.None;
            this.txtNgayGiaBanLe.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtNgayGiaBanLe.Value = ((object)(resources.GetObject("txtNgayGiaBanLe.Value")));
            // 
            // txtNgayGiaBanBuon
            // 
            this.txtNgayGiaBanBuon.BackColor = System.Drawing.SystemColors.Control;
            this.txtNgayGiaBanBuon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNgayGiaBanBuon.CheckTextSearched = false;
            this.txtNgayGiaBanBuon.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtNgayGiaBanBuon.Enabled = false;
            this.txtNgayGiaBanBuon.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgayGiaBanBuon.Location = new System.Drawing.Point(98, -1);
            this.txtNgayGiaBanBuon.Name = "txtNgayGiaBanBuon";
            this.txtNgayGiaBanBuon.OldValue = null;
            this.txtNgayGiaBanBuon.Size = new System.Drawing.Size(90, 13);
            this.txtNgayGiaBanBuon.TabIndex = 15;
            this.txtNgayGiaBanBuon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNgayGiaBanBuon.UserTextLength = EZInstance.TextControlLength.None;
            this.txtNgayGiaBanBuon.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtNgayGiaBanBuon.Value = ((object)(resources.GetObject("txtNgayGiaBanBuon.Value")));
            // 
            // txtNgayGiaCang
            // 
            this.txtNgayGiaCang.BackColor = System.Drawing.SystemColors.Control;
            this.txtNgayGiaCang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNgayGiaCang.CheckTextSearched = false;
            this.txtNgayGiaCang.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtNgayGiaCang.Enabled = false;
            this.txtNgayGiaCang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgayGiaCang.Location = new System.Drawing.Point(374, -1);
            this.txtNgayGiaCang.Name = "txtNgayGiaCang";
            this.txtNgayGiaCang.OldValue = null;
            this.txtNgayGiaCang.Size = new System.Drawing.Size(90, 13);
            this.txtNgayGiaCang.TabIndex = 15;
            this.txtNgayGiaCang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNgayGiaCang.UserTextLength = EZInstance.TextControlLength.None;
            this.txtNgayGiaCang.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtNgayGiaCang.Value = ((object)(resources.GetObject("txtNgayGiaCang.Value")));
            // 
            // txtNgayGiaBanSi
            // 
            this.txtNgayGiaBanSi.BackColor = System.Drawing.SystemColors.Control;
            this.txtNgayGiaBanSi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNgayGiaBanSi.CheckTextSearched = false;
            this.txtNgayGiaBanSi.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtNgayGiaBanSi.Enabled = false;
            this.txtNgayGiaBanSi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgayGiaBanSi.Location = new System.Drawing.Point(190, -1);
            this.txtNgayGiaBanSi.Name = "txtNgayGiaBanSi";
            this.txtNgayGiaBanSi.OldValue = null;
            this.txtNgayGiaBanSi.Size = new System.Drawing.Size(90, 13);
            this.txtNgayGiaBanSi.TabIndex = 15;
            this.txtNgayGiaBanSi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNgayGiaBanSi.UserTextLength = EZInstance.TextControlLength.None;
            this.txtNgayGiaBanSi.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtNgayGiaBanSi.Value = ((object)(resources.GetObject("txtNgayGiaBanSi.Value")));
            // 
            // txtSPVNDDisc
            // 
            this.txtSPVNDDisc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSPVNDDisc.Location = new System.Drawing.Point(374, 32);
            this.txtSPVNDDisc.Name = "txtSPVNDDisc";
            this.txtSPVNDDisc.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSPVNDDisc.OldValue = null;
            this.txtSPVNDDisc.ReadOnly = true;
            this.txtSPVNDDisc.Size = new System.Drawing.Size(90, 20);
            this.txtSPVNDDisc.TabIndex = 4;
            this.txtSPVNDDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSPVNDDisc.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSPVNDDisc.Value = ((object)(resources.GetObject("txtSPVNDDisc.Value")));
            // 
            // txtSPVND5
            // 
            this.txtSPVND5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSPVND5.Location = new System.Drawing.Point(282, 32);
            this.txtSPVND5.Name = "txtSPVND5";
            this.txtSPVND5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSPVND5.OldValue = null;
            this.txtSPVND5.ReadOnly = true;
            this.txtSPVND5.Size = new System.Drawing.Size(90, 20);
            this.txtSPVND5.TabIndex = 3;
            this.txtSPVND5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSPVND5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSPVND5.Value = ((object)(resources.GetObject("txtSPVND5.Value")));
            // 
            // txtSPVND4
            // 
            this.txtSPVND4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSPVND4.Location = new System.Drawing.Point(190, 32);
            this.txtSPVND4.Name = "txtSPVND4";
            this.txtSPVND4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSPVND4.OldValue = null;
            this.txtSPVND4.ReadOnly = true;
            this.txtSPVND4.Size = new System.Drawing.Size(90, 20);
            this.txtSPVND4.TabIndex = 2;
            this.txtSPVND4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSPVND4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSPVND4.Value = ((object)(resources.GetObject("txtSPVND4.Value")));
            // 
            // txtSPVND3
            // 
            this.txtSPVND3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSPVND3.Location = new System.Drawing.Point(98, 32);
            this.txtSPVND3.Name = "txtSPVND3";
            this.txtSPVND3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSPVND3.OldValue = null;
            this.txtSPVND3.ReadOnly = true;
            this.txtSPVND3.Size = new System.Drawing.Size(90, 20);
            this.txtSPVND3.TabIndex = 1;
            this.txtSPVND3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSPVND3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSPVND3.Value = ((object)(resources.GetObject("txtSPVND3.Value")));
            // 
            // txtForeignPriceDisc
            // 
            this.txtForeignPriceDisc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtForeignPriceDisc.Location = new System.Drawing.Point(374, 64);
            this.txtForeignPriceDisc.Name = "txtForeignPriceDisc";
            this.txtForeignPriceDisc.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForeignPriceDisc.OldValue = null;
            this.txtForeignPriceDisc.ReadOnly = true;
            this.txtForeignPriceDisc.Size = new System.Drawing.Size(90, 20);
            this.txtForeignPriceDisc.TabIndex = 9;
            this.txtForeignPriceDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForeignPriceDisc.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtForeignPriceDisc.Value = ((object)(resources.GetObject("txtForeignPriceDisc.Value")));
            // 
            // txtForeignPrice5
            // 
            this.txtForeignPrice5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtForeignPrice5.Location = new System.Drawing.Point(282, 64);
            this.txtForeignPrice5.Name = "txtForeignPrice5";
            this.txtForeignPrice5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForeignPrice5.OldValue = null;
            this.txtForeignPrice5.ReadOnly = true;
            this.txtForeignPrice5.Size = new System.Drawing.Size(90, 20);
            this.txtForeignPrice5.TabIndex = 8;
            this.txtForeignPrice5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForeignPrice5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtForeignPrice5.Value = ((object)(resources.GetObject("txtForeignPrice5.Value")));
            // 
            // txtForeignPrice4
            // 
            this.txtForeignPrice4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtForeignPrice4.Location = new System.Drawing.Point(190, 64);
            this.txtForeignPrice4.Name = "txtForeignPrice4";
            this.txtForeignPrice4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForeignPrice4.OldValue = null;
            this.txtForeignPrice4.ReadOnly = true;
            this.txtForeignPrice4.Size = new System.Drawing.Size(90, 20);
            this.txtForeignPrice4.TabIndex = 7;
            this.txtForeignPrice4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForeignPrice4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtForeignPrice4.Value = ((object)(resources.GetObject("txtForeignPrice4.Value")));
            // 
            // txtForeignPrice3
            // 
            this.txtForeignPrice3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtForeignPrice3.Location = new System.Drawing.Point(98, 64);
            this.txtForeignPrice3.Name = "txtForeignPrice3";
            this.txtForeignPrice3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForeignPrice3.OldValue = null;
            this.txtForeignPrice3.ReadOnly = true;
            this.txtForeignPrice3.Size = new System.Drawing.Size(90, 20);
            this.txtForeignPrice3.TabIndex = 6;
            this.txtForeignPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForeignPrice3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtForeignPrice3.Value = ((object)(resources.GetObject("txtForeignPrice3.Value")));
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(545, 2);
            this.label1.TabIndex = 34;
            // 
            // gbNew
            // 
            this.gbNew.Controls.Add(this.txtSPVNDDiscNew);
            this.gbNew.Controls.Add(this.txtSPVND5New);
            this.gbNew.Controls.Add(this.txtSPVND4New);
            this.gbNew.Controls.Add(this.txtSPVND3New);
            this.gbNew.Controls.Add(this.txtSPVNDNew);
            this.gbNew.Controls.Add(this.txtForeignPriceDiscNew);
            this.gbNew.Controls.Add(this.txtForeignPrice5New);
            this.gbNew.Controls.Add(this.txtForeignPrice4New);
            this.gbNew.Controls.Add(this.txtForeignPrice3New);
            this.gbNew.Controls.Add(this.txtForeignPriceNew);
            this.gbNew.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbNew.Location = new System.Drawing.Point(87, 155);
            this.gbNew.Name = "gbNew";
            this.gbNew.Size = new System.Drawing.Size(470, 93);
            this.gbNew.TabIndex = 4;
            this.gbNew.TabStop = false;
            this.gbNew.Text = "New";
            this.gbNew.TextStringID = 1299;
            // 
            // txtSPVNDDiscNew
            // 
            this.txtSPVNDDiscNew.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSPVNDDiscNew.Location = new System.Drawing.Point(374, 32);
            this.txtSPVNDDiscNew.Name = "txtSPVNDDiscNew";
            this.txtSPVNDDiscNew.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSPVNDDiscNew.OldValue = null;
            this.txtSPVNDDiscNew.Size = new System.Drawing.Size(90, 20);
            this.txtSPVNDDiscNew.TabIndex = 4;
            this.txtSPVNDDiscNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSPVNDDiscNew.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSPVNDDiscNew.Value = ((object)(resources.GetObject("txtSPVNDDiscNew.Value")));
            // 
            // txtSPVND5New
            // 
            this.txtSPVND5New.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSPVND5New.Location = new System.Drawing.Point(282, 32);
            this.txtSPVND5New.Name = "txtSPVND5New";
            this.txtSPVND5New.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSPVND5New.OldValue = null;
            this.txtSPVND5New.Size = new System.Drawing.Size(90, 20);
            this.txtSPVND5New.TabIndex = 3;
            this.txtSPVND5New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSPVND5New.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSPVND5New.Value = ((object)(resources.GetObject("txtSPVND5New.Value")));
            // 
            // txtSPVND4New
            // 
            this.txtSPVND4New.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSPVND4New.Location = new System.Drawing.Point(190, 32);
            this.txtSPVND4New.Name = "txtSPVND4New";
            this.txtSPVND4New.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSPVND4New.OldValue = null;
            this.txtSPVND4New.Size = new System.Drawing.Size(90, 20);
            this.txtSPVND4New.TabIndex = 2;
            this.txtSPVND4New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSPVND4New.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSPVND4New.Value = ((object)(resources.GetObject("txtSPVND4New.Value")));
            // 
            // txtSPVND3New
            // 
            this.txtSPVND3New.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSPVND3New.Location = new System.Drawing.Point(98, 32);
            this.txtSPVND3New.Name = "txtSPVND3New";
            this.txtSPVND3New.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSPVND3New.OldValue = null;
            this.txtSPVND3New.Size = new System.Drawing.Size(90, 20);
            this.txtSPVND3New.TabIndex = 1;
            this.txtSPVND3New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSPVND3New.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSPVND3New.Value = ((object)(resources.GetObject("txtSPVND3New.Value")));
            // 
            // txtSPVNDNew
            // 
            this.txtSPVNDNew.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSPVNDNew.Location = new System.Drawing.Point(6, 32);
            this.txtSPVNDNew.Name = "txtSPVNDNew";
            this.txtSPVNDNew.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSPVNDNew.OldValue = null;
            this.txtSPVNDNew.Size = new System.Drawing.Size(90, 20);
            this.txtSPVNDNew.TabIndex = 0;
            this.txtSPVNDNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSPVNDNew.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSPVNDNew.Value = ((object)(resources.GetObject("txtSPVNDNew.Value")));
            // 
            // txtForeignPriceDiscNew
            // 
            this.txtForeignPriceDiscNew.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtForeignPriceDiscNew.Location = new System.Drawing.Point(374, 64);
            this.txtForeignPriceDiscNew.Name = "txtForeignPriceDiscNew";
            this.txtForeignPriceDiscNew.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForeignPriceDiscNew.OldValue = null;
            this.txtForeignPriceDiscNew.Size = new System.Drawing.Size(90, 20);
            this.txtForeignPriceDiscNew.TabIndex = 9;
            this.txtForeignPriceDiscNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForeignPriceDiscNew.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtForeignPriceDiscNew.Value = ((object)(resources.GetObject("txtForeignPriceDiscNew.Value")));
            // 
            // txtForeignPrice5New
            // 
            this.txtForeignPrice5New.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtForeignPrice5New.Location = new System.Drawing.Point(282, 64);
            this.txtForeignPrice5New.Name = "txtForeignPrice5New";
            this.txtForeignPrice5New.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForeignPrice5New.OldValue = null;
            this.txtForeignPrice5New.Size = new System.Drawing.Size(90, 20);
            this.txtForeignPrice5New.TabIndex = 8;
            this.txtForeignPrice5New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForeignPrice5New.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtForeignPrice5New.Value = ((object)(resources.GetObject("txtForeignPrice5New.Value")));
            // 
            // txtForeignPrice4New
            // 
            this.txtForeignPrice4New.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtForeignPrice4New.Location = new System.Drawing.Point(190, 64);
            this.txtForeignPrice4New.Name = "txtForeignPrice4New";
            this.txtForeignPrice4New.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForeignPrice4New.OldValue = null;
            this.txtForeignPrice4New.Size = new System.Drawing.Size(90, 20);
            this.txtForeignPrice4New.TabIndex = 7;
            this.txtForeignPrice4New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForeignPrice4New.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtForeignPrice4New.Value = ((object)(resources.GetObject("txtForeignPrice4New.Value")));
            // 
            // txtForeignPrice3New
            // 
            this.txtForeignPrice3New.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtForeignPrice3New.Location = new System.Drawing.Point(98, 64);
            this.txtForeignPrice3New.Name = "txtForeignPrice3New";
            this.txtForeignPrice3New.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForeignPrice3New.OldValue = null;
            this.txtForeignPrice3New.Size = new System.Drawing.Size(90, 20);
            this.txtForeignPrice3New.TabIndex = 6;
            this.txtForeignPrice3New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForeignPrice3New.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtForeignPrice3New.Value = ((object)(resources.GetObject("txtForeignPrice3New.Value")));
            // 
            // txtForeignPriceNew
            // 
            this.txtForeignPriceNew.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtForeignPriceNew.Location = new System.Drawing.Point(6, 64);
            this.txtForeignPriceNew.Name = "txtForeignPriceNew";
            this.txtForeignPriceNew.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForeignPriceNew.OldValue = null;
            this.txtForeignPriceNew.Size = new System.Drawing.Size(90, 20);
            this.txtForeignPriceNew.TabIndex = 5;
            this.txtForeignPriceNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForeignPriceNew.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtForeignPriceNew.Value = ((object)(resources.GetObject("txtForeignPriceNew.Value")));
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 183);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 28);
            this.label3.TabIndex = 36;
            this.label3.Text = "VND";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 1289;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 215);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 28);
            this.label5.TabIndex = 40;
            this.label5.Text = "Foreign";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 1290;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.Location = new System.Drawing.Point(12, 262);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(545, 2);
            this.label6.TabIndex = 41;
            // 
            // FormPricesViewer
            // 
            this.CancelButton = this.btnFinally;
            this.ClientSize = new System.Drawing.Size(569, 310);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.gbNew);
            this.Controls.Add(this.gbBase);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblForeign);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblVND);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtItemDescription);
            this.Controls.Add(this.txtItemUnit);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.btnFinally);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPricesViewer";
            this.Text = "Prices viewer";
            this.TextStringID = 1297;
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            this.gbNew.ResumeLayout(false);
            this.gbNew.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Shared by the Save button and Ctrl+Enter. Only NumericValue is compared, but the raw
        /// Value objects are what get logged.
        /// </summary>
        private void btnSave_Action()
        {

            // A change to any tier's local or foreign price triggers the log, and then
            // every tier is passed, old and new, with the current user name.
            if (txtSPVND.NumericValue != txtSPVNDNew.NumericValue || txtForeignPrice.NumericValue != txtForeignPriceNew.NumericValue
                || txtSPVND3.NumericValue != txtSPVND3New.NumericValue || txtForeignPrice3.NumericValue != txtForeignPrice3New.NumericValue
                || txtSPVND4.NumericValue != txtSPVND4New.NumericValue || txtForeignPrice4.NumericValue != txtForeignPrice4New.NumericValue
                || txtSPVND5.NumericValue != txtSPVND5New.NumericValue || txtForeignPrice5.NumericValue != txtForeignPrice5New.NumericValue
                || txtSPVNDDisc.NumericValue != txtSPVNDDiscNew.NumericValue || txtForeignPriceDisc.NumericValue != txtForeignPriceDiscNew.NumericValue)
            {
                // A new DmVtDataAccess is built per save. The argument order is the key, then five
                // old local prices, five new local, five old foreign, five new foreign, then the
                // user name. Within each group the order is base, 3, 4, 5, Disc, and it must stay
                // in step with Save_Log's parameters.
                new DmVtDataAccess().Save_Log(VMs,
                txtSPVND.Value, txtSPVND3.Value, txtSPVND4.Value, txtSPVND5.Value, txtSPVNDDisc.Value,
                txtSPVNDNew.Value, txtSPVND3New.Value, txtSPVND4New.Value, txtSPVND5New.Value, txtSPVNDDiscNew.Value,
                txtForeignPrice.Value, txtForeignPrice3.Value, txtForeignPrice4.Value, txtForeignPrice5.Value, txtForeignPriceDisc.Value,
                txtForeignPriceNew.Value, txtForeignPrice3New.Value, txtForeignPrice4New.Value, txtForeignPrice5New.Value, txtForeignPriceDiscNew.Value,
                EZInstance.UserName
                );
            }
            // The form closes whether or not a log was written.
            Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            btnSave_Action();
        }

        /// <summary>
        /// Closes without comparing or logging, so any values edited in the New group are dropped.
        /// </summary>
        private void btnFinally_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ctrl+Enter runs the same save-and-close path, then still hands the key to the base
        /// handler, whose result is returned unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                btnSave_Action();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
