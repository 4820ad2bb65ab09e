/*
 * Shows one item's stored prices in two 3-by-5 grids of numeric boxes and, on confirmation, logs
 * the change if the edited grid differs from the original. The constructor copies item and
 * currency fields from a DataRow into both grids. It replaces the first cell of the editable grid
 * with a separately supplied value. It also locks each editable column whose currency heading is
 * empty. Save_Data compares each cell pair by NumericValue and, if any differ, passes all thirty
 * values, the record ID and the current user name to DmVtDataAccess.Save_Log. Both the confirming
 * button and Ctrl+Enter go through Save_Data, which then closes the form.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using NorvaVel;
using RALNOBEX.Controls;

#endregion

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Each cell txtOldPriceR_C or txtNewPriceR_C sits at row R (y 32, 64, 96 inside its group box)
    /// and column C (x 6, 98, 190, 282, 374). txtCurrency1 to txtCurrency4 sit above columns 1 to
    /// 4, and column 0 has no currency heading.
    /// </summary>
    public class FormPricesViewer2 : FormControl
    {

        #region Constructors (1) 

        /// <summary>
        /// Every field below is read from po_Row by name, so the row's table must contain all of
        /// those columns, or the DataRow indexer throws. pi_Gia_Mua1 becomes the starting value of
        /// the top-left editable cell.
        /// </summary>
        public FormPricesViewer2(System.Data.DataRow po_Row, Object pi_Gia_Mua1)
        {
            InitializeComponent();
            // Passed unchanged as the first argument to Save_Log, and read nowhere else in the
            // form.
            已有记录ID = po_Row[NorvaVel.DataAccessFieldName.StringFieldID.FieldName];
            this.txtCode.Value = po_Row[NorvaVel.DmVtDataAccess.DM_VT.FIELD_MAVT];
            this.txtDescription.Value = po_Row[NorvaVel.DmVtDataAccess.DM_VT.FIELD_TENVT];
            this.txtUnit.Value = po_Row[NorvaVel.DmVtDataAccess.DM_VT.FIELD_DVT];

            // The emptiness of these four headings also decides which editable columns are locked
            // further down.
            this.txtCurrency1.Value = po_Row[NorvaVel.DmTtDataAccess.DM_TT.FIELD_MANT];
            this.txtCurrency2.Value = po_Row[NorvaVel.DmTtDataAccess.DM_TT.FIELD_QDGD1];
            this.txtCurrency3.Value = po_Row[NorvaVel.DmTtDataAccess.DM_TT.FIELD_QDGD2];
            this.txtCurrency4.Value = po_Row[NorvaVel.DmTtDataAccess.DM_TT.FIELD_QDGD3];

            // The old and new grids are filled from the same fields in the same cell positions, so
            // an untouched cell compares equal in Save_Data.
            this.txtOldPrice1_0.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA1];
            this.txtOldPrice1_1.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA1NT];
            this.txtOldPrice1_2.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA2NT];
            this.txtOldPrice1_3.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA3NT];
            this.txtOldPrice1_4.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA_CHIET_KHAU];
            this.txtOldPrice2_0.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_TYGIA];
            this.txtOldPrice2_1.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA2];
            this.txtOldPrice2_2.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA3];
            this.txtOldPrice2_3.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_QDDH1NT];
            this.txtOldPrice2_4.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_QDDH2NT];
            this.txtOldPrice3_0.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA1USD];
            this.txtOldPrice3_1.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA1EURO];
            this.txtOldPrice3_2.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA1JPY];
            this.txtOldPrice3_3.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA1ZLATEY];
            this.txtOldPrice3_4.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA_CHIET_KHAUUSD];

            // This is the only cell that starts from pi_Gia_Mua1 instead of FIELD_DONGIA1. If the
            // two differ, for example 12.5 in the row and 13 passed in, Save_Data finds a change
            // and writes a log even when the user edits nothing.
            this.txtNewPrice1_0.Value = pi_Gia_Mua1;
            this.txtNewPrice1_1.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA1NT];
            this.txtNewPrice1_2.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA2NT];
            this.txtNewPrice1_3.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA3NT];
            this.txtNewPrice1_4.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA_CHIET_KHAU];
            this.txtNewPrice2_0.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_TYGIA];
            this.txtNewPrice2_1.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA2];
            this.txtNewPrice2_2.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA3];
            this.txtNewPrice2_3.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_QDDH1NT];
            this.txtNewPrice2_4.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_QDDH2NT];
            this.txtNewPrice3_0.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA1USD];
            this.txtNewPrice3_1.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA1EURO];
            this.txtNewPrice3_2.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA1JPY];
            this.txtNewPrice3_3.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA1ZLATEY];
            this.txtNewPrice3_4.Value = po_Row[DmVtDataAccess.DM_VT.FIELD_DONGIA_CHIET_KHAUUSD];

            // These checks read the currency boxes' Text, so they must run after those boxes are
            // filled. An empty heading locks its column in all three rows: an empty txtCurrency3
            // makes txtNewPrice1_3, 2_3 and 3_3 read-only. Column 0 is not touched here and stays
            // editable.
            this.txtNewPrice1_1.ReadOnly = string.IsNullOrEmpty(this.txtCurrency1.Text);
            this.txtNewPrice2_1.ReadOnly = string.IsNullOrEmpty(this.txtCurrency1.Text);
            this.txtNewPrice3_1.ReadOnly = string.IsNullOrEmpty(this.txtCurrency1.Text);

            this.txtNewPrice1_2.ReadOnly = string.IsNullOrEmpty(this.txtCurrency2.Text);
            this.txtNewPrice2_2.ReadOnly = string.IsNullOrEmpty(this.txtCurrency2.Text);
            this.txtNewPrice3_2.ReadOnly = string.IsNullOrEmpty(this.txtCurrency2.Text);

            this.txtNewPrice1_3.ReadOnly = string.IsNullOrEmpty(this.txtCurrency3.Text);
            this.txtNewPrice2_3.ReadOnly = string.IsNullOrEmpty(this.txtCurrency3.Text);
            this.txtNewPrice3_3.ReadOnly = string.IsNullOrEmpty(this.txtCurrency3.Text);

            this.txtNewPrice1_4.ReadOnly = string.IsNullOrEmpty(this.txtCurrency4.Text);
            this.txtNewPrice2_4.ReadOnly = string.IsNullOrEmpty(this.txtCurrency4.Text);
            this.txtNewPrice3_4.ReadOnly = string.IsNullOrEmpty(this.txtCurrency4.Text);
        }

        #endregion Constructors 

        #region Methods (2) 


        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            // In the shown code components keeps its null initializer, so this guard skips the
            // call. Child controls are disposed by the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        // Private Methods (1) 

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPricesViewer2));
            this.btn_OK = new RALNOBEX.Controls.BtnControl();
            this.btn_Cancel = new RALNOBEX.Controls.BtnControl();
            this.txtOldPrice2_0 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice3_0 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice1_0 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.txtDescription = new RALNOBEX.Controls.TextControl();
            this.txtUnit = new RALNOBEX.Controls.TextControl();
            this.txtCode = new RALNOBEX.Controls.TextControl();
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh = new RALNOBEX.Controls.GBoxControl();
            this.txtCurrency3 = new RALNOBEX.Controls.TextControl();
            this.txtCurrency1 = new RALNOBEX.Controls.TextControl();
            this.txtCurrency4 = new RALNOBEX.Controls.TextControl();
            this.txtCurrency2 = new RALNOBEX.Controls.TextControl();
            this.txtOldPrice1_4 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice1_3 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice1_2 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice1_1 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice2_4 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice3_4 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice2_3 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice3_3 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice2_2 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice3_2 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice2_1 = new RALNOBEX.Controls.TextNumeric();
            this.txtOldPrice3_1 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong = new RALNOBEX.Controls.GBoxControl();
            this.txtNewPrice1_4 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice1_3 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice1_2 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice1_1 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice1_0 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice2_4 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice2_3 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice3_4 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice3_3 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice2_2 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice3_2 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice2_1 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice3_1 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice2_0 = new RALNOBEX.Controls.TextNumeric();
            this.txtNewPrice3_0 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.SuspendLayout();
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OK.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_OK.Location = new System.Drawing.Point(462, 339);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(120, 23);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "Hủy bỏ";
            this.btn_OK.TextStringID = 274;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_Cancel.Location = new System.Drawing.Point(336, 339);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(120, 23);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "Đồng ý";
            this.btn_Cancel.TextStringID = 275;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // txtOldPrice2_0
            // 
            this.txtOldPrice2_0.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice2_0.Location = new System.Drawing.Point(6, 64);
            this.txtOldPrice2_0.Name = "textNumeric3";
            this.txtOldPrice2_0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice2_0.OldValue = null;
            this.txtOldPrice2_0.ReadOnly = true;
            this.txtOldPrice2_0.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice2_0.TabIndex = 5;
            this.txtOldPrice2_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice2_0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice2_0.Value = resources.GetObject("textNumeric3.Value");
            // 
            // txtOldPrice3_0
            // 
            this.txtOldPrice3_0.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice3_0.Location = new System.Drawing.Point(6, 96);
            this.txtOldPrice3_0.Name = "textNumeric4";
            this.txtOldPrice3_0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice3_0.OldValue = null;
            this.txtOldPrice3_0.ReadOnly = true;
            this.txtOldPrice3_0.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice3_0.TabIndex = 10;
            this.txtOldPrice3_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice3_0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice3_0.Value = resources.GetObject("textNumeric4.Value");
            // 
            // txtOldPrice1_0
            // 
            this.txtOldPrice1_0.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice1_0.Location = new System.Drawing.Point(6, 32);
            this.txtOldPrice1_0.Name = "textNumeric5";
            this.txtOldPrice1_0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice1_0.OldValue = null;
            this.txtOldPrice1_0.ReadOnly = true;
            this.txtOldPrice1_0.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice1_0.TabIndex = 0;
            this.txtOldPrice1_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice1_0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice1_0.Value = resources.GetObject("textNumeric5.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 111);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "2:";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1556;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 143);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 39;
            this.labelControl2.Text = "3:";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 1557;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 79);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 36;
            this.labelControl6.Text = "1:";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 1289;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.CheckTextSearched = false;
            this.txtDescription.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtDescription.Location = new System.Drawing.Point(111, 12);
            this.txtDescription.MaxLength = 128;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.OldValue = null;
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(372, 20);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDescription.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDescription.Value = resources.GetObject("txtDescription.Value");
            // 
            // txtUnit
            // 
            this.txtUnit.CheckTextSearched = false;
            this.txtUnit.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtUnit.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtUnit.Location = new System.Drawing.Point(482, 12);
            this.txtUnit.MaxLength = 20;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.OldValue = null;
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(100, 20);
            this.txtUnit.TabIndex = 2;
            this.txtUnit.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtUnit.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtUnit.Value = resources.GetObject("txtUnit.Value");
            // 
            // txtCode
            // 
            this.txtCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCode.CheckTextSearched = false;
            this.txtCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCode.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCode.Location = new System.Drawing.Point(12, 12);
            this.txtCode.MaxLength = 32;
            this.txtCode.Name = "txtCode";
            this.txtCode.OldValue = null;
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(100, 20);
            this.txtCode.TabIndex = 0;
            this.txtCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCode.Value = resources.GetObject("txtCode.Value");
            // 
            // gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh
            // 
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtCurrency3);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtCurrency1);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtCurrency4);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtCurrency2);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice1_4);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice1_3);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice1_2);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice1_1);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice1_0);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice2_4);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice3_4);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice2_3);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice3_3);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice2_2);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice3_2);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice2_1);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice3_1);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice2_0);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Controls.Add(this.txtOldPrice3_0);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Location = new System.Drawing.Point(112, 51);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Name = "gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh";
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Size = new System.Drawing.Size(470, 126);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.TabIndex = 3;
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.TabStop = false;
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.Text = "3.Giá bán ngoại tệ trên đá cỉnh";
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.TextStringID = 1298;
            // 
            // txtCurrency3
            // 
            this.txtCurrency3.BackColor = System.Drawing.SystemColors.Control;
            this.txtCurrency3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrency3.CheckTextSearched = false;
            this.txtCurrency3.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCurrency3.Enabled = false;
            this.txtCurrency3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCurrency3.Location = new System.Drawing.Point(282, -3);
            this.txtCurrency3.Name = "txtCurrency3";
            this.txtCurrency3.OldValue = null;
            this.txtCurrency3.Size = new System.Drawing.Size(90, 13);
            this.txtCurrency3.TabIndex = 15;
            this.txtCurrency3.UserTextLength = EZInstance.TextControlLength.None;
            this.txtCurrency3.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtCurrency3.Value = resources.GetObject("txtCurrency3.Value");
            // 
            // txtCurrency1
            // 
            this.txtCurrency1.BackColor = System.Drawing.SystemColors.Control;
            this.txtCurrency1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrency1.CheckTextSearched = false;
            this.txtCurrency1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCurrency1.Enabled = false;
            this.txtCurrency1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCurrency1.Location = new System.Drawing.Point(98, -3);
            this.txtCurrency1.Name = "txtDescription9";
            this.txtCurrency1.OldValue = null;
            this.txtCurrency1.Size = new System.Drawing.Size(90, 13);
            this.txtCurrency1.TabIndex = 15;
            this.txtCurrency1.UserTextLength = EZInstance.TextControlLength.None;
            this.txtCurrency1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtCurrency1.Value = resources.GetObject("txtDescription9.Value");
            // 
            // txtCurrency4
            // 
            this.txtCurrency4.BackColor = System.Drawing.SystemColors.Control;
            this.txtCurrency4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrency4.CheckTextSearched = false;
            this.txtCurrency4.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCurrency4.Enabled = false;
            this.txtCurrency4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCurrency4.Location = new System.Drawing.Point(374, -3);
            this.txtCurrency4.Name = "txtDescription10";
            this.txtCurrency4.OldValue = null;
            this.txtCurrency4.Size = new System.Drawing.Size(90, 13);
            this.txtCurrency4.TabIndex = 15;
            this.txtCurrency4.UserTextLength = EZInstance.TextControlLength.None;
            this.txtCurrency4.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtCurrency4.Value = resources.GetObject("txtDescription10.Value");
            // 
            // txtCurrency2
            // 
            this.txtCurrency2.BackColor = System.Drawing.SystemColors.Control;
            this.txtCurrency2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrency2.CheckTextSearched = false;
            this.txtCurrency2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCurrency2.Enabled = false;
            this.txtCurrency2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCurrency2.Location = new System.Drawing.Point(190, -3);
            this.txtCurrency2.Name = "txtDescription3";
            this.txtCurrency2.OldValue = null;
            this.txtCurrency2.Size = new System.Drawing.Size(90, 13);
            this.txtCurrency2.TabIndex = 15;
            this.txtCurrency2.UserTextLength = EZInstance.TextControlLength.None;
            this.txtCurrency2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtCurrency2.Value = resources.GetObject("txtDescription3.Value");
            // 
            // txtOldPrice1_4
            // 
            this.txtOldPrice1_4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice1_4.Location = new System.Drawing.Point(374, 32);
            this.txtOldPrice1_4.Name = "textNumeric14";
            this.txtOldPrice1_4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice1_4.OldValue = null;
            this.txtOldPrice1_4.ReadOnly = true;
            this.txtOldPrice1_4.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice1_4.TabIndex = 4;
            this.txtOldPrice1_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice1_4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice1_4.Value = resources.GetObject("textNumeric14.Value");
            // 
            // txtOldPrice1_3
            // 
            this.txtOldPrice1_3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice1_3.Location = new System.Drawing.Point(282, 32);
            this.txtOldPrice1_3.Name = "textNumeric15";
            this.txtOldPrice1_3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice1_3.OldValue = null;
            this.txtOldPrice1_3.ReadOnly = true;
            this.txtOldPrice1_3.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice1_3.TabIndex = 3;
            this.txtOldPrice1_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice1_3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice1_3.Value = resources.GetObject("textNumeric15.Value");
            // 
            // txtOldPrice1_2
            // 
            this.txtOldPrice1_2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice1_2.Location = new System.Drawing.Point(190, 32);
            this.txtOldPrice1_2.Name = "textNumeric16";
            this.txtOldPrice1_2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice1_2.OldValue = null;
            this.txtOldPrice1_2.ReadOnly = true;
            this.txtOldPrice1_2.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice1_2.TabIndex = 2;
            this.txtOldPrice1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice1_2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice1_2.Value = resources.GetObject("textNumeric16.Value");
            // 
            // txtOldPrice1_1
            // 
            this.txtOldPrice1_1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice1_1.Location = new System.Drawing.Point(98, 32);
            this.txtOldPrice1_1.Name = "textNumeric17";
            this.txtOldPrice1_1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice1_1.OldValue = null;
            this.txtOldPrice1_1.ReadOnly = true;
            this.txtOldPrice1_1.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice1_1.TabIndex = 1;
            this.txtOldPrice1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice1_1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice1_1.Value = resources.GetObject("textNumeric17.Value");
            // 
            // txtOldPrice2_4
            // 
            this.txtOldPrice2_4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice2_4.Location = new System.Drawing.Point(374, 64);
            this.txtOldPrice2_4.Name = "textNumeric9";
            this.txtOldPrice2_4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice2_4.OldValue = null;
            this.txtOldPrice2_4.ReadOnly = true;
            this.txtOldPrice2_4.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice2_4.TabIndex = 9;
            this.txtOldPrice2_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice2_4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice2_4.Value = resources.GetObject("textNumeric9.Value");
            // 
            // txtOldPrice3_4
            // 
            this.txtOldPrice3_4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice3_4.Location = new System.Drawing.Point(374, 96);
            this.txtOldPrice3_4.Name = "txtOldPrice3_4";
            this.txtOldPrice3_4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice3_4.OldValue = null;
            this.txtOldPrice3_4.ReadOnly = true;
            this.txtOldPrice3_4.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice3_4.TabIndex = 14;
            this.txtOldPrice3_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice3_4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice3_4.Value = resources.GetObject("txtOldPrice3_4.Value");
            // 
            // txtOldPrice2_3
            // 
            this.txtOldPrice2_3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice2_3.Location = new System.Drawing.Point(282, 64);
            this.txtOldPrice2_3.Name = "txtOldPrice2_3";
            this.txtOldPrice2_3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice2_3.OldValue = null;
            this.txtOldPrice2_3.ReadOnly = true;
            this.txtOldPrice2_3.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice2_3.TabIndex = 8;
            this.txtOldPrice2_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice2_3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice2_3.Value = resources.GetObject("txtOldPrice2_3.Value");
            // 
            // txtOldPrice3_3
            // 
            this.txtOldPrice3_3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice3_3.Location = new System.Drawing.Point(282, 96);
            this.txtOldPrice3_3.Name = "txtOldPrice3_3";
            this.txtOldPrice3_3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice3_3.OldValue = null;
            this.txtOldPrice3_3.ReadOnly = true;
            this.txtOldPrice3_3.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice3_3.TabIndex = 13;
            this.txtOldPrice3_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice3_3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice3_3.Value = resources.GetObject("txtOldPrice3_3.Value");
            // 
            // txtOldPrice2_2
            // 
            this.txtOldPrice2_2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice2_2.Location = new System.Drawing.Point(190, 64);
            this.txtOldPrice2_2.Name = "txtOldPrice2_2";
            this.txtOldPrice2_2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice2_2.OldValue = null;
            this.txtOldPrice2_2.ReadOnly = true;
            this.txtOldPrice2_2.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice2_2.TabIndex = 7;
            this.txtOldPrice2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice2_2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice2_2.Value = resources.GetObject("txtOldPrice2_2.Value");
            // 
            // txtOldPrice3_2
            // 
            this.txtOldPrice3_2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice3_2.Location = new System.Drawing.Point(190, 96);
            this.txtOldPrice3_2.Name = "txtOldPrice3_2";
            this.txtOldPrice3_2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice3_2.OldValue = null;
            this.txtOldPrice3_2.ReadOnly = true;
            this.txtOldPrice3_2.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice3_2.TabIndex = 12;
            this.txtOldPrice3_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice3_2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice3_2.Value = resources.GetObject("txtOldPrice3_2.Value");
            // 
            // txtOldPrice2_1
            // 
            this.txtOldPrice2_1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice2_1.Location = new System.Drawing.Point(98, 64);
            this.txtOldPrice2_1.Name = "txtOldPrice2_1";
            this.txtOldPrice2_1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice2_1.OldValue = null;
            this.txtOldPrice2_1.ReadOnly = true;
            this.txtOldPrice2_1.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice2_1.TabIndex = 6;
            this.txtOldPrice2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice2_1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice2_1.Value = resources.GetObject("txtOldPrice2_1.Value");
            // 
            // txtOldPrice3_1
            // 
            this.txtOldPrice3_1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtOldPrice3_1.Location = new System.Drawing.Point(98, 96);
            this.txtOldPrice3_1.Name = "txtOldPrice3_1";
            this.txtOldPrice3_1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPrice3_1.OldValue = null;
            this.txtOldPrice3_1.ReadOnly = true;
            this.txtOldPrice3_1.Size = new System.Drawing.Size(90, 20);
            this.txtOldPrice3_1.TabIndex = 11;
            this.txtOldPrice3_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOldPrice3_1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtOldPrice3_1.Value = resources.GetObject("txtOldPrice3_1.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(571, 2);
            this.labelControl3.TabIndex = 34;
            // 
            // gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong
            // 
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice1_4);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice1_3);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice1_2);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice1_1);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice1_0);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice2_4);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice2_3);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice3_4);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice3_3);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice2_2);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice3_2);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice2_1);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice3_1);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice2_0);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Controls.Add(this.txtNewPrice3_0);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Location = new System.Drawing.Point(112, 188);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Name = "gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong";
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Size = new System.Drawing.Size(470, 126);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.TabIndex = 4;
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.TabStop = false;
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.Text = "2.Giá bán ngoại tệ ngày thường";
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.TextStringID = 1299;
            // 
            // txtNewPrice1_4
            // 
            this.txtNewPrice1_4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice1_4.Location = new System.Drawing.Point(374, 32);
            this.txtNewPrice1_4.Name = "txtNewPrice1_4";
            this.txtNewPrice1_4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice1_4.OldValue = null;
            this.txtNewPrice1_4.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice1_4.TabIndex = 4;
            this.txtNewPrice1_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice1_4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice1_4.Value = resources.GetObject("txtNewPrice1_4.Value");
            // 
            // txtNewPrice1_3
            // 
            this.txtNewPrice1_3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice1_3.Location = new System.Drawing.Point(282, 32);
            this.txtNewPrice1_3.Name = "txtNewPrice1_3";
            this.txtNewPrice1_3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice1_3.OldValue = null;
            this.txtNewPrice1_3.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice1_3.TabIndex = 3;
            this.txtNewPrice1_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice1_3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice1_3.Value = resources.GetObject("txtNewPrice1_3.Value");
            // 
            // txtNewPrice1_2
            // 
            this.txtNewPrice1_2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice1_2.Location = new System.Drawing.Point(190, 32);
            this.txtNewPrice1_2.Name = "txtNewPrice1_2";
            this.txtNewPrice1_2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice1_2.OldValue = null;
            this.txtNewPrice1_2.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice1_2.TabIndex = 2;
            this.txtNewPrice1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice1_2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice1_2.Value = resources.GetObject("txtNewPrice1_2.Value");
            // 
            // txtNewPrice1_1
            // 
            this.txtNewPrice1_1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice1_1.Location = new System.Drawing.Point(98, 32);
            this.txtNewPrice1_1.Name = "txtNewPrice1_1";
            this.txtNewPrice1_1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice1_1.OldValue = null;
            this.txtNewPrice1_1.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice1_1.TabIndex = 1;
            this.txtNewPrice1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice1_1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice1_1.Value = resources.GetObject("txtNewPrice1_1.Value");
            // 
            // txtNewPrice1_0
            // 
            this.txtNewPrice1_0.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice1_0.Location = new System.Drawing.Point(6, 32);
            this.txtNewPrice1_0.Name = "textNumeric24";
            this.txtNewPrice1_0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice1_0.OldValue = null;
            this.txtNewPrice1_0.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice1_0.TabIndex = 0;
            this.txtNewPrice1_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice1_0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice1_0.Value = resources.GetObject("textNumeric24.Value");
            // 
            // txtNewPrice2_4
            // 
            this.txtNewPrice2_4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice2_4.Location = new System.Drawing.Point(374, 64);
            this.txtNewPrice2_4.Name = "txtNewPrice2_4";
            this.txtNewPrice2_4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice2_4.OldValue = null;
            this.txtNewPrice2_4.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice2_4.TabIndex = 9;
            this.txtNewPrice2_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice2_4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice2_4.Value = resources.GetObject("txtNewPrice2_4.Value");
            // 
            // txtNewPrice2_3
            // 
            this.txtNewPrice2_3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice2_3.Location = new System.Drawing.Point(282, 64);
            this.txtNewPrice2_3.Name = "txtNewPrice2_3";
            this.txtNewPrice2_3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice2_3.OldValue = null;
            this.txtNewPrice2_3.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice2_3.TabIndex = 8;
            this.txtNewPrice2_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice2_3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice2_3.Value = resources.GetObject("txtNewPrice2_3.Value");
            // 
            // txtNewPrice3_4
            // 
            this.txtNewPrice3_4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice3_4.Location = new System.Drawing.Point(374, 96);
            this.txtNewPrice3_4.Name = "txtNewPrice3_4";
            this.txtNewPrice3_4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice3_4.OldValue = null;
            this.txtNewPrice3_4.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice3_4.TabIndex = 14;
            this.txtNewPrice3_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice3_4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice3_4.Value = resources.GetObject("txtNewPrice3_4.Value");
            // 
            // txtNewPrice3_3
            // 
            this.txtNewPrice3_3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice3_3.Location = new System.Drawing.Point(282, 96);
            this.txtNewPrice3_3.Name = "txtNewPrice3_3";
            this.txtNewPrice3_3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice3_3.OldValue = null;
            this.txtNewPrice3_3.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice3_3.TabIndex = 13;
            this.txtNewPrice3_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice3_3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice3_3.Value = resources.GetObject("txtNewPrice3_3.Value");
            // 
            // txtNewPrice2_2
            // 
            this.txtNewPrice2_2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice2_2.Location = new System.Drawing.Point(190, 64);
            this.txtNewPrice2_2.Name = "txtNewPrice2_2";
            this.txtNewPrice2_2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice2_2.OldValue = null;
            this.txtNewPrice2_2.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice2_2.TabIndex = 7;
            this.txtNewPrice2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice2_2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice2_2.Value = resources.GetObject("txtNewPrice2_2.Value");
            // 
            // txtNewPrice3_2
            // 
            this.txtNewPrice3_2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice3_2.Location = new System.Drawing.Point(190, 96);
            this.txtNewPrice3_2.Name = "txtNewPrice3_2";
            this.txtNewPrice3_2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice3_2.OldValue = null;
            this.txtNewPrice3_2.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice3_2.TabIndex = 12;
            this.txtNewPrice3_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice3_2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice3_2.Value = resources.GetObject("txtNewPrice3_2.Value");
            // 
            // txtNewPrice2_1
            // 
            this.txtNewPrice2_1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice2_1.Location = new System.Drawing.Point(98, 64);
            this.txtNewPrice2_1.Name = "txtNewPrice2_1";
            this.txtNewPrice2_1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice2_1.OldValue = null;
            this.txtNewPrice2_1.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice2_1.TabIndex = 6;
            this.txtNewPrice2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice2_1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice2_1.Value = resources.GetObject("txtNewPrice2_1.Value");
            // 
            // txtNewPrice3_1
            // 
            this.txtNewPrice3_1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice3_1.Location = new System.Drawing.Point(98, 96);
            this.txtNewPrice3_1.Name = "txtNewPrice3_1";
            this.txtNewPrice3_1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice3_1.OldValue = null;
            this.txtNewPrice3_1.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice3_1.TabIndex = 11;
            this.txtNewPrice3_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice3_1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice3_1.Value = resources.GetObject("txtNewPrice3_1.Value");
            // 
            // txtNewPrice2_0
            // 
            this.txtNewPrice2_0.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice2_0.Location = new System.Drawing.Point(6, 64);
            this.txtNewPrice2_0.Name = "textNumeric8";
            this.txtNewPrice2_0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice2_0.OldValue = null;
            this.txtNewPrice2_0.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice2_0.TabIndex = 5;
            this.txtNewPrice2_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice2_0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice2_0.Value = resources.GetObject("textNumeric8.Value");
            // 
            // txtNewPrice3_0
            // 
            this.txtNewPrice3_0.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPrice3_0.Location = new System.Drawing.Point(6, 96);
            this.txtNewPrice3_0.Name = "txtNewPrice3_0";
            this.txtNewPrice3_0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNewPrice3_0.OldValue = null;
            this.txtNewPrice3_0.Size = new System.Drawing.Size(90, 20);
            this.txtNewPrice3_0.TabIndex = 10;
            this.txtNewPrice3_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice3_0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtNewPrice3_0.Value = resources.GetObject("txtNewPrice3_0.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 216);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = "1:";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 1289;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 280);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 39;
            this.labelControl4.Text = "3:";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 1557;
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 248);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "2:";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 1556;
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(12, 326);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(571, 2);
            this.labelControl11.TabIndex = 41;
            // 
            // FormPricesViewer2
            // 
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(594, 374);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPricesViewer2";
            this.Text = "Đơn giá ngoại tệ";
            this.TextStringID = 1297;
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.ResumeLayout(false);
            this.gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh.PerformLayout();
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.ResumeLayout(false);
            this.gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Methods 

        #region Fields (51) 

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Has DialogResult Cancel and is the form's CancelButton, so Escape also triggers it. Its
        /// handler closes the form without saving.
        /// </summary>
        private RALNOBEX.Controls.BtnControl btn_OK;
        /// <summary>
        /// Its click handler runs Save_Data, which makes it the confirming button.
        /// </summary>
        private RALNOBEX.Controls.BtnControl btn_Cancel;
        /// <summary>
        /// The txtOldPrice cells are all read-only. They keep the row's starting values as the
        /// baseline for comparison.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtOldPrice2_0;
        private RALNOBEX.Controls.TextNumeric txtOldPrice3_0;
        private RALNOBEX.Controls.TextNumeric txtOldPrice1_0;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.TextControl txtDescription;
        private RALNOBEX.Controls.TextControl txtUnit;
        private RALNOBEX.Controls.TextControl txtCode;
        private RALNOBEX.Controls.GBoxControl gbox_Gia_Gia_Ban_Ngoai_Te_Tren_Da_Cinh;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.GBoxControl gbox_Gia_Gia_San_Xuat_Ngoai_Te_Ngay_Thuong;
        /// <summary>
        /// Each txtNewPrice cell is the editable copy compared against the txtOldPrice cell at the
        /// same row and column.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtNewPrice1_0;
        private RALNOBEX.Controls.TextNumeric txtNewPrice2_0;
        private RALNOBEX.Controls.TextNumeric txtNewPrice3_0;
        private RALNOBEX.Controls.TextNumeric txtOldPrice1_3;
        private RALNOBEX.Controls.TextNumeric txtOldPrice1_2;
        private RALNOBEX.Controls.TextNumeric txtOldPrice1_1;
        private RALNOBEX.Controls.TextNumeric txtOldPrice2_3;
        private RALNOBEX.Controls.TextNumeric txtOldPrice3_3;
        private RALNOBEX.Controls.TextNumeric txtOldPrice2_2;
        private RALNOBEX.Controls.TextNumeric txtOldPrice3_2;
        private RALNOBEX.Controls.TextNumeric txtOldPrice2_1;
        private RALNOBEX.Controls.TextNumeric txtOldPrice3_1;
        private RALNOBEX.Controls.TextNumeric txtNewPrice1_3;
        private RALNOBEX.Controls.TextNumeric txtNewPrice1_2;
        private RALNOBEX.Controls.TextNumeric txtNewPrice1_1;
        private RALNOBEX.Controls.TextNumeric txtNewPrice2_3;
        private RALNOBEX.Controls.TextNumeric txtNewPrice3_3;
        private RALNOBEX.Controls.TextNumeric txtNewPrice2_2;
        private RALNOBEX.Controls.TextNumeric txtNewPrice3_2;
        private RALNOBEX.Controls.TextNumeric txtNewPrice2_1;
        private RALNOBEX.Controls.TextNumeric txtNewPrice3_1;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.LabelControl labelControl4;
        private RALNOBEX.Controls.LabelControl labelControl7;
        private RALNOBEX.Controls.LabelControl labelControl11;
        private RALNOBEX.Controls.TextNumeric txtOldPrice1_4;
        private RALNOBEX.Controls.TextNumeric txtOldPrice2_4;
        private RALNOBEX.Controls.TextNumeric txtOldPrice3_4;
        private RALNOBEX.Controls.TextNumeric txtNewPrice1_4;
        private RALNOBEX.Controls.TextNumeric txtNewPrice2_4;
        private RALNOBEX.Controls.TextNumeric txtNewPrice3_4;
        /// <summary>
        /// The currency boxes are disabled and borderless and drawn in blue as column headings.
        /// Each one being empty or not decides whether the matching new-price column can be edited.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtCurrency1;
        private RALNOBEX.Controls.TextControl txtCurrency2;
        private RALNOBEX.Controls.TextControl txtCurrency3;
        private RALNOBEX.Controls.TextControl txtCurrency4;

        private Object 已有记录ID = null;

        #endregion Fields 



        #region Event Handlers (4) 

        /// <summary>
        /// Called by the confirming button and by Ctrl+Enter. When every pair matches, no
        /// data-access object is created and the form just closes.
        /// </summary>
        private void Save_Data()
        {
            // Any column of any of the three levels, base-currency or foreign, that differs from
            // its old value causes a log entry to be written.
            if (this.txtOldPrice1_0.NumericValue != this.txtNewPrice1_0.NumericValue
                        || this.txtOldPrice3_0.NumericValue != this.txtNewPrice3_0.NumericValue
                        || this.txtOldPrice2_0.NumericValue != this.txtNewPrice2_0.NumericValue
                        || this.txtOldPrice1_1.NumericValue != this.txtNewPrice1_1.NumericValue
                        || this.txtOldPrice1_2.NumericValue != this.txtNewPrice1_2.NumericValue
                        || this.txtOldPrice1_3.NumericValue != this.txtNewPrice1_3.NumericValue
                        || this.txtOldPrice1_4.NumericValue != this.txtNewPrice1_4.NumericValue
                        || this.txtOldPrice2_1.NumericValue != this.txtNewPrice2_1.NumericValue
                        || this.txtOldPrice2_2.NumericValue != this.txtNewPrice2_2.NumericValue
                        || this.txtOldPrice2_3.NumericValue != this.txtNewPrice2_3.NumericValue
                        || this.txtOldPrice2_4.NumericValue != this.txtNewPrice2_4.NumericValue
                        || this.txtOldPrice3_1.NumericValue != this.txtNewPrice3_1.NumericValue
                        || this.txtOldPrice3_2.NumericValue != this.txtNewPrice3_2.NumericValue
                        || this.txtOldPrice3_3.NumericValue != this.txtNewPrice3_3.NumericValue
                        || this.txtOldPrice3_4.NumericValue != this.txtNewPrice3_4.NumericValue
                )
            {
                NorvaVel.DmVtDataAccess NguE = new NorvaVel.DmVtDataAccess();
                // Arguments are passed in this order: the record ID, then for each row from 1 to 3
                // its five old cells followed by its five new cells, and finally the user name.
                // They go by position, so the order has to stay in step with Save_Log's parameter
                // list. Raw Value is passed here, not NumericValue.
                NguE.Save_Log(
                    this.已有记录ID,
                    this.txtOldPrice1_0.Value,
                    this.txtOldPrice1_1.Value, 
                    this.txtOldPrice1_2.Value, 
                    this.txtOldPrice1_3.Value, 
                    this.txtOldPrice1_4.Value,
                    this.txtNewPrice1_0.Value,
                    this.txtNewPrice1_1.Value,
                    this.txtNewPrice1_2.Value,
                    this.txtNewPrice1_3.Value,
                    this.txtNewPrice1_4.Value,
                    this.txtOldPrice2_0.Value,
                    this.txtOldPrice2_1.Value,
                    this.txtOldPrice2_2.Value,
                    this.txtOldPrice2_3.Value,
                    this.txtOldPrice2_4.Value,
                    this.txtNewPrice2_0.Value,
                    this.txtNewPrice2_1.Value, 
                    this.txtNewPrice2_2.Value,
                    this.txtNewPrice2_3.Value,
                    this.txtNewPrice2_4.Value,
                    this.txtOldPrice3_0.Value,
                    this.txtOldPrice3_1.Value,
                    this.txtOldPrice3_2.Value,
                    this.txtOldPrice3_3.Value,
                    this.txtOldPrice3_4.Value,
                    this.txtNewPrice3_0.Value,
                    this.txtNewPrice3_1.Value,
                    this.txtNewPrice3_2.Value,
                    this.txtNewPrice3_3.Value,
                    this.txtNewPrice3_4.Value,
                    (object)EZInstance.UserName
                    );
            }
            // Runs whether or not a log was written. If Save_Log throws, this line is skipped and
            // the form stays open.
            this.Close();
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            Save_Data();
        }

        /// <summary>
        /// Closes without calling Save_Data, so any edits are discarded.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Ctrl+Enter saves from anywhere on the form, even while focus is in a price box.
            if (keyData == (Keys.Control | Keys.Enter))
                Save_Data();
            // The key is still handed to the base class after Save_Data has closed the form, and
            // its result is returned unchanged.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Event Handlers 
    }
}
