/*
 * Edits one item record of the DM_SP list in a dialog form. OnShow copies the columns of
 * LocalCurrentRow into the controls. OnReset proposes a new item code when a record is added.
 * OnSave validates the form, writes the controls back into a new or existing DataRow, saves it
 * through DmSpDataAccess and only then commits it to LocalTable. UpdateInputState runs whenever
 * one of several dependent fields gets focus, and locks or unlocks those fields based on
 * txtLoai_Nh_SP and txtLoai_Hang.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
	/// <summary>
	/// Form Cập nhật danh mục
	/// </summary>
	public class FormDmSpEditor : Controls.FormListEditor
	{
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.TextControl txtMa_Sp;
        private Controls.LabelControl lblMa_Sp;
        private Controls.TextControl txtTen_Sp;
        private Controls.LabelControl lblTen_Sp;
        private Controls.TextControl txtTen_Sp_E;
        private Controls.LabelControl lblTen_Sp_E;
        private Controls.LabelControl lblLoai_Hang;
        private Controls.TextOption txtLoai_Hang;
        private Controls.TextSearch txtMa_Vach;
        private Controls.LabelControl lblDvt;
        private Controls.TextControl txtDvt;
        private Controls.LabelControl lblLoai_Kh_Nh;
        private Controls.LabelControl lblLoai_Nh_Sp;
        private Controls.LabelControl lblLoai_Nha_Cc;
        private Controls.TextControl txtLy_Do_Ddhd;
        private Controls.TextControl txtTen_Hang;
        private Controls.LabelControl txtSo_Luu_Name;
        private Controls.TextOption txtLoai_Tn;
        private Controls.LabelControl lblLoai_Tn;
        private Controls.TextNumeric txtSo_Luu;
        private Controls.LabelControl lblLoai_Nh_Sp2;
        private Controls.LabelControl lblLoai_Nh_Sp3;
        private Controls.TextOption txtLoai_Nh_SP;
        private Controls.LabelControl lblLoai_Nh_Sp4;

		/// <summary>
		/// Hàm dựng (phương thức khởi tạo) của lớp
		/// </summary>
		public FormDmSpEditor()
		{
			// Must run first, because the controls used below are null until it creates them.
			InitializeComponent();

			// These replace the title literals that InitializeComponent assigns.
			AddTitleText = EZInstance.GetTextString(1180);
			EditTitleText = EZInstance.GetTextString(1181);

            //Thay đổi theo loại nhóm hàng và loại hàng:
            this.txtTen_Hang.GotFocus += UpdateInputState;
            // The state is refreshed only when one of these fields gets focus, not when
            // txtLoai_Hang or txtLoai_Nh_SP changes.
            this.txtLy_Do_Ddhd.GotFocus += UpdateInputState;
            this.txtLoai_Tn.GotFocus += UpdateInputState;
            this.txtSo_Luu.GotFocus += UpdateInputState;
            this.txtMa_Vach.GotFocus += UpdateInputState;
        }

        /// <summary>
        /// These fields are editable only when txtLoai_Nh_SP is "0" and txtLoai_Hang is "S". Any
        /// other pair resets them to empty, "S" and 0 and locks them. For example, "-1" with "S"
        /// takes the else branch.
        /// </summary>
        private void UpdateInputState(object sender, EventArgs e)
        {
            if (this.txtLoai_Nh_SP.Text.Equals("0") && this.txtLoai_Hang.Text.Equals("S"))
            {
                this.txtTen_Hang.ReadOnly = false;
                this.txtLy_Do_Ddhd.ReadOnly = false;
                this.txtLoai_Tn.ReadOnly = false;
                this.txtSo_Luu.ReadOnly = false;
            }
            else
            {
                // Because the reset repeats on every focus, values that OnShow loaded are
                // overwritten as soon as one of these fields is entered while locked.
                this.txtTen_Hang.Text = string.Empty;
                this.txtLy_Do_Ddhd.Text = string.Empty;
                this.txtLoai_Tn.Text = "S";
                this.txtSo_Luu.Value = 0;
                //
                this.txtTen_Hang.ReadOnly = true;
                this.txtLy_Do_Ddhd.ReadOnly = true;
                this.txtLoai_Tn.ReadOnly = true;
                this.txtSo_Luu.ReadOnly = true;
            }
            // When txtLoai_Hang is "N", the barcode is cleared and locked. Otherwise its text is
            // kept. The next filter limits the lookup to rows whose A01 equals the trimmed
            // txtLoai_Nh_SP text. For example, "0" gives "LOAI_TD = 'DVT' AND A01 = '0'".
            this.txtMa_Vach.Text = this.txtLoai_Hang.Text.Equals("N") ? string.Empty : this.txtMa_Vach.Text;
            this.txtMa_Vach.ReadOnly = this.txtLoai_Hang.Text.Equals("N");
            //
            this.txtMa_Vach.FirstFilter = "LOAI_TD = 'DVT' AND A01 = '" + this.txtLoai_Nh_SP.Text.Trim() + "'";
        }

		/// <summary>
		/// Phương thức hiển thị dữ liệu trên form
		/// </summary>
		public override void OnShow()
		{
			// Đoạn tự động tạo - AUTO-0
            this.txtLoai_Nh_SP.Value = this.LocalCurrentRow["LOAI_NH_SP"];
            // The same column names are written back in OnSave, so adding a field means editing
            // both lists.
            this.txtLoai_Hang.Value = this.LocalCurrentRow["LOAI_HANG"];
            this.txtMa_Sp.Value = this.LocalCurrentRow["MA_SP"];
            this.txtTen_Sp.Value = this.LocalCurrentRow["TEN_SP"];
            this.txtTen_Sp_E.Value = this.LocalCurrentRow["TEN_SP_E"];
            this.txtTen_Hang.Value = this.LocalCurrentRow["TEN_HANG"];
            this.txtLy_Do_Ddhd.Value = this.LocalCurrentRow["LY_DO_DDHD"];
            this.txtLoai_Tn.Value = this.LocalCurrentRow["LOAI_TN"];
            this.txtMa_Vach.Value = this.LocalCurrentRow["MA_VACH"];
            this.txtDvt.Value = this.LocalCurrentRow["DVT"];
            this.txtSo_Luu.Value = this.LocalCurrentRow["SO_LUU"];
            this.txtMa_Loai1.Value = this.LocalCurrentRow["MA_LOAI1"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["MA_LOAI2"];
            this.txtMa_Loai3.Value = this.LocalCurrentRow["MA_LOAI3"];
            // ------------
            base.OnShow();
		}

		protected override void OnReset()
		{
			// Only a new record with an existing current row gets a generated code. Its MA_SP_P
			// value is passed along, and 32 matches the MaxLength of txtMa_Sp.
			if (this.NewChecked && this.LocalCurrentRow != null)
			{
                // Đoạn tự động tạo - AUTO-1
                this.txtMa_Sp.Value = NorvaVel.NorvaVel.NewDictionaryCode("1", "DM_SP", 32, this.LocalCurrentRow["MA_SP_P"]);
                // ------------
            }
			// Runs after the code is set, so it sees the generated value.
			base.OnReset();
		}

        /// <summary>
        /// Phương thức thi hành khi cần lưu dữ liệu
        /// </summary>
        /// <returns>Tốt: 'true', Lỗi: 'false'</returns>
        public override bool OnSave()
        {
            // Kiểm tra mã hàng
            if (string.IsNullOrEmpty(this.txtMa_Sp.Text))
            {
                // An empty code or empty name shows a message and returns false before any row is
                // touched.
                MessageBox.Show(EZInstance.GetTextString(87), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Kiểm tra tên hàng
            if (string.IsNullOrEmpty(this.txtTen_Sp.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(129), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //
            DataRow processRow;

            // A new record gets a detached row built from the LocalTable schema. An edit changes
            // the current row in place.
            if (this.NewChecked)
                processRow = this.LocalTable.NewRow();
            else
                processRow = this.LocalCurrentRow;

            // Đoạn tự động tạo - AUTO-2
            // ------------
            processRow["LOAI_NH_SP"] = this.txtLoai_Nh_SP.Value;
            processRow["LOAI_HANG"] = this.txtLoai_Hang.Value;
            processRow["MA_SP"] = this.txtMa_Sp.Value;
            processRow["TEN_SP"] = this.txtTen_Sp.Value;
            processRow["TEN_SP_E"] = this.txtTen_Sp_E.Value;
            processRow["TEN_HANG"] = this.txtTen_Hang.Value;
            processRow["LY_DO_DDHD"] = this.txtLy_Do_Ddhd.Value;
            processRow["LOAI_TN"] = this.txtLoai_Tn.Value;
            processRow["MA_VACH"] = this.txtMa_Vach.Value;
            processRow["DVT"] = this.txtDvt.Value;
            processRow["SO_LUU"] = this.txtSo_Luu.Value;
            processRow["MA_LOAI1"] = this.txtMa_Loai1.Value;
            processRow["MA_LOAI2"] = this.txtMa_Loai2.Value;
            processRow["MA_LOAI3"] = this.txtMa_Loai3.Value;
            // ------------
            processRow["SP_INDEX"] = this.txtLoai_Nh_SP.Text + (string.IsNullOrEmpty(this.txtMa_Vach.Text) ? this.txtMa_Sp.Text : this.txtMa_Vach.Text) + (this.txtLoai_Hang.Text.Equals("S") ? " - " : " @ ") + this.txtMa_Sp.Text;
            //
            DmSpDataAccess saver = new DmSpDataAccess();
            // SP_INDEX, set just above, is txtLoai_Nh_SP, then the barcode (or the code when the
            // barcode is empty), then " - " for type "S" or " @ " otherwise, then the code. For
            // example, "0", "", "S" and "A1" give "0A1 - A1". When ShowMessage returns true,
            // OnSave returns false, the new row is not added, and edits already written to an
            // existing row stay uncommitted.
            if (ShowMessage(processRow, saver.SaveRow(this.NewChecked, processRow)))
                return false;
            //
            if (this.NewChecked)
                this.LocalTable.Rows.Add(processRow);
            //
            this.LocalCurrentRow = processRow;
            // Marks every row in the table as unchanged, and comes only after the data-access
            // save.
            this.LocalTable.AcceptChanges();
            this.txtMa_Sp.Focus();
            //
            return base.OnSave();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            //
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and the defaults: txtLoai_Hang and txtLoai_Tn start at "S", and
        /// txtLoai_Nh_SP starts at "0" with mask "-1:0". The barcode field looks up DM_SP and shows
        /// TEN_SP in txtDvt. txtTen_Sp and txtTen_Sp_E are linked as a translator pair, as are
        /// txtTen_Hang and txtLy_Do_Ddhd.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmSpEditor));
            this.txtMa_Sp = new Controls.TextControl();
            this.lblMa_Sp = new Controls.LabelControl();
            this.txtTen_Sp = new Controls.TextControl();
            this.lblTen_Sp = new Controls.LabelControl();
            this.txtTen_Sp_E = new Controls.TextControl();
            this.lblTen_Sp_E = new Controls.LabelControl();
            this.lblLoai_Hang = new Controls.LabelControl();
            this.txtLoai_Hang = new Controls.TextOption();
            this.txtMa_Vach = new Controls.TextSearch();
            this.txtDvt = new Controls.TextControl();
            this.lblDvt = new Controls.LabelControl();
            this.lblLoai_Kh_Nh = new Controls.LabelControl();
            this.lblLoai_Nh_Sp = new Controls.LabelControl();
            this.lblLoai_Nha_Cc = new Controls.LabelControl();
            this.txtLy_Do_Ddhd = new Controls.TextControl();
            this.txtTen_Hang = new Controls.TextControl();
            this.txtSo_Luu_Name = new Controls.LabelControl();
            this.txtLoai_Tn = new Controls.TextOption();
            this.lblLoai_Tn = new Controls.LabelControl();
            this.txtSo_Luu = new Controls.TextNumeric();
            this.lblLoai_Nh_Sp2 = new Controls.LabelControl();
            this.lblLoai_Nh_Sp3 = new Controls.LabelControl();
            this.txtLoai_Nh_SP = new Controls.TextOption();
            this.lblLoai_Nh_Sp4 = new Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "LOAI_TD = \'A31\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(452, 355);
            this.txtMa_Loai3.Size = new System.Drawing.Size(159, 20);
            this.txtMa_Loai3.TabIndex = 12;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "LOAI_TD = \'A30\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(290, 355);
            this.txtMa_Loai2.Size = new System.Drawing.Size(160, 20);
            this.txtMa_Loai2.TabIndex = 11;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "LOAI_TD = \'A29\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(129, 355);
            this.txtMa_Loai1.Size = new System.Drawing.Size(159, 20);
            this.txtMa_Loai1.TabIndex = 10;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 351);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            // 
            // txtMa_Sp
            // 
            this.txtMa_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Sp.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Sp.Location = new System.Drawing.Point(129, 99);
            this.txtMa_Sp.MaxLength = 32;
            this.txtMa_Sp.Name = "txtMa_Sp";
            this.txtMa_Sp.OldValue = null;
            this.txtMa_Sp.Size = new System.Drawing.Size(149, 20);
            this.txtMa_Sp.TabIndex = 2;
            this.txtMa_Sp.TargetTranslatorTextBox = null;
            this.txtMa_Sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Sp.Value = resources.GetObject("txtMa_Sp.Value");
            // 
            // lblMa_Sp
            // 
            this.lblMa_Sp.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Sp.Location = new System.Drawing.Point(12, 95);
            this.lblMa_Sp.Name = "lblMa_Sp";
            this.lblMa_Sp.Size = new System.Drawing.Size(113, 28);
            this.lblMa_Sp.TabIndex = 4;
            this.lblMa_Sp.Text = "Mã hàng";
            this.lblMa_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Sp.TextStringID = 644;
            // 
            // txtTen_Sp
            // 
            this.txtTen_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Sp.ButtonTranslatorIsShowed = true;
            this.txtTen_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Sp.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTen_Sp.Location = new System.Drawing.Point(129, 131);
            this.txtTen_Sp.MaxLength = 128;
            this.txtTen_Sp.Name = "txtTen_Sp";
            this.txtTen_Sp.OldValue = null;
            this.txtTen_Sp.Size = new System.Drawing.Size(482, 20);
            this.txtTen_Sp.TabIndex = 3;
            this.txtTen_Sp.TargetTranslatorTextBox = this.txtTen_Sp_E;
            this.txtTen_Sp.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Sp.Value = resources.GetObject("txtTen_Sp.Value");
            // 
            // lblTen_Sp
            // 
            this.lblTen_Sp.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblTen_Sp.Location = new System.Drawing.Point(12, 127);
            this.lblTen_Sp.Name = "lblTen_Sp";
            this.lblTen_Sp.Size = new System.Drawing.Size(113, 28);
            this.lblTen_Sp.TabIndex = 4;
            this.lblTen_Sp.Text = "Tên hàng";
            this.lblTen_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Sp.TextStringID = 1184;
            // 
            // txtTen_Sp_E
            // 
            this.txtTen_Sp_E.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Sp_E.ButtonTranslatorIsShowed = true;
            this.txtTen_Sp_E.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Sp_E.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTen_Sp_E.Location = new System.Drawing.Point(129, 163);
            this.txtTen_Sp_E.MaxLength = 128;
            this.txtTen_Sp_E.Name = "txtTen_Sp_E";
            this.txtTen_Sp_E.OldValue = null;
            this.txtTen_Sp_E.Size = new System.Drawing.Size(482, 20);
            this.txtTen_Sp_E.TabIndex = 4;
            this.txtTen_Sp_E.TargetTranslatorTextBox = this.txtTen_Sp;
            this.txtTen_Sp_E.TranslatorReversed = true;
            this.txtTen_Sp_E.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Sp_E.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Sp_E.Value = resources.GetObject("txtTen_Sp_E.Value");
            // 
            // lblTen_Sp_E
            // 
            this.lblTen_Sp_E.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblTen_Sp_E.Location = new System.Drawing.Point(12, 159);
            this.lblTen_Sp_E.Name = "lblTen_Sp_E";
            this.lblTen_Sp_E.Size = new System.Drawing.Size(113, 28);
            this.lblTen_Sp_E.TabIndex = 4;
            this.lblTen_Sp_E.Text = "English Name";
            this.lblTen_Sp_E.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Sp_E.TextStringID = 606;
            // 
            // lblLoai_Hang
            // 
            this.lblLoai_Hang.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblLoai_Hang.Location = new System.Drawing.Point(12, 63);
            this.lblLoai_Hang.Name = "lblLoai_Hang";
            this.lblLoai_Hang.Size = new System.Drawing.Size(113, 28);
            this.lblLoai_Hang.TabIndex = 4;
            this.lblLoai_Hang.Text = "Loại hàng";
            this.lblLoai_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Hang.TextStringID = 1059;
            // 
            // txtLoai_Hang
            // 
            this.txtLoai_Hang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai_Hang.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai_Hang.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtLoai_Hang.InputMask = "N:N";
            this.txtLoai_Hang.Location = new System.Drawing.Point(129, 67);
            this.txtLoai_Hang.Name = "txtLoai_Hang";
            this.txtLoai_Hang.OldValue = null;
            this.txtLoai_Hang.Size = new System.Drawing.Size(23, 20);
            this.txtLoai_Hang.TabIndex = 1;
            this.txtLoai_Hang.TargetTranslatorTextBox = null;
            this.txtLoai_Hang.Text = "S";
            this.txtLoai_Hang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai_Hang.Value = "S";
            // 
            // txtMa_Vach
            // 
            this.txtMa_Vach.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vach.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vach.EmptyIsValid = true;
            this.txtMa_Vach.FieldDisplay = "TEN_SP";
            this.txtMa_Vach.FieldName = "";
            this.txtMa_Vach.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Vach.FoundIsValid = true;
            this.txtMa_Vach.Location = new System.Drawing.Point(129, 291);
            this.txtMa_Vach.MaxLength = 32;
            this.txtMa_Vach.Name = "txtMa_Vach";
            this.txtMa_Vach.OldValue = null;
            this.txtMa_Vach.Size = new System.Drawing.Size(149, 20);
            this.txtMa_Vach.TabIndex = 8;
            this.txtMa_Vach.TableName = "DM_SP";
            this.txtMa_Vach.TargetTranslatorTextBox = null;
            this.txtMa_Vach.TextDisplay = this.txtDvt;
            this.txtMa_Vach.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vach.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vach.Value = resources.GetObject("txtMa_Vach.Value");
            // 
            // txtDvt
            // 
            this.txtDvt.BackColor = System.Drawing.SystemColors.Control;
            this.txtDvt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDvt.Enabled = false;
            this.txtDvt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtDvt.ForeColor = System.Drawing.Color.Blue;
            this.txtDvt.Location = new System.Drawing.Point(284, 294);
            this.txtDvt.Name = "txtDvt";
            this.txtDvt.OldValue = null;
            this.txtDvt.Size = new System.Drawing.Size(326, 13);
            this.txtDvt.TabIndex = 13;
            this.txtDvt.TargetTranslatorTextBox = null;
            this.txtDvt.Value = resources.GetObject("txtDvt.Value");
            // 
            // lblDvt
            // 
            this.lblDvt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblDvt.Location = new System.Drawing.Point(12, 287);
            this.lblDvt.Name = "lblDvt";
            this.lblDvt.Size = new System.Drawing.Size(113, 28);
            this.lblDvt.TabIndex = 4;
            this.lblDvt.Text = "Đơn vị";
            this.lblDvt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDvt.TextStringID = 1187;
            // 
            // lblLoai_Kh_Nh
            // 
            this.lblLoai_Kh_Nh.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblLoai_Kh_Nh.ForeColor = System.Drawing.Color.Blue;
            this.lblLoai_Kh_Nh.Location = new System.Drawing.Point(158, 63);
            this.lblLoai_Kh_Nh.Name = "lblLoai_Kh_Nh";
            this.lblLoai_Kh_Nh.Size = new System.Drawing.Size(452, 28);
            this.lblLoai_Kh_Nh.TabIndex = 33;
            this.lblLoai_Kh_Nh.Text = "Một ký tự (S: Hàng hóa; D: Dịch vụ; N: Nhóm hàng)";
            this.lblLoai_Kh_Nh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Kh_Nh.TextStringID = 1183;
            // 
            // lblLoai_Nh_Sp
            // 
            this.lblLoai_Nh_Sp.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblLoai_Nh_Sp.Location = new System.Drawing.Point(12, 223);
            this.lblLoai_Nh_Sp.Name = "lblLoai_Nh_Sp";
            this.lblLoai_Nh_Sp.Size = new System.Drawing.Size(113, 28);
            this.lblLoai_Nh_Sp.TabIndex = 38;
            this.lblLoai_Nh_Sp.Text = "Đ.VT phụ";
            this.lblLoai_Nh_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Nh_Sp.TextStringID = 1106;
            // 
            // lblLoai_Nha_Cc
            // 
            this.lblLoai_Nha_Cc.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblLoai_Nha_Cc.Location = new System.Drawing.Point(12, 191);
            this.lblLoai_Nha_Cc.Name = "lblLoai_Nha_Cc";
            this.lblLoai_Nha_Cc.Size = new System.Drawing.Size(113, 28);
            this.lblLoai_Nha_Cc.TabIndex = 37;
            this.lblLoai_Nha_Cc.Text = "Nhãn hiệu";
            this.lblLoai_Nha_Cc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Nha_Cc.TextStringID = 422;
            // 
            // txtLy_Do_Ddhd
            // 
            this.txtLy_Do_Ddhd.ButtonTranslatorIsShowed = true;
            this.txtLy_Do_Ddhd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLy_Do_Ddhd.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtLy_Do_Ddhd.Location = new System.Drawing.Point(129, 227);
            this.txtLy_Do_Ddhd.MaxLength = 20;
            this.txtLy_Do_Ddhd.Name = "txtLy_Do_Ddhd";
            this.txtLy_Do_Ddhd.OldValue = null;
            this.txtLy_Do_Ddhd.Size = new System.Drawing.Size(149, 20);
            this.txtLy_Do_Ddhd.TabIndex = 6;
            this.txtLy_Do_Ddhd.TargetTranslatorTextBox = this.txtTen_Hang;
            this.txtLy_Do_Ddhd.TranslatorReversed = true;
            this.txtLy_Do_Ddhd.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtLy_Do_Ddhd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLy_Do_Ddhd.Value = resources.GetObject("txtLy_Do_Ddhd.Value");
            // 
            // txtTen_Hang
            // 
            this.txtTen_Hang.ButtonTranslatorIsShowed = true;
            this.txtTen_Hang.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Hang.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTen_Hang.Location = new System.Drawing.Point(129, 195);
            this.txtTen_Hang.MaxLength = 20;
            this.txtTen_Hang.Name = "lblLy_Do_Ddhd";
            this.txtTen_Hang.OldValue = null;
            this.txtTen_Hang.Size = new System.Drawing.Size(149, 20);
            this.txtTen_Hang.TabIndex = 5;
            this.txtTen_Hang.TargetTranslatorTextBox = this.txtLy_Do_Ddhd;
            this.txtTen_Hang.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtTen_Hang.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Hang.Value = resources.GetObject("lblLy_Do_Ddhd.Value");
            // 
            // txtSo_Luu_Name
            // 
            this.txtSo_Luu_Name.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtSo_Luu_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtSo_Luu_Name.Location = new System.Drawing.Point(158, 255);
            this.txtSo_Luu_Name.Name = "lblLy_Do_Ddhd2";
            this.txtSo_Luu_Name.Size = new System.Drawing.Size(452, 28);
            this.txtSo_Luu_Name.TabIndex = 42;
            this.txtSo_Luu_Name.Text = "Loại đối với hàng trong nước";
            this.txtSo_Luu_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSo_Luu_Name.TextStringID = 1186;
            // 
            // txtLoai_Tn
            // 
            this.txtLoai_Tn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai_Tn.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai_Tn.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtLoai_Tn.InputMask = "N:N";
            this.txtLoai_Tn.Location = new System.Drawing.Point(129, 259);
            this.txtLoai_Tn.Name = "txtLoai_Tn";
            this.txtLoai_Tn.OldValue = null;
            this.txtLoai_Tn.Size = new System.Drawing.Size(23, 20);
            this.txtLoai_Tn.TabIndex = 7;
            this.txtLoai_Tn.TargetTranslatorTextBox = null;
            this.txtLoai_Tn.Text = "S";
            this.txtLoai_Tn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai_Tn.Value = "S";
            // 
            // lblLoai_Tn
            // 
            this.lblLoai_Tn.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblLoai_Tn.Location = new System.Drawing.Point(12, 255);
            this.lblLoai_Tn.Name = "lblLoai_Tn";
            this.lblLoai_Tn.Size = new System.Drawing.Size(113, 28);
            this.lblLoai_Tn.TabIndex = 40;
            this.lblLoai_Tn.Text = "Phân loại";
            this.lblLoai_Tn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Tn.TextStringID = 1185;
            // 
            // txtSo_Luu
            // 
            this.txtSo_Luu.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtSo_Luu.Location = new System.Drawing.Point(129, 323);
            this.txtSo_Luu.Name = "txtLy_Do_Ddhd2";
            this.txtSo_Luu.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Luu.OldValue = null;
            this.txtSo_Luu.Size = new System.Drawing.Size(149, 20);
            this.txtSo_Luu.TabIndex = 9;
            this.txtSo_Luu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Luu.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtSo_Luu.Value = resources.GetObject("txtLy_Do_Ddhd2.Value");
            // 
            // lblLoai_Nh_Sp2
            // 
            this.lblLoai_Nh_Sp2.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblLoai_Nh_Sp2.Location = new System.Drawing.Point(12, 319);
            this.lblLoai_Nh_Sp2.Name = "lblLy_Do_Ddhd2";
            this.lblLoai_Nh_Sp2.Size = new System.Drawing.Size(113, 28);
            this.lblLoai_Nh_Sp2.TabIndex = 43;
            this.lblLoai_Nh_Sp2.Text = "Số lưu";
            this.lblLoai_Nh_Sp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Nh_Sp2.TextStringID = 1188;
            // 
            // lblLoai_Nh_Sp3
            // 
            this.lblLoai_Nh_Sp3.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblLoai_Nh_Sp3.Location = new System.Drawing.Point(12, 31);
            this.lblLoai_Nh_Sp3.Name = "lblLoai_Nh_Sp3";
            this.lblLoai_Nh_Sp3.Size = new System.Drawing.Size(113, 28);
            this.lblLoai_Nh_Sp3.TabIndex = 4;
            this.lblLoai_Nh_Sp3.Text = "N.hàng C.cấp";
            this.lblLoai_Nh_Sp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Nh_Sp3.TextStringID = 1023;
            // 
            // txtLoai_Nh_SP
            // 
            this.txtLoai_Nh_SP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai_Nh_SP.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai_Nh_SP.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtLoai_Nh_SP.InputMask = "-1:0";
            this.txtLoai_Nh_SP.Location = new System.Drawing.Point(129, 35);
            this.txtLoai_Nh_SP.Name = "txtLoai_Nh_Sp3";
            this.txtLoai_Nh_SP.OldValue = null;
            this.txtLoai_Nh_SP.Size = new System.Drawing.Size(23, 20);
            this.txtLoai_Nh_SP.TabIndex = 0;
            this.txtLoai_Nh_SP.TargetTranslatorTextBox = null;
            this.txtLoai_Nh_SP.Text = "0";
            this.txtLoai_Nh_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai_Nh_SP.Value = "0";
            // 
            // lblLoai_Nh_Sp4
            // 
            this.lblLoai_Nh_Sp4.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblLoai_Nh_Sp4.ForeColor = System.Drawing.Color.Blue;
            this.lblLoai_Nh_Sp4.Location = new System.Drawing.Point(158, 31);
            this.lblLoai_Nh_Sp4.Name = "lblLoai_Nh_Sp4";
            this.lblLoai_Nh_Sp4.Size = new System.Drawing.Size(452, 28);
            this.lblLoai_Nh_Sp4.TabIndex = 33;
            this.lblLoai_Nh_Sp4.Text = "Một ký tự (-1: Hàng khuyến mại, 0: Hàng hóa bình thường, 1-9: Đơn vị riêng)";
            this.lblLoai_Nh_Sp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Nh_Sp4.TextStringID = 1182;
            // 
            // FormDmSpEditor
            // 
            this.AddTitleText = "Thêm đối tượng danh mục hàng hoá";
            this.ClientSize = new System.Drawing.Size(622, 389);
            this.Controls.Add(this.txtSo_Luu);
            this.Controls.Add(this.lblLoai_Nh_Sp2);
            this.Controls.Add(this.txtSo_Luu_Name);
            this.Controls.Add(this.txtLoai_Tn);
            this.Controls.Add(this.lblLoai_Tn);
            this.Controls.Add(this.lblLoai_Nh_Sp);
            this.Controls.Add(this.lblLoai_Nha_Cc);
            this.Controls.Add(this.txtLy_Do_Ddhd);
            this.Controls.Add(this.txtTen_Hang);
            this.Controls.Add(this.lblLoai_Nh_Sp4);
            this.Controls.Add(this.lblLoai_Kh_Nh);
            this.Controls.Add(this.txtDvt);
            this.Controls.Add(this.txtMa_Vach);
            this.Controls.Add(this.txtLoai_Nh_SP);
            this.Controls.Add(this.txtLoai_Hang);
            this.Controls.Add(this.lblLoai_Nh_Sp3);
            this.Controls.Add(this.lblTen_Sp_E);
            this.Controls.Add(this.lblLoai_Hang);
            this.Controls.Add(this.lblTen_Sp);
            this.Controls.Add(this.lblDvt);
            this.Controls.Add(this.lblMa_Sp);
            this.Controls.Add(this.txtTen_Sp_E);
            this.Controls.Add(this.txtTen_Sp);
            this.Controls.Add(this.txtMa_Sp);
            this.EditTitleText = "Cập nhật đối tượng danh mục hàng hoá";
            this.FirstFreeCode = "-P29";
            this.Name = "FormDmSpEditor";
            this.SecondFreeCode = "-P30";
            this.Text = "Cập nhật danh mục hàng hoá";
            this.ThirdFreeCode = "-P31";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Sp, 0);
            this.Controls.SetChildIndex(this.txtTen_Sp, 0);
            this.Controls.SetChildIndex(this.txtTen_Sp_E, 0);
            this.Controls.SetChildIndex(this.lblMa_Sp, 0);
            this.Controls.SetChildIndex(this.lblDvt, 0);
            this.Controls.SetChildIndex(this.lblTen_Sp, 0);
            this.Controls.SetChildIndex(this.lblLoai_Hang, 0);
            this.Controls.SetChildIndex(this.lblTen_Sp_E, 0);
            this.Controls.SetChildIndex(this.lblLoai_Nh_Sp3, 0);
            this.Controls.SetChildIndex(this.txtLoai_Hang, 0);
            this.Controls.SetChildIndex(this.txtLoai_Nh_SP, 0);
            this.Controls.SetChildIndex(this.txtMa_Vach, 0);
            this.Controls.SetChildIndex(this.txtDvt, 0);
            this.Controls.SetChildIndex(this.lblLoai_Kh_Nh, 0);
            this.Controls.SetChildIndex(this.lblLoai_Nh_Sp4, 0);
            this.Controls.SetChildIndex(this.txtTen_Hang, 0);
            this.Controls.SetChildIndex(this.txtLy_Do_Ddhd, 0);
            this.Controls.SetChildIndex(this.lblLoai_Nha_Cc, 0);
            this.Controls.SetChildIndex(this.lblLoai_Nh_Sp, 0);
            this.Controls.SetChildIndex(this.lblLoai_Tn, 0);
            this.Controls.SetChildIndex(this.txtLoai_Tn, 0);
            this.Controls.SetChildIndex(this.txtSo_Luu_Name, 0);
            this.Controls.SetChildIndex(this.lblLoai_Nh_Sp2, 0);
            this.Controls.SetChildIndex(this.txtSo_Luu, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
