/*
 * Edits one row of a list table through a form of text boxes and option groups. OnShow copies the
 * columns of LocalCurrentRow into the controls, and OnSave does the reverse. OnSave also validates
 * the input, persists the row through DmCtDataAccess and then accepts the table's changes.
 * LocalCurrentRow, LocalTable and NewChecked come from FormListEditor and are shared by both
 * methods. OnShow must fill the controls before OnSave reads them back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using EZAPP.GlobalFunctions;
using RALNOBEX.Controls;

using NorvaVel;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Form that edit Loại kênh bán hàng
    /// </summary>
    public class FormDmCtEditor6 : RALNOBEX.Controls.FormListEditor
    {
        /// <summary>
        /// Holds designer components so Dispose can release them; it stays null unless the designer
        /// adds any.
        /// </summary>
        private IContainer components = null;
        private GBoxControl gbTenSo;
        private TextControl txtMa_Ctm;
        private LabelControl lblMa_Ctm;
        private TextControl txtTen_Ctm;
        private LabelControl lblTen_Ctm;
        /// <summary>
        /// Option box bound to the Hien_Thi_Ctm column, holding four radio buttons.
        /// </summary>
        private GBoxControl gbHien_Thi;
        private RdioControl rdioHien_Thi2;
        private RdioControl rdioHien_Thi3;
        private RdioControl rdioHien_Thi1;
        private RdioControl rdioHien_Thi0;
        private GBoxControl gbLua_Chon5;
        private RdioControl rdioLua_Chon50;
        private RdioControl rdioLua_Chon51;
        private GBoxControl gbDien_Giai_KhachHang;
        private RdioControl rdioDien_Giai_KhachHang0;
        private RdioControl rdioDien_Giai_KhachHang1;
        private RdioControl rdioDien_Giai_KhachHang2;
        private GBoxControl gbDien_Giai_San_Pham;
        private RdioControl rdioDien_Giai_San_Pham0;
        private RdioControl rdioDien_Giai_San_Pham1;
        private RdioControl rdioDien_Giai_San_Pham2;
        private GBoxControl gbDebugKhachHang;
        private TextControl txtEmail_Ctm;
        private LabelControl lblEmail_Ctm;
        private TextControl txtMa_So_Thue_Ctm;
        private LabelControl lblMa_So_Thue_Ctm;
        /// <summary>
        /// Numeric box for So_Tien_Loai5_Ctm; the designer disallows negatives and sets both
        /// numeric scales to 0.
        /// </summary>
        private TextNumeric numSo_Tien_Loai5_Ctm;
        private LabelControl lblSo_Tien_Loai5_Ctm;
        /// <summary>
        /// Option box bound to He_So_Filter_Ctm; Lua_Chon5, Dien_Giai_KhachHang,
        /// Dien_Giai_San_Pham, Phan_Loai_Loc and DieuKhoanTT follow the same pattern with their own
        /// columns.
        /// </summary>
        private GBoxControl gbHeSoFilter;
        private RdioControl rdioHe_So_Filter0;
        private RdioControl rdioHe_So_Filter1;
        private RdioControl rdioHe_So_Filter2;
        private TextControl txtDien_Thoai_Ctm;
        private LabelControl lblDien_Thoai_Ctm;
        private LabelControl lblDai_Dien_Ctm;
        private TextControl txtDai_Dien_Ctm;
        private GBoxControl gbPhan_Loai_Loc;
        private RdioControl rdioPhan_Loai_Loc0;
        private RdioControl rdioPhan_Loai_Loc1;
        private RdioControl rdioPhan_Loai_Loc2;
        private GBoxControl gbDieuKhoanTT;
        private RdioControl rdioDieuKhoanTT0;
        private RdioControl rdioDieuKhoanTT1;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormDmCtEditor6"/> class.
        /// </summary>
        public FormDmCtEditor6()
        {
            InitializeComponent();

            // Set after InitializeComponent so the localized text from string 620 replaces the
            // literal titles the designer assigns; in the reverse order the designer values would
            // win.
            AddTitleText = EZInstance.GetTextString(620); // Loại kênh bán hàng
            EditTitleText = EZInstance.GetTextString(620); // Loại kênh bán hàng
        }

        /// <summary>
        /// Called when form is shown
        /// </summary>
        public override void OnShow()
        {
            txtMa_Ctm.Value = LocalCurrentRow[Variables.Ma_Ctm];
            txtTen_Ctm.Value = LocalCurrentRow[Variables.Ten_Ctm];
            txtMa_So_Thue_Ctm.Value = LocalCurrentRow[Variables.Ma_So_Thue_Ctm];
            txtDien_Thoai_Ctm.Value = LocalCurrentRow[Variables.Dien_Thoai_Ctm];
            txtEmail_Ctm.Value = LocalCurrentRow[Variables.Email_Ctm];
            txtDai_Dien_Ctm.Value = LocalCurrentRow[Variables.Dai_Dien_Ctm];
            numSo_Tien_Loai5_Ctm.Value = LocalCurrentRow[Variables.So_Tien_Loai5_Ctm];

            // Each option-box column goes through ToString and then Int16 parsing, so a DBNull
            // cell (empty string), a non-numeric value or a value beyond the Int16 range throws
            // here instead of showing the form.
            gbHien_Thi.Value = Convert.ToInt16(LocalCurrentRow[Variables.Hien_Thi_Ctm].ToString());
            gbLua_Chon5.Value = Convert.ToInt16(LocalCurrentRow[Variables.Lua_Chon50_Ctm].ToString());
            gbDien_Giai_KhachHang.Value = Convert.ToInt16(LocalCurrentRow[Variables.Dien_Giai_Khach_Hang_Ctm].ToString());
            gbDien_Giai_San_Pham.Value = Convert.ToInt16(LocalCurrentRow[Variables.Dien_Giai_San_Pham_Ctm].ToString());
            gbHeSoFilter.Value = Convert.ToInt16(LocalCurrentRow[Variables.He_So_Filter_Ctm].ToString());
            gbPhan_Loai_Loc.Value = Convert.ToInt16(LocalCurrentRow[Variables.Phan_Loai_Loc_Ctm].ToString());
            gbDieuKhoanTT.Value = Convert.ToInt16(LocalCurrentRow[Variables.Dieu_Khoan_TT_Ctm].ToString());

            // The base call runs only after every control holds the row's values.
            base.OnShow();
        }

        /// <summary>
        /// Called when SAVE button is clicked
        /// </summary>
        /// <returns>
        /// true if saving is succeed. false if not
        /// </returns>
        public override bool OnSave()
        {
            // The checks run in order and stop at the first failure, showing a message and
            // returning false so nothing is written to the row; they test the controls' Text, not
            // their Value.
            if (string.IsNullOrEmpty(txtMa_Ctm.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtTen_Ctm.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtEmail_Ctm.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            int position1, position2, position3, position4;
            // Counts the '&' characters as the text length minus the length after removing them;
            // for example "A&B&C" is 5 long and "ABC" is 3, which gives 2.
            position1 = txtEmail_Ctm.Text.Length - txtEmail_Ctm.Text.Replace("&", string.Empty).Length;
            position2 = txtDai_Dien_Ctm.Text.Length - txtDai_Dien_Ctm.Text.Replace("&", string.Empty).Length;
            position3 = txtMa_So_Thue_Ctm.Text.Length - txtMa_So_Thue_Ctm.Text.Replace("&", string.Empty).Length;
            position4 = txtDien_Thoai_Ctm.Text.Length - txtDien_Thoai_Ctm.Text.Replace("&", string.Empty).Length;
            // All four fields must hold the same number of '&', so each splits into the same
            // number of parts; for example an email with 1 and a phone with 0 fails with message
            // 192.
            if (position1 != position2 || position1 != position3 || position1 != position4)
            {
                MessageBox.Show(EZInstance.GetTextString(192),EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Gán giá trị để lưu
            LocalCurrentRow[Variables.Ma_Ctm] = txtMa_Ctm.Value;
            // The row is written only after every check passes, so a rejected save leaves
            // LocalCurrentRow unchanged.
            LocalCurrentRow[Variables.Ten_Ctm] = txtTen_Ctm.Value;

            LocalCurrentRow[Variables.Ma_So_Thue_Ctm] = txtMa_So_Thue_Ctm.Value;
            LocalCurrentRow[Variables.Dien_Thoai_Ctm] = txtDien_Thoai_Ctm.Value;
            LocalCurrentRow[Variables.Email_Ctm] = txtEmail_Ctm.Value;
            LocalCurrentRow[Variables.Dai_Dien_Ctm] = txtDai_Dien_Ctm.Value;
            LocalCurrentRow[Variables.So_Tien_Loai5_Ctm] = numSo_Tien_Loai5_Ctm.Value;
          
            // The option boxes' Value is stored back into the same columns OnShow parsed as Int16.
            LocalCurrentRow[Variables.Hien_Thi_Ctm] = gbHien_Thi.Value;
            LocalCurrentRow[Variables.Lua_Chon50_Ctm] = gbLua_Chon5.Value;
            LocalCurrentRow[Variables.Dien_Giai_Khach_Hang_Ctm] = gbDien_Giai_KhachHang.Value;
            LocalCurrentRow[Variables.Dien_Giai_San_Pham_Ctm] = gbDien_Giai_San_Pham.Value;
            LocalCurrentRow[Variables.He_So_Filter_Ctm] = gbHeSoFilter.Value;
            LocalCurrentRow[Variables.Phan_Loai_Loc_Ctm] = gbPhan_Loai_Loc.Value;
            LocalCurrentRow[Variables.Dieu_Khoan_TT_Ctm] = gbDieuKhoanTT.Value;

            DmCtDataAccess da = new DmCtDataAccess();
            // SaveRow receives NewChecked with the filled row; when ShowMessage returns true for
            // its result, OnSave returns false and skips AcceptChanges.
            if (ShowMessage(LocalCurrentRow, da.SaveRow(NewChecked, LocalCurrentRow)))
            {
                return false;
            }
            // Runs only after a successful save, so the table's pending changes are committed
            // before the base save logic runs.
            LocalTable.AcceptChanges();
            return base.OnSave();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases components only on an explicit dispose and when the designer created any.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor6));
            this.gbTenSo = new RALNOBEX.Controls.GBoxControl();
            this.txtTen_Ctm = new RALNOBEX.Controls.TextControl();
            this.lblTen_Ctm = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Ctm = new RALNOBEX.Controls.TextControl();
            this.lblMa_Ctm = new RALNOBEX.Controls.LabelControl();
            this.gbHien_Thi = new RALNOBEX.Controls.GBoxControl();
            this.rdioHien_Thi3 = new RALNOBEX.Controls.RdioControl();
            this.rdioHien_Thi1 = new RALNOBEX.Controls.RdioControl();
            this.rdioHien_Thi2 = new RALNOBEX.Controls.RdioControl();
            this.rdioHien_Thi0 = new RALNOBEX.Controls.RdioControl();
            this.gbLua_Chon5 = new RALNOBEX.Controls.GBoxControl();
            this.rdioLua_Chon51 = new RALNOBEX.Controls.RdioControl();
            this.rdioLua_Chon50 = new RALNOBEX.Controls.RdioControl();
            this.gbDien_Giai_KhachHang = new RALNOBEX.Controls.GBoxControl();
            this.rdioDien_Giai_KhachHang0 = new RALNOBEX.Controls.RdioControl();
            this.rdioDien_Giai_KhachHang1 = new RALNOBEX.Controls.RdioControl();
            this.rdioDien_Giai_KhachHang2 = new RALNOBEX.Controls.RdioControl();
            this.gbDien_Giai_San_Pham = new RALNOBEX.Controls.GBoxControl();
            this.rdioDien_Giai_San_Pham0 = new RALNOBEX.Controls.RdioControl();
            this.rdioDien_Giai_San_Pham1 = new RALNOBEX.Controls.RdioControl();
            this.rdioDien_Giai_San_Pham2 = new RALNOBEX.Controls.RdioControl();
            this.gbDebugKhachHang = new RALNOBEX.Controls.GBoxControl();
            this.txtDai_Dien_Ctm = new RALNOBEX.Controls.TextControl();
            this.lblDai_Dien_Ctm = new RALNOBEX.Controls.LabelControl();
            this.numSo_Tien_Loai5_Ctm = new RALNOBEX.Controls.TextNumeric();
            this.txtEmail_Ctm = new RALNOBEX.Controls.TextControl();
            this.lblSo_Tien_Loai5_Ctm = new RALNOBEX.Controls.LabelControl();
            this.lblEmail_Ctm = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Thoai_Ctm = new RALNOBEX.Controls.TextControl();
            this.lblDien_Thoai_Ctm = new RALNOBEX.Controls.LabelControl();
            this.txtMa_So_Thue_Ctm = new RALNOBEX.Controls.TextControl();
            this.lblMa_So_Thue_Ctm = new RALNOBEX.Controls.LabelControl();
            this.gbHeSoFilter = new RALNOBEX.Controls.GBoxControl();
            this.rdioHe_So_Filter0 = new RALNOBEX.Controls.RdioControl();
            this.rdioHe_So_Filter1 = new RALNOBEX.Controls.RdioControl();
            this.rdioHe_So_Filter2 = new RALNOBEX.Controls.RdioControl();
            this.gbPhan_Loai_Loc = new RALNOBEX.Controls.GBoxControl();
            this.rdioPhan_Loai_Loc0 = new RALNOBEX.Controls.RdioControl();
            this.rdioPhan_Loai_Loc1 = new RALNOBEX.Controls.RdioControl();
            this.rdioPhan_Loai_Loc2 = new RALNOBEX.Controls.RdioControl();
            this.gbDieuKhoanTT = new RALNOBEX.Controls.GBoxControl();
            this.rdioDieuKhoanTT0 = new RALNOBEX.Controls.RdioControl();
            this.rdioDieuKhoanTT1 = new RALNOBEX.Controls.RdioControl();
            this.gbTenSo.SuspendLayout();
            this.gbHien_Thi.SuspendLayout();
            this.gbLua_Chon5.SuspendLayout();
            this.gbDien_Giai_KhachHang.SuspendLayout();
            this.gbDien_Giai_San_Pham.SuspendLayout();
            this.gbDebugKhachHang.SuspendLayout();
            this.gbHeSoFilter.SuspendLayout();
            this.gbPhan_Loai_Loc.SuspendLayout();
            this.gbDieuKhoanTT.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Phan_Loai > 0x30 AND Phan_Loai < 0x35";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Phan_Loai > 0x30 AND Phan_Loai < 0x35";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Phan_Loai > 0x30 AND Phan_Loai < 0x35";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // gbTenSo
            // 
            this.gbTenSo.Controls.Add(this.txtTen_Ctm);
            this.gbTenSo.Controls.Add(this.lblTen_Ctm);
            this.gbTenSo.Controls.Add(this.txtMa_Ctm);
            this.gbTenSo.Controls.Add(this.lblMa_Ctm);
            this.gbTenSo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbTenSo.Location = new System.Drawing.Point(12, 28);
            this.gbTenSo.Name = "gbTenSo";
            this.gbTenSo.Size = new System.Drawing.Size(860, 95);
            this.gbTenSo.TabIndex = 0;
            this.gbTenSo.TabStop = false;
            this.gbTenSo.Text = "Group control";
            this.gbTenSo.TextStringID = 621;
            // 
            // txtTen_Ctm
            // 
            this.txtTen_Ctm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Ctm.CheckTextSearched = false;
            this.txtTen_Ctm.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Ctm.Location = new System.Drawing.Point(137, 59);
            this.txtTen_Ctm.MaxLength = 128;
            this.txtTen_Ctm.Name = "txtTen_Ctm";
            this.txtTen_Ctm.OldValue = null;
            this.txtTen_Ctm.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Ctm.TabIndex = 1;
            this.txtTen_Ctm.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ctm.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTen_Ctm.Value = ((object)(resources.GetObject("txtTen_Ctm.Value")));
            // 
            // lblTen_Ctm
            // 
            this.lblTen_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Ctm.Location = new System.Drawing.Point(6, 55);
            this.lblTen_Ctm.Name = "lblTen_Ctm";
            this.lblTen_Ctm.Size = new System.Drawing.Size(125, 28);
            this.lblTen_Ctm.TabIndex = 0;
            this.lblTen_Ctm.Text = "Tên loại khách hàng";
            this.lblTen_Ctm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Ctm.TextStringID = 623;
            // 
            // txtMa_Ctm
            // 
            this.txtMa_Ctm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Ctm.CheckTextSearched = false;
            this.txtMa_Ctm.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Ctm.Location = new System.Drawing.Point(137, 27);
            this.txtMa_Ctm.MaxLength = 128;
            this.txtMa_Ctm.Name = "txtMa_Ctm";
            this.txtMa_Ctm.OldValue = null;
            this.txtMa_Ctm.Size = new System.Drawing.Size(717, 20);
            this.txtMa_Ctm.TabIndex = 0;
            this.txtMa_Ctm.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ctm.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Ctm.Value = ((object)(resources.GetObject("txtMa_Ctm.Value")));
            // 
            // lblMa_Ctm
            // 
            this.lblMa_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Ctm.Location = new System.Drawing.Point(6, 23);
            this.lblMa_Ctm.Name = "lblMa_Ctm";
            this.lblMa_Ctm.Size = new System.Drawing.Size(125, 28);
            this.lblMa_Ctm.TabIndex = 0;
            this.lblMa_Ctm.Text = "Mã";
            this.lblMa_Ctm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ctm.TextStringID = 622;
            // 
            // gbHien_Thi
            // 
            this.gbHien_Thi.Controls.Add(this.rdioHien_Thi3);
            this.gbHien_Thi.Controls.Add(this.rdioHien_Thi1);
            this.gbHien_Thi.Controls.Add(this.rdioHien_Thi2);
            this.gbHien_Thi.Controls.Add(this.rdioHien_Thi0);
            this.gbHien_Thi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbHien_Thi.Location = new System.Drawing.Point(12, 262);
            this.gbHien_Thi.Name = "gbHien_Thi";
            this.gbHien_Thi.OptionBox = true;
            this.gbHien_Thi.Size = new System.Drawing.Size(314, 67);
            this.gbHien_Thi.TabIndex = 2;
            this.gbHien_Thi.TabStop = false;
            this.gbHien_Thi.Text = "Hiển thị";
            this.gbHien_Thi.TextStringID = 626;
            // 
            // rdioHien_Thi3
            // 
            this.rdioHien_Thi3.AutoSize = true;
            this.rdioHien_Thi3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioHien_Thi3.Location = new System.Drawing.Point(154, 43);
            this.rdioHien_Thi3.Name = "rdioHien_Thi3";
            this.rdioHien_Thi3.Size = new System.Drawing.Size(87, 18);
            this.rdioHien_Thi3.TabIndex = 3;
            this.rdioHien_Thi3.Text = "Tên sản phẩm";
            this.rdioHien_Thi3.TextStringID = 631;
            this.rdioHien_Thi3.UseVisualStyleBackColor = true;
            // 
            // rdioHien_Thi1
            // 
            this.rdioHien_Thi1.AutoSize = true;
            this.rdioHien_Thi1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioHien_Thi1.Location = new System.Drawing.Point(154, 19);
            this.rdioHien_Thi1.Name = "rdioHien_Thi1";
            this.rdioHien_Thi1.Size = new System.Drawing.Size(79, 18);
            this.rdioHien_Thi1.TabIndex = 2;
            this.rdioHien_Thi1.Text = "Mã sản phẩm";
            this.rdioHien_Thi1.TextStringID = 628;
            this.rdioHien_Thi1.UseVisualStyleBackColor = true;
            // 
            // rdioHien_Thi2
            // 
            this.rdioHien_Thi2.AutoSize = true;
            this.rdioHien_Thi2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioHien_Thi2.Location = new System.Drawing.Point(12, 43);
            this.rdioHien_Thi2.Name = "rdioHien_Thi2";
            this.rdioHien_Thi2.Size = new System.Drawing.Size(72, 18);
            this.rdioHien_Thi2.TabIndex = 1;
            this.rdioHien_Thi2.Text = "Tên khách hàng";
            this.rdioHien_Thi2.TextStringID = 630;
            this.rdioHien_Thi2.UseVisualStyleBackColor = true;
            // 
            // rdioHien_Thi0
            // 
            this.rdioHien_Thi0.AutoSize = true;
            this.rdioHien_Thi0.Checked = true;
            this.rdioHien_Thi0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioHien_Thi0.Location = new System.Drawing.Point(12, 19);
            this.rdioHien_Thi0.Name = "rdioHien_Thi0";
            this.rdioHien_Thi0.Size = new System.Drawing.Size(63, 18);
            this.rdioHien_Thi0.TabIndex = 0;
            this.rdioHien_Thi0.TabStop = true;
            this.rdioHien_Thi0.Text = "Mã khách hàng";
            this.rdioHien_Thi0.TextStringID = 627;
            this.rdioHien_Thi0.UseVisualStyleBackColor = true;
            // 
            // gbLua_Chon5
            // 
            this.gbLua_Chon5.Controls.Add(this.rdioLua_Chon51);
            this.gbLua_Chon5.Controls.Add(this.rdioLua_Chon50);
            this.gbLua_Chon5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbLua_Chon5.Location = new System.Drawing.Point(332, 262);
            this.gbLua_Chon5.Name = "gbLua_Chon5";
            this.gbLua_Chon5.OptionBox = true;
            this.gbLua_Chon5.Size = new System.Drawing.Size(188, 67);
            this.gbLua_Chon5.TabIndex = 3;
            this.gbLua_Chon5.TabStop = false;
            this.gbLua_Chon5.Text = "Tính giá bán trong doanh thu bán hàng";
            this.gbLua_Chon5.TextStringID = 632;
            // 
            // rdioLua_Chon51
            // 
            this.rdioLua_Chon51.AutoSize = true;
            this.rdioLua_Chon51.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioLua_Chon51.Location = new System.Drawing.Point(12, 43);
            this.rdioLua_Chon51.Name = "rdioLua_Chon51";
            this.rdioLua_Chon51.Size = new System.Drawing.Size(72, 18);
            this.rdioLua_Chon51.TabIndex = 1;
            this.rdioLua_Chon51.Text = "Tính giá bán lẻ";
            this.rdioLua_Chon51.TextStringID = 634;
            this.rdioLua_Chon51.UseVisualStyleBackColor = true;
            // 
            // rdioLua_Chon50
            // 
            this.rdioLua_Chon50.AutoSize = true;
            this.rdioLua_Chon50.Checked = true;
            this.rdioLua_Chon50.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioLua_Chon50.Location = new System.Drawing.Point(12, 19);
            this.rdioLua_Chon50.Name = "rdioLua_Chon50";
            this.rdioLua_Chon50.Size = new System.Drawing.Size(70, 18);
            this.rdioLua_Chon50.TabIndex = 0;
            this.rdioLua_Chon50.TabStop = true;
            this.rdioLua_Chon50.Text = "Tính giá sỉ";
            this.rdioLua_Chon50.TextStringID = 633;
            this.rdioLua_Chon50.UseVisualStyleBackColor = true;
            // 
            // gbDien_Giai_KhachHang
            // 
            this.gbDien_Giai_KhachHang.Controls.Add(this.rdioDien_Giai_KhachHang0);
            this.gbDien_Giai_KhachHang.Controls.Add(this.rdioDien_Giai_KhachHang1);
            this.gbDien_Giai_KhachHang.Controls.Add(this.rdioDien_Giai_KhachHang2);
            this.gbDien_Giai_KhachHang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbDien_Giai_KhachHang.Location = new System.Drawing.Point(12, 335);
            this.gbDien_Giai_KhachHang.Name = "gbDien_Giai_KhachHang";
            this.gbDien_Giai_KhachHang.OptionBox = true;
            this.gbDien_Giai_KhachHang.Size = new System.Drawing.Size(426, 95);
            this.gbDien_Giai_KhachHang.TabIndex = 5;
            this.gbDien_Giai_KhachHang.TabStop = false;
            this.gbDien_Giai_KhachHang.Text = "Hiển thị thông tin khách hàng";
            this.gbDien_Giai_KhachHang.TextStringID = 324;
            // 
            // rdioDien_Giai_KhachHang0
            // 
            this.rdioDien_Giai_KhachHang0.AutoSize = true;
            this.rdioDien_Giai_KhachHang0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioDien_Giai_KhachHang0.Location = new System.Drawing.Point(26, 67);
            this.rdioDien_Giai_KhachHang0.Name = "rdioDien_Giai_KhachHang0";
            this.rdioDien_Giai_KhachHang0.Size = new System.Drawing.Size(57, 18);
            this.rdioDien_Giai_KhachHang0.TabIndex = 2;
            this.rdioDien_Giai_KhachHang0.Text = "Không hiện";
            this.rdioDien_Giai_KhachHang0.TextStringID = 637;
            this.rdioDien_Giai_KhachHang0.UseVisualStyleBackColor = true;
            // 
            // rdioDien_Giai_KhachHang1
            // 
            this.rdioDien_Giai_KhachHang1.AutoSize = true;
            this.rdioDien_Giai_KhachHang1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioDien_Giai_KhachHang1.Location = new System.Drawing.Point(26, 43);
            this.rdioDien_Giai_KhachHang1.Name = "rdioDien_Giai_KhachHang1";
            this.rdioDien_Giai_KhachHang1.Size = new System.Drawing.Size(70, 18);
            this.rdioDien_Giai_KhachHang1.TabIndex = 1;
            this.rdioDien_Giai_KhachHang1.Text = "Tất cả ...";
            this.rdioDien_Giai_KhachHang1.TextStringID = 495;
            this.rdioDien_Giai_KhachHang1.UseVisualStyleBackColor = true;
            // 
            // rdioDien_Giai_KhachHang2
            // 
            this.rdioDien_Giai_KhachHang2.AutoSize = true;
            this.rdioDien_Giai_KhachHang2.Checked = true;
            this.rdioDien_Giai_KhachHang2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioDien_Giai_KhachHang2.Location = new System.Drawing.Point(26, 19);
            this.rdioDien_Giai_KhachHang2.Name = "rdioDien_Giai_KhachHang2";
            this.rdioDien_Giai_KhachHang2.Size = new System.Drawing.Size(56, 18);
            this.rdioDien_Giai_KhachHang2.TabIndex = 0;
            this.rdioDien_Giai_KhachHang2.TabStop = true;
            this.rdioDien_Giai_KhachHang2.Text = "Rút gọn";
            this.rdioDien_Giai_KhachHang2.TextStringID = 348;
            this.rdioDien_Giai_KhachHang2.UseVisualStyleBackColor = true;
            // 
            // gbDien_Giai_San_Pham
            // 
            this.gbDien_Giai_San_Pham.Controls.Add(this.rdioDien_Giai_San_Pham0);
            this.gbDien_Giai_San_Pham.Controls.Add(this.rdioDien_Giai_San_Pham1);
            this.gbDien_Giai_San_Pham.Controls.Add(this.rdioDien_Giai_San_Pham2);
            this.gbDien_Giai_San_Pham.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbDien_Giai_San_Pham.Location = new System.Drawing.Point(446, 335);
            this.gbDien_Giai_San_Pham.Name = "gbDien_Giai_San_Pham";
            this.gbDien_Giai_San_Pham.OptionBox = true;
            this.gbDien_Giai_San_Pham.Size = new System.Drawing.Size(426, 95);
            this.gbDien_Giai_San_Pham.TabIndex = 6;
            this.gbDien_Giai_San_Pham.TabStop = false;
            this.gbDien_Giai_San_Pham.Text = "Hiển thị thông tin hàng hóa";
            this.gbDien_Giai_San_Pham.TextStringID = 323;
            // 
            // rdioDien_Giai_San_Pham0
            // 
            this.rdioDien_Giai_San_Pham0.AutoSize = true;
            this.rdioDien_Giai_San_Pham0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioDien_Giai_San_Pham0.Location = new System.Drawing.Point(26, 67);
            this.rdioDien_Giai_San_Pham0.Name = "rdioDien_Giai_San_Pham0";
            this.rdioDien_Giai_San_Pham0.Size = new System.Drawing.Size(57, 18);
            this.rdioDien_Giai_San_Pham0.TabIndex = 2;
            this.rdioDien_Giai_San_Pham0.Text = "Không hiện";
            this.rdioDien_Giai_San_Pham0.TextStringID = 637;
            this.rdioDien_Giai_San_Pham0.UseVisualStyleBackColor = true;
            // 
            // rdioDien_Giai_San_Pham1
            // 
            this.rdioDien_Giai_San_Pham1.AutoSize = true;
            this.rdioDien_Giai_San_Pham1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioDien_Giai_San_Pham1.Location = new System.Drawing.Point(26, 43);
            this.rdioDien_Giai_San_Pham1.Name = "rdioDien_Giai_San_Pham1";
            this.rdioDien_Giai_San_Pham1.Size = new System.Drawing.Size(70, 18);
            this.rdioDien_Giai_San_Pham1.TabIndex = 1;
            this.rdioDien_Giai_San_Pham1.Text = "Tất cả ...";
            this.rdioDien_Giai_San_Pham1.TextStringID = 495;
            this.rdioDien_Giai_San_Pham1.UseVisualStyleBackColor = true;
            // 
            // rdioDien_Giai_San_Pham2
            // 
            this.rdioDien_Giai_San_Pham2.AutoSize = true;
            this.rdioDien_Giai_San_Pham2.Checked = true;
            this.rdioDien_Giai_San_Pham2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioDien_Giai_San_Pham2.Location = new System.Drawing.Point(26, 19);
            this.rdioDien_Giai_San_Pham2.Name = "rdioDien_Giai_San_Pham2";
            this.rdioDien_Giai_San_Pham2.Size = new System.Drawing.Size(56, 18);
            this.rdioDien_Giai_San_Pham2.TabIndex = 0;
            this.rdioDien_Giai_San_Pham2.TabStop = true;
            this.rdioDien_Giai_San_Pham2.Text = "Rút gọn";
            this.rdioDien_Giai_San_Pham2.TextStringID = 348;
            this.rdioDien_Giai_San_Pham2.UseVisualStyleBackColor = true;
            // 
            // gbDebugKhachHang
            // 
            this.gbDebugKhachHang.Controls.Add(this.txtDai_Dien_Ctm);
            this.gbDebugKhachHang.Controls.Add(this.lblDai_Dien_Ctm);
            this.gbDebugKhachHang.Controls.Add(this.numSo_Tien_Loai5_Ctm);
            this.gbDebugKhachHang.Controls.Add(this.txtEmail_Ctm);
            this.gbDebugKhachHang.Controls.Add(this.lblSo_Tien_Loai5_Ctm);
            this.gbDebugKhachHang.Controls.Add(this.lblEmail_Ctm);
            this.gbDebugKhachHang.Controls.Add(this.txtDien_Thoai_Ctm);
            this.gbDebugKhachHang.Controls.Add(this.lblDien_Thoai_Ctm);
            this.gbDebugKhachHang.Controls.Add(this.txtMa_So_Thue_Ctm);
            this.gbDebugKhachHang.Controls.Add(this.lblMa_So_Thue_Ctm);
            this.gbDebugKhachHang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbDebugKhachHang.Location = new System.Drawing.Point(12, 129);
            this.gbDebugKhachHang.Name = "gbDebugKhachHang";
            this.gbDebugKhachHang.Size = new System.Drawing.Size(860, 127);
            this.gbDebugKhachHang.TabIndex = 1;
            this.gbDebugKhachHang.TabStop = false;
            this.gbDebugKhachHang.Text = "Thông tin khách hàng";
            this.gbDebugKhachHang.TextStringID = 624;
            // 
            // txtDai_Dien_Ctm
            // 
            this.txtDai_Dien_Ctm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDai_Dien_Ctm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDai_Dien_Ctm.CheckTextSearched = false;
            this.txtDai_Dien_Ctm.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDai_Dien_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDai_Dien_Ctm.Location = new System.Drawing.Point(432, 91);
            this.txtDai_Dien_Ctm.MaxLength = 128;
            this.txtDai_Dien_Ctm.Name = "txtDai_Dien_Ctm";
            this.txtDai_Dien_Ctm.OldValue = null;
            this.txtDai_Dien_Ctm.Size = new System.Drawing.Size(150, 20);
            this.txtDai_Dien_Ctm.TabIndex = 3;
            this.txtDai_Dien_Ctm.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtDai_Dien_Ctm.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtDai_Dien_Ctm.Value = ((object)(resources.GetObject("txtDai_Dien_Ctm.Value")));
            // 
            // lblDai_Dien_Ctm
            // 
            this.lblDai_Dien_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDai_Dien_Ctm.Location = new System.Drawing.Point(312, 87);
            this.lblDai_Dien_Ctm.Name = "lblDai_Dien_Ctm";
            this.lblDai_Dien_Ctm.Size = new System.Drawing.Size(114, 28);
            this.lblDai_Dien_Ctm.TabIndex = 4;
            this.lblDai_Dien_Ctm.Text = "Đại diện";
            this.lblDai_Dien_Ctm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDai_Dien_Ctm.TextStringID = 313;
            // 
            // numSo_Tien_Loai5_Ctm
            // 
            this.numSo_Tien_Loai5_Ctm.AllowNegative = false;
            this.numSo_Tien_Loai5_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.numSo_Tien_Loai5_Ctm.Location = new System.Drawing.Point(807, 91);
            this.numSo_Tien_Loai5_Ctm.Name = "numSo_Tien_Loai5_Ctm";
            this.numSo_Tien_Loai5_Ctm.NumericScaleOnFocus = 0;
            this.numSo_Tien_Loai5_Ctm.NumericScaleOnLostFocus = 0;
            this.numSo_Tien_Loai5_Ctm.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numSo_Tien_Loai5_Ctm.OldValue = null;
            this.numSo_Tien_Loai5_Ctm.Size = new System.Drawing.Size(47, 20);
            this.numSo_Tien_Loai5_Ctm.TabIndex = 4;
            this.numSo_Tien_Loai5_Ctm.Text = "000";
            this.numSo_Tien_Loai5_Ctm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSo_Tien_Loai5_Ctm.Value = ((object)(resources.GetObject("numSo_Tien_Loai5_Ctm.Value")));
            this.numSo_Tien_Loai5_Ctm.ZeroIsShown = true;
            // 
            // txtEmail_Ctm
            // 
            this.txtEmail_Ctm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtEmail_Ctm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmail_Ctm.CheckTextSearched = false;
            this.txtEmail_Ctm.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtEmail_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEmail_Ctm.Location = new System.Drawing.Point(137, 91);
            this.txtEmail_Ctm.MaxLength = 128;
            this.txtEmail_Ctm.Name = "txtEmail_Ctm";
            this.txtEmail_Ctm.OldValue = null;
            this.txtEmail_Ctm.Size = new System.Drawing.Size(150, 20);
            this.txtEmail_Ctm.TabIndex = 2;
            this.txtEmail_Ctm.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtEmail_Ctm.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtEmail_Ctm.Value = ((object)(resources.GetObject("txtEmail_Ctm.Value")));
            // 
            // lblSo_Tien_Loai5_Ctm
            // 
            this.lblSo_Tien_Loai5_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Tien_Loai5_Ctm.Location = new System.Drawing.Point(624, 87);
            this.lblSo_Tien_Loai5_Ctm.Name = "lblSo_Tien_Loai5_Ctm";
            this.lblSo_Tien_Loai5_Ctm.Size = new System.Drawing.Size(177, 28);
            this.lblSo_Tien_Loai5_Ctm.TabIndex = 0;
            this.lblSo_Tien_Loai5_Ctm.Text = "Hạn mức công nợ";
            this.lblSo_Tien_Loai5_Ctm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Tien_Loai5_Ctm.TextStringID = 625;
            // 
            // lblEmail_Ctm
            // 
            this.lblEmail_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblEmail_Ctm.Location = new System.Drawing.Point(6, 87);
            this.lblEmail_Ctm.Name = "lblEmail_Ctm";
            this.lblEmail_Ctm.Size = new System.Drawing.Size(125, 28);
            this.lblEmail_Ctm.TabIndex = 0;
            this.lblEmail_Ctm.Text = "Email";
            this.lblEmail_Ctm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmail_Ctm.TextStringID = 310;
            // 
            // txtDien_Thoai_Ctm
            // 
            this.txtDien_Thoai_Ctm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDien_Thoai_Ctm.CheckTextSearched = false;
            this.txtDien_Thoai_Ctm.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDien_Thoai_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_Thoai_Ctm.Location = new System.Drawing.Point(137, 59);
            this.txtDien_Thoai_Ctm.MaxLength = 128;
            this.txtDien_Thoai_Ctm.Name = "txtDien_Thoai_Ctm";
            this.txtDien_Thoai_Ctm.OldValue = null;
            this.txtDien_Thoai_Ctm.Size = new System.Drawing.Size(717, 20);
            this.txtDien_Thoai_Ctm.TabIndex = 1;
            this.txtDien_Thoai_Ctm.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Thoai_Ctm.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtDien_Thoai_Ctm.Value = ((object)(resources.GetObject("txtDien_Thoai_Ctm.Value")));
            // 
            // lblDien_Thoai_Ctm
            // 
            this.lblDien_Thoai_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDien_Thoai_Ctm.Location = new System.Drawing.Point(6, 55);
            this.lblDien_Thoai_Ctm.Name = "lblDien_Thoai_Ctm";
            this.lblDien_Thoai_Ctm.Size = new System.Drawing.Size(125, 28);
            this.lblDien_Thoai_Ctm.TabIndex = 0;
            this.lblDien_Thoai_Ctm.Text = "Điện thoại";
            this.lblDien_Thoai_Ctm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Thoai_Ctm.TextStringID = 312;
            // 
            // txtMa_So_Thue_Ctm
            // 
            this.txtMa_So_Thue_Ctm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_So_Thue_Ctm.CheckTextSearched = false;
            this.txtMa_So_Thue_Ctm.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_So_Thue_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_So_Thue_Ctm.Location = new System.Drawing.Point(137, 27);
            this.txtMa_So_Thue_Ctm.MaxLength = 128;
            this.txtMa_So_Thue_Ctm.Name = "txtMa_So_Thue_Ctm";
            this.txtMa_So_Thue_Ctm.OldValue = null;
            this.txtMa_So_Thue_Ctm.Size = new System.Drawing.Size(717, 20);
            this.txtMa_So_Thue_Ctm.TabIndex = 0;
            this.txtMa_So_Thue_Ctm.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtMa_So_Thue_Ctm.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_So_Thue_Ctm.Value = ((object)(resources.GetObject("txtMa_So_Thue_Ctm.Value")));
            // 
            // lblMa_So_Thue_Ctm
            // 
            this.lblMa_So_Thue_Ctm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_So_Thue_Ctm.Location = new System.Drawing.Point(6, 23);
            this.lblMa_So_Thue_Ctm.Name = "lblMa_So_Thue_Ctm";
            this.lblMa_So_Thue_Ctm.Size = new System.Drawing.Size(125, 28);
            this.lblMa_So_Thue_Ctm.TabIndex = 0;
            this.lblMa_So_Thue_Ctm.Text = "Mã số thuế";
            this.lblMa_So_Thue_Ctm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_So_Thue_Ctm.TextStringID = 311;
            // 
            // gbHeSoFilter
            // 
            this.gbHeSoFilter.Controls.Add(this.rdioHe_So_Filter0);
            this.gbHeSoFilter.Controls.Add(this.rdioHe_So_Filter1);
            this.gbHeSoFilter.Controls.Add(this.rdioHe_So_Filter2);
            this.gbHeSoFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbHeSoFilter.Location = new System.Drawing.Point(12, 436);
            this.gbHeSoFilter.Name = "gbHeSoFilter";
            this.gbHeSoFilter.OptionBox = true;
            this.gbHeSoFilter.Size = new System.Drawing.Size(426, 95);
            this.gbHeSoFilter.TabIndex = 7;
            this.gbHeSoFilter.TabStop = false;
            this.gbHeSoFilter.Text = "Lọc chứng từ";
            this.gbHeSoFilter.TextStringID = 363;
            // 
            // rdioHe_So_Filter0
            // 
            this.rdioHe_So_Filter0.AutoSize = true;
            this.rdioHe_So_Filter0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioHe_So_Filter0.Location = new System.Drawing.Point(26, 67);
            this.rdioHe_So_Filter0.Name = "rdioHe_So_Filter0";
            this.rdioHe_So_Filter0.Size = new System.Drawing.Size(57, 18);
            this.rdioHe_So_Filter0.TabIndex = 2;
            this.rdioHe_So_Filter0.Text = "Không hiện";
            this.rdioHe_So_Filter0.TextStringID = 637;
            this.rdioHe_So_Filter0.UseVisualStyleBackColor = true;
            // 
            // rdioHe_So_Filter1
            // 
            this.rdioHe_So_Filter1.AutoSize = true;
            this.rdioHe_So_Filter1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioHe_So_Filter1.Location = new System.Drawing.Point(26, 43);
            this.rdioHe_So_Filter1.Name = "rdioHe_So_Filter1";
            this.rdioHe_So_Filter1.Size = new System.Drawing.Size(70, 18);
            this.rdioHe_So_Filter1.TabIndex = 1;
            this.rdioHe_So_Filter1.Text = "Tất cả ...";
            this.rdioHe_So_Filter1.TextStringID = 495;
            this.rdioHe_So_Filter1.UseVisualStyleBackColor = true;
            // 
            // rdioHe_So_Filter2
            // 
            this.rdioHe_So_Filter2.AutoSize = true;
            this.rdioHe_So_Filter2.Checked = true;
            this.rdioHe_So_Filter2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioHe_So_Filter2.Location = new System.Drawing.Point(26, 19);
            this.rdioHe_So_Filter2.Name = "rdioHe_So_Filter2";
            this.rdioHe_So_Filter2.Size = new System.Drawing.Size(56, 18);
            this.rdioHe_So_Filter2.TabIndex = 0;
            this.rdioHe_So_Filter2.TabStop = true;
            this.rdioHe_So_Filter2.Text = "Rút gọn";
            this.rdioHe_So_Filter2.TextStringID = 348;
            this.rdioHe_So_Filter2.UseVisualStyleBackColor = true;
            // 
            // gbPhan_Loai_Loc
            // 
            this.gbPhan_Loai_Loc.Controls.Add(this.rdioPhan_Loai_Loc0);
            this.gbPhan_Loai_Loc.Controls.Add(this.rdioPhan_Loai_Loc1);
            this.gbPhan_Loai_Loc.Controls.Add(this.rdioPhan_Loai_Loc2);
            this.gbPhan_Loai_Loc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbPhan_Loai_Loc.Location = new System.Drawing.Point(526, 262);
            this.gbPhan_Loai_Loc.Name = "gbPhan_Loai_Loc";
            this.gbPhan_Loai_Loc.OptionBox = true;
            this.gbPhan_Loai_Loc.Size = new System.Drawing.Size(346, 67);
            this.gbPhan_Loai_Loc.TabIndex = 4;
            this.gbPhan_Loai_Loc.TabStop = false;
            this.gbPhan_Loai_Loc.Text = "Lọc chứng từ";
            this.gbPhan_Loai_Loc.TextStringID = 1584;
            // 
            // rdioPhan_Loai_Loc0
            // 
            this.rdioPhan_Loai_Loc0.AutoSize = true;
            this.rdioPhan_Loai_Loc0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioPhan_Loai_Loc0.Location = new System.Drawing.Point(165, 19);
            this.rdioPhan_Loai_Loc0.Name = "rdioPhan_Loai_Loc0";
            this.rdioPhan_Loai_Loc0.Size = new System.Drawing.Size(104, 18);
            this.rdioPhan_Loai_Loc0.TabIndex = 1;
            this.rdioPhan_Loai_Loc0.Text = "Không hiện";
            this.rdioPhan_Loai_Loc0.TextStringID = 1586;
            this.rdioPhan_Loai_Loc0.UseVisualStyleBackColor = true;
            // 
            // rdioPhan_Loai_Loc1
            // 
            this.rdioPhan_Loai_Loc1.AutoSize = true;
            this.rdioPhan_Loai_Loc1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioPhan_Loai_Loc1.Location = new System.Drawing.Point(12, 43);
            this.rdioPhan_Loai_Loc1.Name = "rdioPhan_Loai_Loc1";
            this.rdioPhan_Loai_Loc1.Size = new System.Drawing.Size(127, 18);
            this.rdioPhan_Loai_Loc1.TabIndex = 2;
            this.rdioPhan_Loai_Loc1.Text = "Có hiện";
            this.rdioPhan_Loai_Loc1.TextStringID = 1587;
            this.rdioPhan_Loai_Loc1.UseVisualStyleBackColor = true;
            // 
            // rdioPhan_Loai_Loc2
            // 
            this.rdioPhan_Loai_Loc2.AutoSize = true;
            this.rdioPhan_Loai_Loc2.Checked = true;
            this.rdioPhan_Loai_Loc2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioPhan_Loai_Loc2.Location = new System.Drawing.Point(12, 19);
            this.rdioPhan_Loai_Loc2.Name = "rdioPhan_Loai_Loc2";
            this.rdioPhan_Loai_Loc2.Size = new System.Drawing.Size(71, 18);
            this.rdioPhan_Loai_Loc2.TabIndex = 0;
            this.rdioPhan_Loai_Loc2.TabStop = true;
            this.rdioPhan_Loai_Loc2.Text = "Rút gọn";
            this.rdioPhan_Loai_Loc2.TextStringID = 1585;
            this.rdioPhan_Loai_Loc2.UseVisualStyleBackColor = true;
            // 
            // gbDieuKhoanTT
            // 
            this.gbDieuKhoanTT.Controls.Add(this.rdioDieuKhoanTT0);
            this.gbDieuKhoanTT.Controls.Add(this.rdioDieuKhoanTT1);
            this.gbDieuKhoanTT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbDieuKhoanTT.Location = new System.Drawing.Point(446, 436);
            this.gbDieuKhoanTT.Name = "gbDieuKhoanTT";
            this.gbDieuKhoanTT.OptionBox = true;
            this.gbDieuKhoanTT.Size = new System.Drawing.Size(426, 95);
            this.gbDieuKhoanTT.TabIndex = 8;
            this.gbDieuKhoanTT.TabStop = false;
            this.gbDieuKhoanTT.Text = "Kiểm tra công nợ vượt hạn mức";
            this.gbDieuKhoanTT.TextStringID = 1698;
            // 
            // rdioDieuKhoanTT0
            // 
            this.rdioDieuKhoanTT0.AutoSize = true;
            this.rdioDieuKhoanTT0.Checked = true;
            this.rdioDieuKhoanTT0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioDieuKhoanTT0.Location = new System.Drawing.Point(23, 19);
            this.rdioDieuKhoanTT0.Name = "rdioDieuKhoanTT0";
            this.rdioDieuKhoanTT0.Size = new System.Drawing.Size(56, 18);
            this.rdioDieuKhoanTT0.TabIndex = 0;
            this.rdioDieuKhoanTT0.TabStop = true;
            this.rdioDieuKhoanTT0.Text = "Rút gọn";
            this.rdioDieuKhoanTT0.TextStringID = 348;
            this.rdioDieuKhoanTT0.UseVisualStyleBackColor = true;
            // 
            // rdioDieuKhoanTT1
            // 
            this.rdioDieuKhoanTT1.AutoSize = true;
            this.rdioDieuKhoanTT1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioDieuKhoanTT1.Location = new System.Drawing.Point(23, 43);
            this.rdioDieuKhoanTT1.Name = "rdioDieuKhoanTT1";
            this.rdioDieuKhoanTT1.Size = new System.Drawing.Size(38, 18);
            this.rdioDieuKhoanTT1.TabIndex = 1;
            this.rdioDieuKhoanTT1.Text = "Không ...";
            this.rdioDieuKhoanTT1.TextStringID = 347;
            this.rdioDieuKhoanTT1.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor6
            // 
            this.AddTitleText = "Loại kênh bán hàng";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.gbDieuKhoanTT);
            this.Controls.Add(this.gbPhan_Loai_Loc);
            this.Controls.Add(this.gbTenSo);
            this.Controls.Add(this.gbDebugKhachHang);
            this.Controls.Add(this.gbHien_Thi);
            this.Controls.Add(this.gbLua_Chon5);
            this.Controls.Add(this.gbDien_Giai_KhachHang);
            this.Controls.Add(this.gbHeSoFilter);
            this.Controls.Add(this.gbDien_Giai_San_Pham);
            this.EditTitleText = "Loại kênh bán hàng";
            this.FirstFreeCode = "Dien_Giai_05";
            this.Name = "FormDmCtEditor6";
            this.SecondFreeCode = "Dien_Giai_06";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Loại kênh bán hàng";
            this.TextStringID = 620;
            this.ThirdFreeCode = "Dien_Giai_24";
            this.Controls.SetChildIndex(this.gbDien_Giai_San_Pham, 0);
            this.Controls.SetChildIndex(this.gbHeSoFilter, 0);
            this.Controls.SetChildIndex(this.gbDien_Giai_KhachHang, 0);
            this.Controls.SetChildIndex(this.gbLua_Chon5, 0);
            this.Controls.SetChildIndex(this.gbHien_Thi, 0);
            this.Controls.SetChildIndex(this.gbDebugKhachHang, 0);
            this.Controls.SetChildIndex(this.gbTenSo, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.gbPhan_Loai_Loc, 0);
            this.Controls.SetChildIndex(this.gbDieuKhoanTT, 0);
            this.gbTenSo.ResumeLayout(false);
            this.gbTenSo.PerformLayout();
            this.gbHien_Thi.ResumeLayout(false);
            this.gbHien_Thi.PerformLayout();
            this.gbLua_Chon5.ResumeLayout(false);
            this.gbLua_Chon5.PerformLayout();
            this.gbDien_Giai_KhachHang.ResumeLayout(false);
            this.gbDien_Giai_KhachHang.PerformLayout();
            this.gbDien_Giai_San_Pham.ResumeLayout(false);
            this.gbDien_Giai_San_Pham.PerformLayout();
            this.gbDebugKhachHang.ResumeLayout(false);
            this.gbDebugKhachHang.PerformLayout();
            this.gbHeSoFilter.ResumeLayout(false);
            this.gbHeSoFilter.PerformLayout();
            this.gbPhan_Loai_Loc.ResumeLayout(false);
            this.gbPhan_Loai_Loc.PerformLayout();
            this.gbDieuKhoanTT.ResumeLayout(false);
            this.gbDieuKhoanTT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
