/*
 * Edits one record from a list: the constructor sets both window titles, OnShow copies columns of
 * LocalCurrentRow into text boxes and option groups, and OnSave checks the input, writes the same
 * columns back, saves the row with DmCtDataAccess and accepts the table's changes. LocalCurrentRow
 * and LocalTable come from FormListEditor and are shared by both methods. The column-to-control
 * pairs in OnShow and OnSave must stay matched, or a value read into one control will be saved to
 * another column.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
    public class FormDmCtEditor5 : FormListEditor
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components;
        private GBoxControl grbMau_in;
        private TextControl txtTen_Ct;
        private LabelControl lblTen_Ct;
        private TextControl txtMa_Ct;
        private LabelControl lblMa_Ct;
        /// <summary>
        /// Option group of four radio buttons, loaded from and saved to the V_Loai_Nt column.
        /// </summary>
        private GBoxControl ascV_LoaiNt;
        private RdioControl rdoHien_Co;
        private RdioControl rdoHien_CoKho;
        private RdioControl rdoHien_Khong;
        private RdioControl rdoHien_Xem;
        private GBoxControl grbLoai_CT;
        private RdioControl rdoChi;
        private RdioControl rdoThu;
        private GBoxControl grbPhan_Bo;
        private GBoxControl grbDong_tien;
        private RdioControl rdoKXD;
        private RdioControl rdoCCSD;
        private RdioControl rdoTGS;
        private GBoxControl grbHien_thi;
        private RdioControl rdoHienThi_Khong;
        private RdioControl rdoHienThi_Bot;
        private RdioControl rdoHienThi_Co;
        private RdioControl rdoPB_Co;
        private RdioControl rdoPB_Bot;
        private GBoxControl grbMau_ps;
        private TextControl txtTen_Ct_2;
        private LabelControl lblTen_Ct_2;
        private TextControl txtCk_1;
        private LabelControl lblCk_1;
        private TextControl txtCk_2;
        private LabelControl lblCk_2;
        /// <summary>
        /// Numeric box for Sort_Order, set up to reject negative values.
        /// </summary>
        private TextNumeric txtSort_Order;
        private LabelControl lblSort_Order;
        private GBoxControl grbDuoc_sua;
        private RdioControl rdoDuocSua_Khong;
        private RdioControl rdoDuocSua_Bot;
        private RdioControl rdoDuocSua_Co;
        private TextControl txtDen_Ngay;
        private LabelControl lblDen_Ngay;
        private GBoxControl grbHach_Toan;
        private RdioControl rdoHT_DaBo;
        private RdioControl rdoHT_DaBoKhongTrungTu;
        private RdioControl rdoHT_DaBoTrungTu;
        private GBoxControl grbNop_Sua;
        private RdioControl rdoNop_Sua_Moi;
        private RdioControl rdoNop_Sua_KXoay;
        
        public FormDmCtEditor5()
        {
            InitializeComponent();
            
            // Add mode and edit mode use the same text resource, 620, as their title.
            AddTitleText = EZInstance.GetTextString(620);
            EditTitleText = EZInstance.GetTextString(620);
        }
        
        public override void OnShow()
        {
            txtMa_Ct.Value = LocalCurrentRow[StringDecryptor.Get(-1796281552)];
            txtTen_Ct.Value = LocalCurrentRow[StringDecryptor.Get(-1796281563)];

            txtCk_1.Value = LocalCurrentRow["Ck_1"];
            txtTen_Ct_2.Value = LocalCurrentRow["Ten_Ct_2"];
            txtCk_2.Value = LocalCurrentRow["Ck_2"];
            txtDen_Ngay.Value = LocalCurrentRow["Den_Ngay"];
            txtSort_Order.Value = LocalCurrentRow["Sort_Order"];
            // A DBNull column gives an empty string, which Convert.ToInt16 rejects with a
            // FormatException. So each option-group column needs a numeric value before the form
            // is shown.
            ascV_LoaiNt.Value = Convert.ToInt16(LocalCurrentRow["V_Loai_Nt"].ToString());
            grbLoai_CT.Value = Convert.ToInt16(LocalCurrentRow["Loai_ct"].ToString());
            grbDong_tien.Value = Convert.ToInt16(LocalCurrentRow["Dong_Tien"].ToString());
            grbHien_thi.Value = Convert.ToInt16(LocalCurrentRow["Hien_thi"].ToString());
            grbHach_Toan.Value = Convert.ToInt16(LocalCurrentRow["Hach_toan"].ToString());
            grbDuoc_sua.Value = Convert.ToInt16(LocalCurrentRow["Duoc_sua"].ToString());
            grbPhan_Bo.Value = Convert.ToInt16(LocalCurrentRow["Phan_Bo"].ToString());
            grbNop_Sua.Value = Convert.ToInt16(LocalCurrentRow["Nop_Tien"].ToString());
            
            // The base class runs only after every control holds the row's values.
            base.OnShow();
        }

        public override bool OnSave()
        {
            // The required-field checks run in order: code, name, then Ck_2. The first empty field
            // shows its message and returns false, and the row is left unchanged.
            if (string.IsNullOrEmpty(txtMa_Ct.Text))
            {
                MessageBox.Show(
                    EZInstance.GetTextString(189),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );

                return false;
            }
            
            if (string.IsNullOrEmpty(txtTen_Ct.Text))
            {
                MessageBox.Show(
                    EZInstance.GetTextString(190),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );

                return false;
            }
            
            if (string.IsNullOrEmpty(txtCk_2.Text))
            {
                MessageBox.Show(
                    EZInstance.GetTextString(191),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );

                return false;
            }

            // Counts semicolons as the drop in length once they are removed. For example, "A;B;C"
            // has length 5 and "ABC" has length 3, giving 2.
            var tsc1 = txtCk_2.Text.Length - txtCk_2.Text.Replace(";", string.Empty).Length;
            var tsc2 = txtDen_Ngay.Text.Length - txtDen_Ngay.Text.Replace(";", string.Empty).Length;
            var tsc3 = txtCk_1.Text.Length - txtCk_1.Text.Replace(";", string.Empty).Length;
            var tsc4 = txtTen_Ct_2.Text.Length - txtTen_Ct_2.Text.Replace(";", string.Empty).Length;
            
            // All four list fields must have the same number of semicolons. For example, Ck_2
            // "A;B" has 1 and Den_Ngay "X" has 0, so the save is refused. An empty field counts as
            // 0.
            if (tsc1 != tsc2 || tsc1 != tsc3 || tsc1 != tsc4)
            {
                MessageBox.Show(
                    EZInstance.GetTextString(192),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );

                return false;
            }
            
            // Writes back in the same column mapping that OnShow reads. This happens only after
            // every check has passed.
            LocalCurrentRow[StringDecryptor.Get(-1796281552)] = txtMa_Ct.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796281563)] = txtTen_Ct.Value;

            LocalCurrentRow["Ck_1"] = txtCk_1.Value;
            LocalCurrentRow["Ten_Ct_2"] = txtTen_Ct_2.Value;
            LocalCurrentRow["Ck_2"] = txtCk_2.Value;
            LocalCurrentRow["Den_Ngay"] = txtDen_Ngay.Value;
            LocalCurrentRow["Sort_Order"] = txtSort_Order.Value;
            LocalCurrentRow["V_Loai_Nt"] = ascV_LoaiNt.Value;
            LocalCurrentRow["Loai_ct"] = grbLoai_CT.Value;
            LocalCurrentRow["Dong_Tien"] = grbDong_tien.Value;
            LocalCurrentRow["Hien_thi"] = grbHien_thi.Value;
            LocalCurrentRow["Hach_toan"] = grbHach_Toan.Value;
            LocalCurrentRow["Duoc_sua"] = grbDuoc_sua.Value;
            LocalCurrentRow["Phan_Bo"] = grbPhan_Bo.Value;
            LocalCurrentRow["Nop_Tien"] = grbNop_Sua.Value;

            var sccSaveInfo = new DmCtDataAccess();

            // SaveRow gets NewChecked along with the row. Its result goes to ShowMessage, and a
            // true answer keeps the form open without accepting changes.
            if (ShowMessage(LocalCurrentRow, sccSaveInfo.SaveRow(NewChecked, LocalCurrentRow)))
            {
                return false;
            }

            // Runs only after a successful save, so the local table stops treating the edit as
            // pending.
            LocalTable.AcceptChanges();

            return base.OnSave();
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class is called, and the managed container is
            // left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // 
        // components code
        // 
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormDmCtEditor5));
            grbMau_in = new GBoxControl();
            txtTen_Ct = new TextControl();
            lblTen_Ct = new LabelControl();
            txtMa_Ct = new TextControl();
            lblMa_Ct = new LabelControl();
            ascV_LoaiNt = new GBoxControl();
            rdoHien_Khong = new RdioControl();
            rdoHien_Xem = new RdioControl();
            rdoHien_Co = new RdioControl();
            rdoHien_CoKho = new RdioControl();
            grbLoai_CT = new GBoxControl();
            rdoChi = new RdioControl();
            rdoThu = new RdioControl();
            grbPhan_Bo = new GBoxControl();
            rdoPB_Co = new RdioControl();
            rdoPB_Bot = new RdioControl();
            grbHien_thi = new GBoxControl();
            rdoHienThi_Khong = new RdioControl();
            rdoHienThi_Bot = new RdioControl();
            rdoHienThi_Co = new RdioControl();
            grbHach_Toan = new GBoxControl();
            rdoHT_DaBo = new RdioControl();
            rdoHT_DaBoKhongTrungTu = new RdioControl();
            rdoHT_DaBoTrungTu = new RdioControl();
            grbMau_ps = new GBoxControl();
            txtDen_Ngay = new TextControl();
            lblDen_Ngay = new LabelControl();
            txtSort_Order = new TextNumeric();
            txtCk_2 = new TextControl();
            lblSort_Order = new LabelControl();
            lblCk_2 = new LabelControl();
            txtTen_Ct_2 = new TextControl();
            lblTen_Ct_2 = new LabelControl();
            txtCk_1 = new TextControl();
            lblCk_1 = new LabelControl();
            grbDuoc_sua = new GBoxControl();
            rdoDuocSua_Khong = new RdioControl();
            rdoDuocSua_Bot = new RdioControl();
            rdoDuocSua_Co = new RdioControl();
            grbDong_tien = new GBoxControl();
            rdoKXD = new RdioControl();
            rdoCCSD = new RdioControl();
            rdoTGS = new RdioControl();
            grbNop_Sua = new GBoxControl();
            rdoNop_Sua_Moi = new RdioControl();
            rdoNop_Sua_KXoay = new RdioControl();
            grbMau_in.SuspendLayout();
            ascV_LoaiNt.SuspendLayout();
            grbLoai_CT.SuspendLayout();
            grbPhan_Bo.SuspendLayout();
            grbHien_thi.SuspendLayout();
            grbHach_Toan.SuspendLayout();
            grbMau_ps.SuspendLayout();
            grbDuoc_sua.SuspendLayout();
            grbDong_tien.SuspendLayout();
            grbNop_Sua.SuspendLayout();
            SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.FirstFilter = StringDecryptor.Get(-1796420034);
            txtMa_Loai3.Location = new Point(438, 552);
            txtMa_Loai3.Size = new Size(155, 20);
            txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.FirstFilter = StringDecryptor.Get(-1796420051);
            txtMa_Loai2.Location = new Point(280, 552);
            txtMa_Loai2.Size = new Size(156, 20);
            txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.FirstFilter = StringDecryptor.Get(-1796419880);
            txtMa_Loai1.Location = new Point(123, 552);
            txtMa_Loai1.Size = new Size(155, 20);
            txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            lblPhan_Loai.Location = new Point(12, 555);
            // 
            // grbMau_in
            // 
            grbMau_in.Controls.Add(txtTen_Ct);
            grbMau_in.Controls.Add(lblTen_Ct);
            grbMau_in.Controls.Add(txtMa_Ct);
            grbMau_in.Controls.Add(lblMa_Ct);
            grbMau_in.Font = new Font("Tahoma", 8.25F);
            grbMau_in.Location = new Point(12, 28);
            grbMau_in.Name = "grbMau_in";
            grbMau_in.Size = new Size(860, 95);
            grbMau_in.TabIndex = 0;
            grbMau_in.TabStop = false;
            grbMau_in.Text = "Chứng từ";
            grbMau_in.TextStringID = 621;
            // 
            // txtTen_Ct
            // 
            txtTen_Ct.Anchor = AnchorStyles.None;
            txtTen_Ct.CheckTextSearched = false;
            txtTen_Ct.DisabledForeColor = Color.Blue;
            txtTen_Ct.Font = new Font("Tahoma", 8.25F);
            txtTen_Ct.Location = new Point(137, 59);
            txtTen_Ct.MaxLength = 128;
            txtTen_Ct.Name = "txtTen_Ct";
            txtTen_Ct.OldValue = null;
            txtTen_Ct.Size = new Size(717, 20);
            txtTen_Ct.TabIndex = 1;
            txtTen_Ct.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTen_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTen_Ct.Value = resources.GetObject("txtTen_Ct.Value");
            // 
            // lblTen_Ct
            // 
            lblTen_Ct.Font = new Font("Tahoma", 8.25F);
            lblTen_Ct.Location = new Point(6, 55);
            lblTen_Ct.Name = "lblTen_Ct";
            lblTen_Ct.Size = new Size(125, 28);
            lblTen_Ct.TabIndex = 0;
            lblTen_Ct.Text = "Tên chứng từ";
            lblTen_Ct.TextStringID = 623;
            lblTen_Ct.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtMa_Ct
            // 
            txtMa_Ct.Anchor = AnchorStyles.None;
            txtMa_Ct.CheckTextSearched = false;
            txtMa_Ct.DisabledForeColor = Color.Blue;
            txtMa_Ct.Font = new Font("Tahoma", 8.25F);
            txtMa_Ct.Location = new Point(137, 27);
            txtMa_Ct.MaxLength = 128;
            txtMa_Ct.Name = "txtMa_Ct";
            txtMa_Ct.OldValue = null;
            txtMa_Ct.Size = new Size(717, 20);
            txtMa_Ct.TabIndex = 0;
            txtMa_Ct.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtMa_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Ct.Value = resources.GetObject("txtMa_Ct.Value");
            // 
            // lblMa_Ct
            // 
            lblMa_Ct.Font = new Font("Tahoma", 8.25F);
            lblMa_Ct.Location = new Point(6, 23);
            lblMa_Ct.Name = "lblMa_Ct";
            lblMa_Ct.Size = new Size(125, 28);
            lblMa_Ct.TabIndex = 0;
            lblMa_Ct.Text = "Mã chứng từ";
            lblMa_Ct.TextAlign = ContentAlignment.MiddleLeft;
            lblMa_Ct.TextStringID = 622;
            // 
            // ascV_LoaiNt
            // 
            ascV_LoaiNt.Controls.Add(rdoHien_Khong);
            ascV_LoaiNt.Controls.Add(rdoHien_Xem);
            ascV_LoaiNt.Controls.Add(rdoHien_Co);
            ascV_LoaiNt.Controls.Add(rdoHien_CoKho);
            ascV_LoaiNt.Font = new Font("Tahoma", 8.25F);
            ascV_LoaiNt.Location = new Point(12, 262);
            ascV_LoaiNt.Name = "ascV_LoaiNt";
            ascV_LoaiNt.OptionBox = true;
            ascV_LoaiNt.Size = new Size(314, 67);
            ascV_LoaiNt.TabIndex = 2;
            ascV_LoaiNt.TabStop = false;
            ascV_LoaiNt.Text = "Hiện thị";
            ascV_LoaiNt.TextStringID = 626;
            // 
            // rdoHien_Khong
            // 
            rdoHien_Khong.AutoSize = true;
            rdoHien_Khong.Font = new Font("Tahoma", 8.25F);
            rdoHien_Khong.Location = new Point(154, 43);
            rdoHien_Khong.Name = "rdoHien_Khong";
            rdoHien_Khong.Size = new Size(87, 18);
            rdoHien_Khong.TabIndex = 3;
            rdoHien_Khong.Text = "Không xóa";
            rdoHien_Khong.TextStringID = 631;
            rdoHien_Khong.UseVisualStyleBackColor = true;
            // 
            // rdoHien_Xem
            // 
            rdoHien_Xem.AutoSize = true;
            rdoHien_Xem.Font = new Font("Tahoma", 8.25F);
            rdoHien_Xem.Location = new Point(154, 19);
            rdoHien_Xem.Name = "rdoHien_Xem";
            rdoHien_Xem.Size = new Size(79, 18);
            rdoHien_Xem.TabIndex = 2;
            rdoHien_Xem.Text = "Chỉ xem";
            rdoHien_Xem.TextStringID = 628;
            rdoHien_Xem.UseVisualStyleBackColor = true;
            // 
            // rdoHien_Co
            // 
            rdoHien_Co.AutoSize = true;
            rdoHien_Co.Font = new Font("Tahoma", 8.25F);
            rdoHien_Co.Location = new Point(12, 43);
            rdoHien_Co.Name = "rdoHien_Co";
            rdoHien_Co.Size = new Size(72, 18);
            rdoHien_Co.TabIndex = 1;
            rdoHien_Co.Text = "Có THUE";
            rdoHien_Co.TextStringID = 630;
            rdoHien_Co.UseVisualStyleBackColor = true;
            // 
            // rdoHien_CoKho
            // 
            rdoHien_CoKho.AutoSize = true;
            rdoHien_CoKho.Checked = true;
            rdoHien_CoKho.Font = new Font("Tahoma", 8.25F);
            rdoHien_CoKho.Location = new Point(12, 19);
            rdoHien_CoKho.Name = "rdoHien_CoKho";
            rdoHien_CoKho.Size = new Size(63, 18);
            rdoHien_CoKho.TabIndex = 0;
            rdoHien_CoKho.TabStop = true;
            rdoHien_CoKho.Text = "Có kho";
            rdoHien_CoKho.TextStringID = 627;
            rdoHien_CoKho.UseVisualStyleBackColor = true;
            // 
            // grbLoai_CT
            // 
            grbLoai_CT.Controls.Add(rdoChi);
            grbLoai_CT.Controls.Add(rdoThu);
            grbLoai_CT.Font = new Font("Tahoma", 8.25F);
            grbLoai_CT.Location = new Point(332, 262);
            grbLoai_CT.Name = "grbLoai_CT";
            grbLoai_CT.OptionBox = true;
            grbLoai_CT.Size = new Size(188, 67);
            grbLoai_CT.TabIndex = 3;
            grbLoai_CT.TabStop = false;
            grbLoai_CT.Text = "Mẫu phụ sổ";
            grbLoai_CT.TextStringID = 632;
            // 
            // rdoChi
            // 
            rdoChi.AutoSize = true;
            rdoChi.Font = new Font("Tahoma", 8.25F);
            rdoChi.Location = new Point(12, 43);
            rdoChi.Name = "rdoChi";
            rdoChi.Size = new Size(72, 18);
            rdoChi.TabIndex = 1;
            rdoChi.Text = "Chi";
            rdoChi.TextStringID = 634;
            rdoChi.UseVisualStyleBackColor = true;
            // 
            // rdoThu
            // 
            rdoThu.AutoSize = true;
            rdoThu.Checked = true;
            rdoThu.Font = new Font("Tahoma", 8.25F);
            rdoThu.Location = new Point(12, 19);
            rdoThu.Name = "rdoThu";
            rdoThu.Size = new Size(70, 18);
            rdoThu.TabIndex = 0;
            rdoThu.TabStop = true;
            rdoThu.Text = "Thu tiền";
            rdoThu.TextStringID = 633;
            rdoThu.UseVisualStyleBackColor = true;
            // 
            // grbPhan_Bo
            // 
            grbPhan_Bo.Controls.Add(rdoPB_Co);
            grbPhan_Bo.Controls.Add(rdoPB_Bot);
            grbPhan_Bo.Font = new Font("Tahoma", 8.25F);
            grbPhan_Bo.Location = new Point(301, 436);
            grbPhan_Bo.Name = "grbPhan_Bo";
            grbPhan_Bo.OptionBox = true;
            grbPhan_Bo.Size = new Size(282, 95);
            grbPhan_Bo.TabIndex = 8;
            grbPhan_Bo.TabStop = false;
            grbPhan_Bo.Text = "Phải phân bổ";
            grbPhan_Bo.TextStringID = 463;
            // 
            // rdoPB_Co
            // 
            rdoPB_Co.AutoSize = true;
            rdoPB_Co.Checked = true;
            rdoPB_Co.Font = new Font("Tahoma", 8.25F);
            rdoPB_Co.Location = new Point(23, 19);
            rdoPB_Co.Name = "rdoPB_Co";
            rdoPB_Co.Size = new Size(56, 18);
            rdoPB_Co.TabIndex = 0;
            rdoPB_Co.TabStop = true;
            rdoPB_Co.Text = "Có VAT";
            rdoPB_Co.TextStringID = 348;
            rdoPB_Co.UseVisualStyleBackColor = true;
            // 
            // rdoPB_Bot
            // 
            rdoPB_Bot.AutoSize = true;
            rdoPB_Bot.Font = new Font("Tahoma", 8.25F);
            rdoPB_Bot.Location = new Point(23, 43);
            rdoPB_Bot.Name = "rdoPB_Bot";
            rdoPB_Bot.Size = new Size(38, 18);
            rdoPB_Bot.TabIndex = 1;
            rdoPB_Bot.Text = "Bớt";
            rdoPB_Bot.TextStringID = 347;
            rdoPB_Bot.UseVisualStyleBackColor = true;
            // 
            // grbHien_thi
            // 
            grbHien_thi.Controls.Add(rdoHienThi_Khong);
            grbHien_thi.Controls.Add(rdoHienThi_Bot);
            grbHien_thi.Controls.Add(rdoHienThi_Co);
            grbHien_thi.Font = new Font("Tahoma", 8.25F);
            grbHien_thi.Location = new Point(12, 335);
            grbHien_thi.Name = "grbHien_thi";
            grbHien_thi.OptionBox = true;
            grbHien_thi.Size = new Size(426, 95);
            grbHien_thi.TabIndex = 5;
            grbHien_thi.TabStop = false;
            grbHien_thi.Text = "Hiển thị";
            grbHien_thi.TextStringID = 324;
            // 
            // rdoHienThi_Khong
            // 
            rdoHienThi_Khong.AutoSize = true;
            rdoHienThi_Khong.Font = new Font("Tahoma", 8.25F);
            rdoHienThi_Khong.Location = new Point(26, 67);
            rdoHienThi_Khong.Name = "rdoHienThi_Khong";
            rdoHienThi_Khong.Size = new Size(57, 18);
            rdoHienThi_Khong.TabIndex = 2;
            rdoHienThi_Khong.Text = "Không";
            rdoHienThi_Khong.TextStringID = 637;
            rdoHienThi_Khong.UseVisualStyleBackColor = true;
            // 
            // rdoHienThi_Bot
            // 
            rdoHienThi_Bot.AutoSize = true;
            rdoHienThi_Bot.Font = new Font("Tahoma", 8.25F);
            rdoHienThi_Bot.Location = new Point(26, 43);
            rdoHienThi_Bot.Name = "rdoHienThi_Bot";
            rdoHienThi_Bot.Size = new Size(70, 18);
            rdoHienThi_Bot.TabIndex = 1;
            rdoHienThi_Bot.Text = "Bớt DO2";
            rdoHienThi_Bot.TextStringID = 495;
            rdoHienThi_Bot.UseVisualStyleBackColor = true;
            // 
            // rdoHienThi_Co
            // 
            rdoHienThi_Co.AutoSize = true;
            rdoHienThi_Co.Checked = true;
            rdoHienThi_Co.Font = new Font("Tahoma", 8.25F);
            rdoHienThi_Co.Location = new Point(26, 19);
            rdoHienThi_Co.Name = "rdoHienThi_Co";
            rdoHienThi_Co.Size = new Size(56, 18);
            rdoHienThi_Co.TabIndex = 0;
            rdoHienThi_Co.TabStop = true;
            rdoHienThi_Co.Text = "Có VAT";
            rdoHienThi_Co.TextStringID = 348;
            rdoHienThi_Co.UseVisualStyleBackColor = true;
            // 
            // grbHach_Toan
            // 
            grbHach_Toan.Controls.Add(rdoHT_DaBo);
            grbHach_Toan.Controls.Add(rdoHT_DaBoKhongTrungTu);
            grbHach_Toan.Controls.Add(rdoHT_DaBoTrungTu);
            grbHach_Toan.Font = new Font("Tahoma", 8.25F);
            grbHach_Toan.Location = new Point(446, 335);
            grbHach_Toan.Name = "grbHach_Toan";
            grbHach_Toan.OptionBox = true;
            grbHach_Toan.Size = new Size(426, 95);
            grbHach_Toan.TabIndex = 6;
            grbHach_Toan.TabStop = false;
            grbHach_Toan.Text = "Hạch toán";
            grbHach_Toan.TextStringID = 323;
            // 
            // rdoHT_DaBo
            // 
            rdoHT_DaBo.AutoSize = true;
            rdoHT_DaBo.Font = new Font("Tahoma", 8.25F);
            rdoHT_DaBo.Location = new Point(26, 67);
            rdoHT_DaBo.Name = "rdoHT_DaBo";
            rdoHT_DaBo.Size = new Size(57, 18);
            rdoHT_DaBo.TabIndex = 2;
            rdoHT_DaBo.Text = "Không";
            rdoHT_DaBo.TextStringID = 637;
            rdoHT_DaBo.UseVisualStyleBackColor = true;
            // 
            // rdoHT_DaBoKhongTrungTu
            // 
            rdoHT_DaBoKhongTrungTu.AutoSize = true;
            rdoHT_DaBoKhongTrungTu.Font = new Font("Tahoma", 8.25F);
            rdoHT_DaBoKhongTrungTu.Location = new Point(26, 43);
            rdoHT_DaBoKhongTrungTu.Name = "rdoHT_DaBoKhongTrungTu";
            rdoHT_DaBoKhongTrungTu.Size = new Size(70, 18);
            rdoHT_DaBoKhongTrungTu.TabIndex = 1;
            rdoHT_DaBoKhongTrungTu.Text = "Bớt DO2";
            rdoHT_DaBoKhongTrungTu.TextStringID = 495;
            rdoHT_DaBoKhongTrungTu.UseVisualStyleBackColor = true;
            // 
            // rdoHT_DaBoTrungTu
            // 
            rdoHT_DaBoTrungTu.AutoSize = true;
            rdoHT_DaBoTrungTu.Checked = true;
            rdoHT_DaBoTrungTu.Font = new Font("Tahoma", 8.25F);
            rdoHT_DaBoTrungTu.Location = new Point(26, 19);
            rdoHT_DaBoTrungTu.Name = "rdoHT_DaBoTrungTu";
            rdoHT_DaBoTrungTu.Size = new Size(56, 18);
            rdoHT_DaBoTrungTu.TabIndex = 0;
            rdoHT_DaBoTrungTu.TabStop = true;
            rdoHT_DaBoTrungTu.Text = "Có VAT";
            rdoHT_DaBoTrungTu.TextStringID = 348;
            rdoHT_DaBoTrungTu.UseVisualStyleBackColor = true;
            // 
            // grbMau_ps
            // 
            grbMau_ps.Controls.Add(txtDen_Ngay);
            grbMau_ps.Controls.Add(lblDen_Ngay);
            grbMau_ps.Controls.Add(txtSort_Order);
            grbMau_ps.Controls.Add(txtCk_2);
            grbMau_ps.Controls.Add(lblSort_Order);
            grbMau_ps.Controls.Add(lblCk_2);
            grbMau_ps.Controls.Add(txtTen_Ct_2);
            grbMau_ps.Controls.Add(lblTen_Ct_2);
            grbMau_ps.Controls.Add(txtCk_1);
            grbMau_ps.Controls.Add(lblCk_1);
            grbMau_ps.Font = new Font("Tahoma", 8.25F);
            grbMau_ps.Location = new Point(12, 129);
            grbMau_ps.Name = "grbMau_ps";
            grbMau_ps.Size = new Size(860, 127);
            grbMau_ps.TabIndex = 1;
            grbMau_ps.TabStop = false;
            grbMau_ps.Text = "Cách ghi phụ sổ";
            grbMau_ps.TextStringID = 624;
            // 
            // txtDen_Ngay
            // 
            txtDen_Ngay.Anchor = AnchorStyles.None;
            txtDen_Ngay.CharacterCasing = CharacterCasing.Upper;
            txtDen_Ngay.CheckTextSearched = false;
            txtDen_Ngay.DisabledForeColor = Color.Blue;
            txtDen_Ngay.Font = new Font("Tahoma", 8.25F);
            txtDen_Ngay.Location = new Point(432, 91);
            txtDen_Ngay.MaxLength = 128;
            txtDen_Ngay.Name = "txtDen_Ngay";
            txtDen_Ngay.OldValue = null;
            txtDen_Ngay.Size = new Size(150, 20);
            txtDen_Ngay.TabIndex = 3;
            txtDen_Ngay.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDen_Ngay.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDen_Ngay.Value = resources.GetObject("txtDen_Ngay.Value");
            // 
            // lblDen_Ngay
            // 
            lblDen_Ngay.Font = new Font("Tahoma", 8.25F);
            lblDen_Ngay.Location = new Point(312, 87);
            lblDen_Ngay.Name = "lblDen_Ngay";
            lblDen_Ngay.Size = new Size(114, 28);
            lblDen_Ngay.TabIndex = 4;
            lblDen_Ngay.Text = "Đến ngày";
            lblDen_Ngay.TextAlign = ContentAlignment.MiddleRight;
            lblDen_Ngay.TextStringID = 313;
            // 
            // txtSort_Order
            // 
            txtSort_Order.AllowNegative = false;
            txtSort_Order.Font = new Font("Tahoma", 8.25F);
            txtSort_Order.Location = new Point(807, 91);
            txtSort_Order.Name = "txtSort_Order";
            txtSort_Order.NumericScaleOnFocus = 0;
            txtSort_Order.NumericScaleOnLostFocus = 0;
            txtSort_Order.NumericValue = 0m;
            txtSort_Order.OldValue = null;
            txtSort_Order.Size = new Size(47, 20);
            txtSort_Order.TabIndex = 4;
            txtSort_Order.Text = "0";
            txtSort_Order.TextAlign = HorizontalAlignment.Right;
            txtSort_Order.Value = resources.GetObject("txtSort_Order.Value");
            txtSort_Order.ZeroIsShown = true;
            // 
            // txtCk_2
            // 
            txtCk_2.Anchor = AnchorStyles.None;
            txtCk_2.CharacterCasing = CharacterCasing.Upper;
            txtCk_2.CheckTextSearched = false;
            txtCk_2.DisabledForeColor = Color.Blue;
            txtCk_2.Font = new Font("Tahoma", 8.25F);
            txtCk_2.Location = new Point(137, 91);
            txtCk_2.MaxLength = 128;
            txtCk_2.Name = "txtCk_2";
            txtCk_2.OldValue = null;
            txtCk_2.Size = new Size(150, 20);
            txtCk_2.TabIndex = 2;
            txtCk_2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtCk_2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtCk_2.Value = resources.GetObject("txtCk_2.Value");
            // 
            // lblSort_Order
            // 
            lblSort_Order.Font = new Font("Tahoma", 8.25F);
            lblSort_Order.Location = new Point(624, 87);
            lblSort_Order.Name = "lblSort_Order";
            lblSort_Order.Size = new Size(177, 28);
            lblSort_Order.TabIndex = 0;
            lblSort_Order.Text = "Thứ tự sắp xếp trên lưới";
            lblSort_Order.TextAlign = ContentAlignment.MiddleRight;
            lblSort_Order.TextStringID = 625;
            // 
            // lblCk_2
            // 
            lblCk_2.Font = new Font("Tahoma", 8.25F);
            lblCk_2.Location = new Point(6, 87);
            lblCk_2.Name = "lblCk_2";
            lblCk_2.Size = new Size(125, 28);
            lblCk_2.TabIndex = 0;
            lblCk_2.Text = "Điều kiện lọc";
            lblCk_2.TextAlign = ContentAlignment.MiddleLeft;
            lblCk_2.TextStringID = 310;
            // 
            // txtTen_Ct_2
            // 
            txtTen_Ct_2.Anchor = AnchorStyles.None;
            txtTen_Ct_2.CheckTextSearched = false;
            txtTen_Ct_2.DisabledForeColor = Color.Blue;
            txtTen_Ct_2.Font = new Font("Tahoma", 8.25F);
            txtTen_Ct_2.Location = new Point(137, 59);
            txtTen_Ct_2.MaxLength = 128;
            txtTen_Ct_2.Name = "txtTen_Ct_2";
            txtTen_Ct_2.OldValue = null;
            txtTen_Ct_2.Size = new Size(717, 20);
            txtTen_Ct_2.TabIndex = 1;
            txtTen_Ct_2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTen_Ct_2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTen_Ct_2.Value = resources.GetObject("txtTen_Ct_2.Value");
            // 
            // lblTen_Ct_2
            // 
            lblTen_Ct_2.Font = new Font("Tahoma", 8.25F);
            lblTen_Ct_2.Location = new Point(6, 55);
            lblTen_Ct_2.Name = "lblTen_Ct_2";
            lblTen_Ct_2.Size = new Size(125, 28);
            lblTen_Ct_2.TabIndex = 0;
            lblTen_Ct_2.Text = "Công thức";
            lblTen_Ct_2.TextAlign = ContentAlignment.MiddleLeft;
            lblTen_Ct_2.TextStringID = 312;
            // 
            // txtCk_1
            // 
            txtCk_1.Anchor = AnchorStyles.None;
            txtCk_1.CheckTextSearched = false;
            txtCk_1.DisabledForeColor = Color.Blue;
            txtCk_1.Font = new Font("Tahoma", 8.25F);
            txtCk_1.Location = new Point(137, 27);
            txtCk_1.MaxLength = 128;
            txtCk_1.Name = "txtCk_1";
            txtCk_1.OldValue = null;
            txtCk_1.Size = new Size(717, 20);
            txtCk_1.TabIndex = 0;
            txtCk_1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtCk_1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtCk_1.Value = resources.GetObject("txtCk_1.Value");
            // 
            // lblCk_1
            // 
            lblCk_1.Font = new Font("Tahoma", 8.25F);
            lblCk_1.Location = new Point(6, 23);
            lblCk_1.Name = "lblCk_1";
            lblCk_1.Size = new Size(125, 28);
            lblCk_1.TabIndex = 0;
            lblCk_1.Text = "Chi tiêu để ghi";
            lblCk_1.TextAlign = ContentAlignment.MiddleLeft;
            lblCk_1.TextStringID = 311;
            // 
            // grbDuoc_sua
            // 
            grbDuoc_sua.Controls.Add(rdoDuocSua_Khong);
            grbDuoc_sua.Controls.Add(rdoDuocSua_Bot);
            grbDuoc_sua.Controls.Add(rdoDuocSua_Co);
            grbDuoc_sua.Font = new Font("Tahoma", 8.25F);
            grbDuoc_sua.Location = new Point(12, 436);
            grbDuoc_sua.Name = "grbDuoc_sua";
            grbDuoc_sua.OptionBox = true;
            grbDuoc_sua.Size = new Size(282, 95);
            grbDuoc_sua.TabIndex = 7;
            grbDuoc_sua.TabStop = false;
            grbDuoc_sua.Text = "Được sửa";
            grbDuoc_sua.TextStringID = 363;
            // 
            // rdoDuocSua_Khong
            // 
            rdoDuocSua_Khong.AutoSize = true;
            rdoDuocSua_Khong.Font = new Font("Tahoma", 8.25F);
            rdoDuocSua_Khong.Location = new Point(26, 67);
            rdoDuocSua_Khong.Name = "rdoDuocSua_Khong";
            rdoDuocSua_Khong.Size = new Size(57, 18);
            rdoDuocSua_Khong.TabIndex = 2;
            rdoDuocSua_Khong.Text = "Không";
            rdoDuocSua_Khong.TextStringID = 637;
            rdoDuocSua_Khong.UseVisualStyleBackColor = true;
            // 
            // rdoDuocSua_Bot
            // 
            rdoDuocSua_Bot.AutoSize = true;
            rdoDuocSua_Bot.Font = new Font("Tahoma", 8.25F);
            rdoDuocSua_Bot.Location = new Point(26, 43);
            rdoDuocSua_Bot.Name = "rdoDuocSua_Bot";
            rdoDuocSua_Bot.Size = new Size(70, 18);
            rdoDuocSua_Bot.TabIndex = 1;
            rdoDuocSua_Bot.Text = "Bớt DO2";
            rdoDuocSua_Bot.TextStringID = 495;
            rdoDuocSua_Bot.UseVisualStyleBackColor = true;
            // 
            // rdoDuocSua_Co
            // 
            rdoDuocSua_Co.AutoSize = true;
            rdoDuocSua_Co.Checked = true;
            rdoDuocSua_Co.Font = new Font("Tahoma", 8.25F);
            rdoDuocSua_Co.Location = new Point(26, 19);
            rdoDuocSua_Co.Name = "rdoDuocSua_Co";
            rdoDuocSua_Co.Size = new Size(56, 18);
            rdoDuocSua_Co.TabIndex = 0;
            rdoDuocSua_Co.TabStop = true;
            rdoDuocSua_Co.Text = "Có VAT";
            rdoDuocSua_Co.TextStringID = 348;
            rdoDuocSua_Co.UseVisualStyleBackColor = true;
            // 
            // grbDong_tien
            // 
            grbDong_tien.Controls.Add(rdoKXD);
            grbDong_tien.Controls.Add(rdoCCSD);
            grbDong_tien.Controls.Add(rdoTGS);
            grbDong_tien.Font = new Font("Tahoma", 8.25F);
            grbDong_tien.Location = new Point(526, 262);
            grbDong_tien.Name = "grbDong_tien";
            grbDong_tien.OptionBox = true;
            grbDong_tien.Size = new Size(346, 67);
            grbDong_tien.TabIndex = 4;
            grbDong_tien.TabStop = false;
            grbDong_tien.Text = "Dòng tiền";
            grbDong_tien.TextStringID = 1584;
            // 
            // rdoKXD
            // 
            rdoKXD.AutoSize = true;
            rdoKXD.Font = new Font("Tahoma", 8.25F);
            rdoKXD.Location = new Point(165, 19);
            rdoKXD.Name = "rdoKXD";
            rdoKXD.Size = new Size(104, 18);
            rdoKXD.TabIndex = 1;
            rdoKXD.Text = "Không xác định";
            rdoKXD.TextStringID = 1586;
            rdoKXD.UseVisualStyleBackColor = true;
            // 
            // rdoCCSD
            // 
            rdoCCSD.AutoSize = true;
            rdoCCSD.Font = new Font("Tahoma", 8.25F);
            rdoCCSD.Location = new Point(12, 43);
            rdoCCSD.Name = "rdoCCSD";
            rdoCCSD.Size = new Size(127, 18);
            rdoCCSD.TabIndex = 2;
            rdoCCSD.Text = "Cân cân sử dụng";
            rdoCCSD.TextStringID = 1587;
            rdoCCSD.UseVisualStyleBackColor = true;
            // 
            // rdoTGS
            // 
            rdoTGS.AutoSize = true;
            rdoTGS.Checked = true;
            rdoTGS.Font = new Font("Tahoma", 8.25F);
            rdoTGS.Location = new Point(12, 19);
            rdoTGS.Name = "rdoTGS";
            rdoTGS.Size = new Size(71, 18);
            rdoTGS.TabIndex = 0;
            rdoTGS.TabStop = true;
            rdoTGS.Text = "Tăng Giảm";
            rdoTGS.TextStringID = 1585;
            rdoTGS.UseVisualStyleBackColor = true;
            // 
            // grbNop_Sua
            // 
            grbNop_Sua.Controls.Add(rdoNop_Sua_Moi);
            grbNop_Sua.Controls.Add(rdoNop_Sua_KXoay);
            grbNop_Sua.Font = new Font("Tahoma", 8.25F);
            grbNop_Sua.Location = new Point(589, 436);
            grbNop_Sua.Name = "grbNop_Sua";
            grbNop_Sua.OptionBox = true;
            grbNop_Sua.Size = new Size(283, 95);
            grbNop_Sua.TabIndex = 9;
            grbNop_Sua.TabStop = false;
            grbNop_Sua.Text = "Nộp - Sửa";
            grbNop_Sua.TextStringID = 1698;
            // 
            // rdoNop_Sua_Moi
            // 
            rdoNop_Sua_Moi.AutoSize = true;
            rdoNop_Sua_Moi.Checked = true;
            rdoNop_Sua_Moi.Font = new Font("Tahoma", 8.25F);
            rdoNop_Sua_Moi.Location = new Point(23, 19);
            rdoNop_Sua_Moi.Name = "rdoNop_Sua_Moi";
            rdoNop_Sua_Moi.Size = new Size(56, 18);
            rdoNop_Sua_Moi.TabIndex = 0;
            rdoNop_Sua_Moi.TabStop = true;
            rdoNop_Sua_Moi.Text = "Có VAT";
            rdoNop_Sua_Moi.TextStringID = 348;
            rdoNop_Sua_Moi.UseVisualStyleBackColor = true;
            // 
            // rdoNop_Sua_KXoay
            // 
            rdoNop_Sua_KXoay.AutoSize = true;
            rdoNop_Sua_KXoay.Font = new Font("Tahoma", 8.25F);
            rdoNop_Sua_KXoay.Location = new Point(23, 43);
            rdoNop_Sua_KXoay.Name = "rdoNop_Sua_KXoay";
            rdoNop_Sua_KXoay.Size = new Size(38, 18);
            rdoNop_Sua_KXoay.TabIndex = 1;
            rdoNop_Sua_KXoay.Text = "Bớt";
            rdoNop_Sua_KXoay.TextStringID = 347;
            rdoNop_Sua_KXoay.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor5
            // 
            AddTitleText = StringDecryptor.Get(-1796345426);
            ClientSize = new Size(884, 586);
            Controls.Add(grbNop_Sua);
            Controls.Add(grbDong_tien);
            Controls.Add(grbMau_in);
            Controls.Add(grbMau_ps);
            Controls.Add(ascV_LoaiNt);
            Controls.Add(grbLoai_CT);
            Controls.Add(grbHach_Toan);
            Controls.Add(grbHien_thi);
            Controls.Add(grbPhan_Bo);
            Controls.Add(grbDuoc_sua);
            EditTitleText = StringDecryptor.Get(-1796345426);
            FirstFreeCode = "Ct_1;Ct_2;Ck_3";
            Name = "FormDmCtEditor5";
            SecondFreeCode = "Ck_2;Ck_3;Ct_1";
            ShowAddButton = false;
            ShowFreeFields = false;
            Text = StringDecryptor.Get(-1796345426);
            TextStringID = 620;
            ThirdFreeCode = "Ck_3;Ck_2;Ct_1";
            Controls.SetChildIndex(grbDuoc_sua, 0);
            Controls.SetChildIndex(grbPhan_Bo, 0);
            Controls.SetChildIndex(grbHien_thi, 0);
            Controls.SetChildIndex(grbHach_Toan, 0);
            Controls.SetChildIndex(grbLoai_CT, 0);
            Controls.SetChildIndex(ascV_LoaiNt, 0);
            Controls.SetChildIndex(grbMau_ps, 0);
            Controls.SetChildIndex(grbMau_in, 0);
            Controls.SetChildIndex(lblPhan_Loai, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Controls.SetChildIndex(grbDong_tien, 0);
            Controls.SetChildIndex(grbNop_Sua, 0);
            grbMau_in.ResumeLayout(false);
            grbMau_in.PerformLayout();
            ascV_LoaiNt.ResumeLayout(false);
            ascV_LoaiNt.PerformLayout();
            grbLoai_CT.ResumeLayout(false);
            grbLoai_CT.PerformLayout();
            grbPhan_Bo.ResumeLayout(false);
            grbPhan_Bo.PerformLayout();
            grbHien_thi.ResumeLayout(false);
            grbHien_thi.PerformLayout();
            grbHach_Toan.ResumeLayout(false);
            grbHach_Toan.PerformLayout();
            grbMau_ps.ResumeLayout(false);
            grbMau_ps.PerformLayout();
            grbDuoc_sua.ResumeLayout(false);
            grbDuoc_sua.PerformLayout();
            grbDong_tien.ResumeLayout(false);
            grbDong_tien.PerformLayout();
            grbNop_Sua.ResumeLayout(false);
            grbNop_Sua.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
