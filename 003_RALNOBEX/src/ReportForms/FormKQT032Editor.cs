/*
 * Edits one record of the list in a dialog with eleven fields, each bound to a DataRow column by
 * name. OnShow copies the current row's values into the controls before the base form shows.
 * OnSave does the reverse: it validates, writes the controls into either a fresh row or the
 * current row, and hands that row to ReportDeclarationDataAccess.KQT032Save. Only when that save
 * succeeds does it add a new row to the base form's LocalTable and accept changes. The column
 * names in OnShow and OnSave must stay in step with each other and with the lister's columns.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using static RALNOBEX.PublicClass;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormKQT032Editor : FormListEditor
    {
        private ChkControl chkIs_Diengiai_CLTK;
        private ChkControl chkIs_System;
        private IContainer components;
        private LabelControl lblForeignName;
        private LabelControl lblHinh_Thuc_XD;
        private LabelControl lblMa_CL_CHQuan_In_HD;
        private LabelControl lblMa_CL_Dialy_Hop_Dong;
        private LabelControl lblSo_Chung_Tu;
        private LabelControl lblTen_SKB_CL;
        private LabelControl lblTen_Viet_Tat;
        private LabelControl lblTypeName;
        private LabelControl lblType_Blance;
        private TextNumeric numItemID;
        private TextNumeric numType_Blance;
        private TextControl txtDescription1;
        private TextControl txtDescription2;
        private TextControl txtItemCode;
        private TextControl txtMa_CL_CHQuan_in_HD;
        private TextControl txtMa_CL_Dialy_Hop_Dong;
        private TextControl txtSo_Chung_Tu;
        private TextControl txtVietTat_Loai;

        /// <summary>
        /// InitializeComponent runs first and sets literal add and edit titles, so the two
        /// assignments after it replace them with strings from the text resource table.
        /// </summary>
        public FormKQT032Editor()
        {
            this.InitializeComponent();
            this.AddTitleText = EZInstance.GetTextString(0x5ae);
            this.EditTitleText = EZInstance.GetTextString(0x5af);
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
        /// Inherited controls (txtMa_Loai1 to txtMa_Loai3 and lblPhan_Loai) are only repositioned
        /// here. Each SetChildIndex(..., 0) moves a control to the front of the z-order, so the
        /// last control set this way ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormKQT032Editor));
            this.txtItemCode = new TextControl();
            this.lblTypeName = new LabelControl();
            this.txtDescription1 = new TextControl();
            this.lblTen_Viet_Tat = new LabelControl();
            this.txtDescription2 = new TextControl();
            this.lblTen_SKB_CL = new LabelControl();
            this.numItemID = new TextNumeric();
            this.lblHinh_Thuc_XD = new LabelControl();
            this.txtVietTat_Loai = new TextControl();
            this.lblForeignName = new LabelControl();
            this.chkIs_System = new ChkControl();
            this.chkIs_Diengiai_CLTK = new ChkControl();
            this.lblType_Blance = new LabelControl();
            this.numType_Blance = new TextNumeric();
            this.lblSo_Chung_Tu = new LabelControl();
            this.txtSo_Chung_Tu = new TextControl();
            this.lblMa_CL_Dialy_Hop_Dong = new LabelControl();
            this.txtMa_CL_Dialy_Hop_Dong = new TextControl();
            this.txtMa_CL_CHQuan_in_HD = new TextControl();
            this.lblMa_CL_CHQuan_In_HD = new LabelControl();
            this.SuspendLayout();
            this.txtMa_Loai3.FirstFilter = "BCDT_LT";
            this.txtMa_Loai3.Location = new System.Drawing.Point(0x18c, 0x195);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 0x13;
            this.txtMa_Loai2.FirstFilter = "BCDT_LT";
            this.txtMa_Loai2.Location = new System.Drawing.Point(0x103, 0x195);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 0x12;
            this.txtMa_Loai1.FirstFilter = "BCDT_LT";
            this.txtMa_Loai1.Location = new System.Drawing.Point(0x7b, 0x195);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 0x11;
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 0x198);
            this.txtItemCode.CheckTextSearched = false;
            this.txtItemCode.DisabledForeColor = Color.Empty;
            this.txtItemCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtItemCode.Location = new System.Drawing.Point(0x1d2, 0x23);
            this.txtItemCode.MaxLength = 0x20;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new System.Drawing.Size(133, 20);
            this.txtItemCode.TabIndex = 1;
            this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtItemCode.Value = manager.GetObject("txtItemCode.Value");
            this.lblTypeName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblTypeName.Location = new System.Drawing.Point(0x151, 0x1f);
            this.lblTypeName.Name = "lblTypeName";
            this.lblTypeName.Size = new System.Drawing.Size(0x7b, 0x1c);
            this.lblTypeName.TabIndex = 4;
            this.lblTypeName.Text = "Mã loại";
            this.lblTypeName.TextAlign = ContentAlignment.MiddleRight;
            this.lblTypeName.TextStringID = 0x22f;
            this.txtDescription1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription1.CheckTextSearched = false;
            this.txtDescription1.DisabledForeColor = Color.Empty;
            this.txtDescription1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtDescription1.Location = new System.Drawing.Point(0x8d, 0x43);
            this.txtDescription1.MaxLength = 0x80;
            this.txtDescription1.Name = "txtDescription1";
            this.txtDescription1.OldValue = null;
            this.txtDescription1.Size = new System.Drawing.Size(0x1ca, 20);
            this.txtDescription1.TabIndex = 2;
            this.txtDescription1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDescription1.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtDescription1.Value = manager.GetObject("txtDescription1.Value");
            this.lblTen_Viet_Tat.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblTen_Viet_Tat.Location = new System.Drawing.Point(12, 0x3f);
            this.lblTen_Viet_Tat.Name = "lblTen_Viet_Tat";
            this.lblTen_Viet_Tat.Size = new System.Drawing.Size(0x7b, 0x1c);
            this.lblTen_Viet_Tat.TabIndex = 4;
            this.lblTen_Viet_Tat.Text = "Tên đối tượng";
            this.lblTen_Viet_Tat.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTen_Viet_Tat.TextStringID = 0x541;
            this.txtDescription2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription2.CheckTextSearched = false;
            this.txtDescription2.DisabledForeColor = Color.Empty;
            this.txtDescription2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtDescription2.Location = new System.Drawing.Point(0x8d, 0x63);
            this.txtDescription2.MaxLength = 0x80;
            this.txtDescription2.Name = "txtDescription2";
            this.txtDescription2.OldValue = null;
            this.txtDescription2.Size = new System.Drawing.Size(0x1ca, 20);
            this.txtDescription2.TabIndex = 3;
            this.txtDescription2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDescription2.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtDescription2.Value = manager.GetObject("txtDescription2.Value");
            this.lblTen_SKB_CL.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblTen_SKB_CL.Location = new System.Drawing.Point(12, 0x5f);
            this.lblTen_SKB_CL.Name = "lblTen_SKB_CL";
            this.lblTen_SKB_CL.Size = new System.Drawing.Size(0x7b, 0x1c);
            this.lblTen_SKB_CL.TabIndex = 4;
            this.lblTen_SKB_CL.Text = "Tên SKB-CL";
            this.lblTen_SKB_CL.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTen_SKB_CL.TextStringID = 0x5a1;
            this.numItemID.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.numItemID.Location = new System.Drawing.Point(0x8d, 0x23);
            this.numItemID.Name = "numItemID";
            this.numItemID.NumericScaleOnFocus = 0;
            this.numItemID.NumericScaleOnLostFocus = 0;
            this.numItemID.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.numItemID.OldValue = null;
            this.numItemID.Size = new System.Drawing.Size(0x85, 20);
            this.numItemID.TabIndex = 0;
            this.numItemID.TextAlign = HorizontalAlignment.Right;
            this.numItemID.Value = manager.GetObject("numItemID.Value");
            this.lblHinh_Thuc_XD.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblHinh_Thuc_XD.Location = new System.Drawing.Point(12, 0x1f);
            this.lblHinh_Thuc_XD.Name = "lblHinh_Thuc_XD";
            this.lblHinh_Thuc_XD.Size = new System.Drawing.Size(0x7b, 0x1c);
            this.lblHinh_Thuc_XD.TabIndex = 0x24;
            this.lblHinh_Thuc_XD.Text = "Mã đối tượng";
            this.lblHinh_Thuc_XD.TextAlign = ContentAlignment.MiddleLeft;
            this.lblHinh_Thuc_XD.TextStringID = 0x446;
            this.txtVietTat_Loai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtVietTat_Loai.CheckTextSearched = false;
            this.txtVietTat_Loai.DisabledForeColor = Color.Empty;
            this.txtVietTat_Loai.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtVietTat_Loai.Location = new System.Drawing.Point(0x8d, 0x83);
            this.txtVietTat_Loai.MaxLength = 0x80;
            this.txtVietTat_Loai.Name = "txtVietTat_Loai";
            this.txtVietTat_Loai.OldValue = null;
            this.txtVietTat_Loai.Size = new System.Drawing.Size(0x1ca, 20);
            this.txtVietTat_Loai.TabIndex = 4;
            this.txtVietTat_Loai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtVietTat_Loai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtVietTat_Loai.Value = manager.GetObject("txtVietTat_Loai.Value");
            this.lblForeignName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblForeignName.Location = new System.Drawing.Point(12, 0x7f);
            this.lblForeignName.Name = "lblForeignName";
            this.lblForeignName.Size = new System.Drawing.Size(0x7b, 0x1c);
            this.lblForeignName.TabIndex = 4;
            this.lblForeignName.Text = "Tên ngoại tệ";
            this.lblForeignName.TextAlign = ContentAlignment.MiddleLeft;
            this.lblForeignName.TextStringID = 0x543;
            this.chkIs_System.AutoSize = true;
            this.chkIs_System.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.chkIs_System.Location = new System.Drawing.Point(0x8d, 0x102);
            this.chkIs_System.Name = "chkIs_System";
            this.chkIs_System.Size = new System.Drawing.Size(0x22, 0x12);
            this.chkIs_System.TabIndex = 9;
            this.chkIs_System.Text = "Tổng hợp";
            this.chkIs_System.TextStringID = 0x544;
            this.chkIs_System.UseVisualStyleBackColor = true;
            this.chkIs_Diengiai_CLTK.AutoSize = true;
            this.chkIs_Diengiai_CLTK.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.chkIs_Diengiai_CLTK.Location = new System.Drawing.Point(0x8d, 0x11c);
            this.chkIs_Diengiai_CLTK.Name = "chkIs_Diengiai_CLTK";
            this.chkIs_Diengiai_CLTK.Size = new System.Drawing.Size(0x39, 0x12);
            this.chkIs_Diengiai_CLTK.TabIndex = 10;
            this.chkIs_Diengiai_CLTK.Text = "Tạo diễn giải tọa độ thường kê";
            this.chkIs_Diengiai_CLTK.TextStringID = 0x545;
            this.chkIs_Diengiai_CLTK.UseVisualStyleBackColor = true;
            this.lblType_Blance.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblType_Blance.Location = new System.Drawing.Point(12, 0xdf);
            this.lblType_Blance.Name = "lblType_Blance";
            this.lblType_Blance.Size = new System.Drawing.Size(0x7b, 0x1c);
            this.lblType_Blance.TabIndex = 0x24;
            this.lblType_Blance.Text = "Làm tròn tiền";
            this.lblType_Blance.TextAlign = ContentAlignment.MiddleLeft;
            this.lblType_Blance.TextStringID = 0x5a9;
            this.numType_Blance.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.numType_Blance.Location = new System.Drawing.Point(0x8d, 0xe3);
            this.numType_Blance.Name = "numType_Blance";
            this.numType_Blance.NumericScaleOnFocus = 0;
            this.numType_Blance.NumericScaleOnLostFocus = 0;
            this.numType_Blance.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.numType_Blance.OldValue = null;
            this.numType_Blance.Size = new System.Drawing.Size(0x85, 20);
            this.numType_Blance.TabIndex = 7;
            this.numType_Blance.TextAlign = HorizontalAlignment.Right;
            this.numType_Blance.Value = manager.GetObject("numType_Blance.Value");
            this.lblSo_Chung_Tu.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblSo_Chung_Tu.Location = new System.Drawing.Point(0x151, 0xdf);
            this.lblSo_Chung_Tu.Name = "lblSo_Chung_Tu";
            this.lblSo_Chung_Tu.Size = new System.Drawing.Size(0x7b, 0x1c);
            this.lblSo_Chung_Tu.TabIndex = 0x24;
            this.lblSo_Chung_Tu.Text = "Số chứng từ";
            this.lblSo_Chung_Tu.TextAlign = ContentAlignment.MiddleRight;
            this.lblSo_Chung_Tu.TextStringID = 0x547;
            this.txtSo_Chung_Tu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSo_Chung_Tu.CheckTextSearched = false;
            this.txtSo_Chung_Tu.DisabledForeColor = Color.Empty;
            this.txtSo_Chung_Tu.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtSo_Chung_Tu.Location = new System.Drawing.Point(0x1d2, 0xe3);
            this.txtSo_Chung_Tu.MaxLength = 20;
            this.txtSo_Chung_Tu.Name = "txtSo_Chung_Tu";
            this.txtSo_Chung_Tu.OldValue = null;
            this.txtSo_Chung_Tu.Size = new System.Drawing.Size(0x85, 20);
            this.txtSo_Chung_Tu.TabIndex = 8;
            this.txtSo_Chung_Tu.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Chung_Tu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_Chung_Tu.Value = manager.GetObject("txtSo_Chung_Tu.Value");
            this.lblMa_CL_Dialy_Hop_Dong.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMa_CL_Dialy_Hop_Dong.Location = new System.Drawing.Point(12, 0x9f);
            this.lblMa_CL_Dialy_Hop_Dong.Name = "lblMa_CL_Dialy_Hop_Dong";
            this.lblMa_CL_Dialy_Hop_Dong.Size = new System.Drawing.Size(0x7b, 0x1c);
            this.lblMa_CL_Dialy_Hop_Dong.TabIndex = 4;
            this.lblMa_CL_Dialy_Hop_Dong.Text = "Mã chỉ tiêu hợp đồng";
            this.lblMa_CL_Dialy_Hop_Dong.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_CL_Dialy_Hop_Dong.TextStringID = 0x539;
            this.txtMa_CL_Dialy_Hop_Dong.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMa_CL_Dialy_Hop_Dong.CheckTextSearched = false;
            this.txtMa_CL_Dialy_Hop_Dong.DisabledForeColor = Color.Empty;
            this.txtMa_CL_Dialy_Hop_Dong.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtMa_CL_Dialy_Hop_Dong.Location = new System.Drawing.Point(0x8d, 0xa3);
            this.txtMa_CL_Dialy_Hop_Dong.MaxLength = 0x80;
            this.txtMa_CL_Dialy_Hop_Dong.Name = "txtMa_CL_Dialy_Hop_Dong";
            this.txtMa_CL_Dialy_Hop_Dong.OldValue = null;
            this.txtMa_CL_Dialy_Hop_Dong.Size = new System.Drawing.Size(0x1ca, 20);
            this.txtMa_CL_Dialy_Hop_Dong.TabIndex = 5;
            this.txtMa_CL_Dialy_Hop_Dong.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_CL_Dialy_Hop_Dong.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CL_Dialy_Hop_Dong.Value = manager.GetObject("txtMa_CL_Dialy_Hop_Dong.Value");
            this.txtMa_CL_CHQuan_in_HD.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMa_CL_CHQuan_in_HD.CheckTextSearched = false;
            this.txtMa_CL_CHQuan_in_HD.DisabledForeColor = Color.Empty;
            this.txtMa_CL_CHQuan_in_HD.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtMa_CL_CHQuan_in_HD.Location = new System.Drawing.Point(0x8d, 0xc3);
            this.txtMa_CL_CHQuan_in_HD.MaxLength = 0x80;
            this.txtMa_CL_CHQuan_in_HD.Name = "txtMa_CL_CHQuan_in_HD";
            this.txtMa_CL_CHQuan_in_HD.OldValue = null;
            this.txtMa_CL_CHQuan_in_HD.Size = new System.Drawing.Size(0x1ca, 20);
            this.txtMa_CL_CHQuan_in_HD.TabIndex = 6;
            this.txtMa_CL_CHQuan_in_HD.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_CL_CHQuan_in_HD.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CL_CHQuan_in_HD.Value = manager.GetObject("txtMa_CL_CHQuan_in_HD.Value");
            this.lblMa_CL_CHQuan_In_HD.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMa_CL_CHQuan_In_HD.Location = new System.Drawing.Point(12, 0xbf);
            this.lblMa_CL_CHQuan_In_HD.Name = "lblMa_CL_CHQuan_In_HD";
            this.lblMa_CL_CHQuan_In_HD.Size = new System.Drawing.Size(0x7b, 0x1c);
            this.lblMa_CL_CHQuan_In_HD.TabIndex = 4;
            this.lblMa_CL_CHQuan_In_HD.Text = "Mã chỉ tiêu CH quan in HĐ";
            this.lblMa_CL_CHQuan_In_HD.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_CL_CHQuan_In_HD.TextStringID = 0x53a;
            base.AddTitleText = "Thêm mới ";
            base.ClientSize = new System.Drawing.Size(616, 439);
            base.Controls.Add(this.chkIs_Diengiai_CLTK);
            base.Controls.Add(this.chkIs_System);
            base.Controls.Add(this.lblSo_Chung_Tu);
            base.Controls.Add(this.numType_Blance);
            base.Controls.Add(this.lblType_Blance);
            base.Controls.Add(this.numItemID);
            base.Controls.Add(this.lblHinh_Thuc_XD);
            base.Controls.Add(this.lblTen_SKB_CL);
            base.Controls.Add(this.lblMa_CL_CHQuan_In_HD);
            base.Controls.Add(this.lblMa_CL_Dialy_Hop_Dong);
            base.Controls.Add(this.lblForeignName);
            base.Controls.Add(this.lblTen_Viet_Tat);
            base.Controls.Add(this.lblTypeName);
            base.Controls.Add(this.txtSo_Chung_Tu);
            base.Controls.Add(this.txtMa_CL_CHQuan_in_HD);
            base.Controls.Add(this.txtMa_CL_Dialy_Hop_Dong);
            base.Controls.Add(this.txtVietTat_Loai);
            base.Controls.Add(this.txtDescription2);
            base.Controls.Add(this.txtDescription1);
            base.Controls.Add(this.txtItemCode);
            this.EditTitleText = "Cập nhật ";
            base.FirstFreeCode = string.Empty;
            base.Name = "FormKQT032Editor";
            base.SecondFreeCode = string.Empty;
            base.ShowFreeFields = false;
            base.Text = "Thêm mới ";
            base.ThirdFreeCode = string.Empty;
            base.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            base.Controls.SetChildIndex(this.txtItemCode, 0);
            base.Controls.SetChildIndex(this.txtDescription1, 0);
            base.Controls.SetChildIndex(this.txtDescription2, 0);
            base.Controls.SetChildIndex(this.txtVietTat_Loai, 0);
            base.Controls.SetChildIndex(this.txtMa_CL_Dialy_Hop_Dong, 0);
            base.Controls.SetChildIndex(this.txtMa_CL_CHQuan_in_HD, 0);
            base.Controls.SetChildIndex(this.txtSo_Chung_Tu, 0);
            base.Controls.SetChildIndex(this.lblTypeName, 0);
            base.Controls.SetChildIndex(this.lblTen_Viet_Tat, 0);
            base.Controls.SetChildIndex(this.lblForeignName, 0);
            base.Controls.SetChildIndex(this.lblMa_CL_Dialy_Hop_Dong, 0);
            base.Controls.SetChildIndex(this.lblMa_CL_CHQuan_In_HD, 0);
            base.Controls.SetChildIndex(this.lblTen_SKB_CL, 0);
            base.Controls.SetChildIndex(this.lblHinh_Thuc_XD, 0);
            base.Controls.SetChildIndex(this.numItemID, 0);
            base.Controls.SetChildIndex(this.lblType_Blance, 0);
            base.Controls.SetChildIndex(this.numType_Blance, 0);
            base.Controls.SetChildIndex(this.lblSo_Chung_Tu, 0);
            base.Controls.SetChildIndex(this.chkIs_System, 0);
            base.Controls.SetChildIndex(this.chkIs_Diengiai_CLTK, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override void OnShow()
        {
            this.numItemID.Value = base.LocalCurrentRow["ItemID"];
            this.txtItemCode.Value = base.LocalCurrentRow["ItemCode"];
            this.txtDescription1.Value = base.LocalCurrentRow["Description1"];
            this.txtDescription2.Value = base.LocalCurrentRow["Description2"];
            this.txtVietTat_Loai.Value = base.LocalCurrentRow["VietTat_Loai"];
            this.txtMa_CL_Dialy_Hop_Dong.Value = base.LocalCurrentRow["Ma_CL_Dialy_Hop_Dong"];
            this.txtMa_CL_CHQuan_in_HD.Value = base.LocalCurrentRow["Ma_CL_CHQuan_in_HD"];
            this.numType_Blance.Value = base.LocalCurrentRow["Type_Blance"];
            this.txtSo_Chung_Tu.Value = base.LocalCurrentRow["So_Chung_Tu"];
            // Is_System and Is_Diengiai_CLTK must hold booleans in the row, because the direct
            // cast throws on DBNull.
            this.chkIs_System.Checked = (bool)base.LocalCurrentRow["Is_System"];
            this.chkIs_Diengiai_CLTK.Checked = (bool)base.LocalCurrentRow["Is_Diengiai_CLTK"];
            base.OnShow();
        }

        public override bool OnSave()
        {
            // An ItemID of 0, the value numItemID starts with, is refused with an error box, and
            // the method returns false before any row is touched.
            if (this.numItemID.NumericValue == 0M)
            {
                MessageBox.Show(EZInstance.GetTextString(0xad), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Only null or empty text is refused, so a description made of spaces passes this
            // check.
            if (string.IsNullOrEmpty(this.txtDescription1.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(0xae), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // In edit mode the values go straight into LocalCurrentRow itself, so they are already
            // in the table's row before KQT032Save reports its result.
            DataRow row = base.NewChecked ? base.LocalTable.NewRow() : base.LocalCurrentRow;
            row["ItemID"] = this.numItemID.Value;
            row["ItemCode"] = this.txtItemCode.Value;
            row["Description1"] = this.txtDescription1.Value;
            row["Description2"] = this.txtDescription2.Value;
            row["VietTat_Loai"] = this.txtVietTat_Loai.Value;
            row["Ma_CL_Dialy_Hop_Dong"] = this.txtMa_CL_Dialy_Hop_Dong.Value;
            row["Ma_CL_CHQuan_in_HD"] = this.txtMa_CL_CHQuan_in_HD.Value;
            row["Type_Blance"] = this.numType_Blance.Value;
            row["So_Chung_Tu"] = this.txtSo_Chung_Tu.Value;
            row["Is_System"] = this.chkIs_System.Checked;
            row["Is_Diengiai_CLTK"] = this.chkIs_Diengiai_CLTK.Checked;
            NorvaVel.ReportDeclarationDataAccess declaration = new NorvaVel.ReportDeclarationDataAccess();
            // When ShowMessage returns true for the save's outcome, the method stops with false,
            // before a new row is added or changes are accepted.
            if (base.ShowMessage(row, declaration.KQT032Save(base.NewChecked, row)))
            {
                return false;
            }
            // Only a freshly created row needs adding, because an edited row already belongs to
            // LocalTable.
            if (base.NewChecked)
            {
                base.LocalTable.Rows.Add(row);
            }
            base.LocalCurrentRow = row;
            // AcceptChanges marks every row in the table as unchanged, so the in-memory table
            // matches what was just saved.
            base.LocalTable.AcceptChanges();
            this.numItemID.Focus();
            return base.OnSave();
        }
    }
}
