using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using NorvaVel;
using RALNOBEX.Controls;
using Newtonsoft.Json.Linq;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Summary description for FormKQT09Editor.
	/// </summary>
	public class FormKQT09Editor : RALNOBEX.Controls.FormListEditor
	{
		private System.ComponentModel.IContainer components;
		private LabelControl lblSo_Nhom_Chi_Tieu;
		private TextNumeric txtSo_Nhom_Chi_Tieu;
		private LabelControl lblVung_Khu_Vuc;
		private TextControl txtVung_Khu_Vuc;
		private LabelControl lblMa_Tinh_Phan_Nganh;
		private TextControl txtMa_Tinh_Phan_Nganh;
		private LabelControl lblMa_Ky_Hieu;
		private CBoxControl cboMa_Ky_Hieu;
		private LabelControl lblMa_Nhom;
		private TextControl txtMa_Nhom;
		private LabelControl lblMa_Chi_Tieu;
		private TextControl txtMa_Chi_Tieu;
		private LabelControl lblDien_Giai;
		private TextControl txtDien_Giai;
		private LabelControl lblSo_Nguoi;
		private TextControl txtSo_Nguoi;
		private LabelControl lblNien_Do;
		private TextNumeric txtNien_Do;
		private LabelControl lblGia_Tri;
		private TextNumeric txtGia_Tri;
		private ChkControl chkComputeAutomatically;
		private ChkControl chkCommonData;
		private ChkControl chkInvisible;

		public FormKQT09Editor()
		{
			InitializeComponent();
		}

		//Cập nhật dữ liệu mới khi dòng dữ liệu được focus
		public override void OnShow()
		{
			txtSo_Nhom_Chi_Tieu.Value = LocalCurrentRow["So_Nhom_Chi_Tieu"];
			txtVung_Khu_Vuc.Value = LocalCurrentRow["Vung_Khu_Vuc"];
			txtMa_Tinh_Phan_Nganh.Value = LocalCurrentRow["Ma_Tinh_Phan_Nganh"];
			cboMa_Ky_Hieu.SelectedIndex = (int)LocalCurrentRow["Ma_Ky_Hieu"];
			txtMa_Nhom.Value = (!string.IsNullOrEmpty(LocalCurrentRow["Ma_Nhom"].ToString()) && LocalCurrentRow["Ma_Nhom"].ToString() != "DBNull")
						 ? LocalCurrentRow["Ma_Nhom"]
						 : string.Empty;
			txtMa_Chi_Tieu.Value = (!string.IsNullOrEmpty(LocalCurrentRow["Ma_Chi_Tieu"].ToString()) && LocalCurrentRow["Ma_Chi_Tieu"].ToString() != "DBNull")
						 ? LocalCurrentRow["Ma_Chi_Tieu"]
						 : string.Empty;
			txtDien_Giai.Value = LocalCurrentRow["Dien_Giai"];
			txtSo_Nguoi.Value = (!string.IsNullOrEmpty(LocalCurrentRow["So_Nguoi"].ToString()) && LocalCurrentRow["So_Nguoi"].ToString() != "DBNull") 
							 ? LocalCurrentRow["So_Nguoi"] 
							 : string.Empty;
			txtNien_Do.Value = LocalCurrentRow["Nien_Do"];
			txtGia_Tri.Value = LocalCurrentRow["Gia_Tri"];
			chkComputeAutomatically.Checked = (bool)LocalCurrentRow["Compute_Automatically"];
			chkCommonData.Checked = (bool)LocalCurrentRow["Common_Data"];
			chkInvisible.Checked = (bool)LocalCurrentRow["Invisible"];
			base.OnShow();
		}

		protected override void OnAdd()
		{
			base.OnAdd();
		}

		//Chức năng lưu
		public override bool OnSave()
		{
			//Nếu là số 0 do đó bắt lỗi không cho lưu
			if (txtSo_Nhom_Chi_Tieu.NumericValue == 0)
			{
				MessageBox.Show(Program.ErrorGivenInfo, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			if (string.IsNullOrEmpty(txtMa_Nhom.Text))
			{
				MessageBox.Show(Program.ErrorGivenContentOfReport, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			if (txtNien_Do.Value.Equals(System.DBNull.Value) || txtGia_Tri.Value.Equals(System.DBNull.Value))
			{
				MessageBox.Show(Program.ErrorGivenBudget, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			//Nếu là thêm mới
			DataRow TempLocalCurrentRow;
			if (NewChecked)
			{
				TempLocalCurrentRow = LocalTable.NewRow();
				TempLocalCurrentRow.ItemArray = (object[])LocalCurrentRow.ItemArray.Clone();
			}
			else
			{
				TempLocalCurrentRow = LocalCurrentRow;
			}
			//gán lại giá trị mới
			TempLocalCurrentRow["So_Nhom_Chi_Tieu"] = txtSo_Nhom_Chi_Tieu.Value;
			TempLocalCurrentRow["Ma_Tinh_Phan_Nganh"] = txtMa_Tinh_Phan_Nganh.Value;
			TempLocalCurrentRow["Vung_Khu_Vuc"] = txtVung_Khu_Vuc.Value;
			TempLocalCurrentRow["Ma_Ky_Hieu"] = cboMa_Ky_Hieu.SelectedIndex;
			TempLocalCurrentRow["Ma_Nhom"] = txtMa_Nhom.Value;
			TempLocalCurrentRow["Ma_Chi_Tieu"] = txtMa_Chi_Tieu.Value;
			TempLocalCurrentRow["Dien_Giai"] = txtDien_Giai.Value;
			TempLocalCurrentRow["So_Nguoi"] = txtSo_Nguoi.Value;
			TempLocalCurrentRow["Nien_Do"] = txtNien_Do.Value;
			TempLocalCurrentRow["Gia_Tri"] = txtGia_Tri.Value;
			TempLocalCurrentRow["Compute_Automatically"] = chkComputeAutomatically.Checked;
			TempLocalCurrentRow["Common_Data"] = chkCommonData.Checked;
			TempLocalCurrentRow["Invisible"] = chkInvisible.Checked;
			//khai bao bien class 
			ReportDeclarationDataAccess objDeclarationData = new ReportDeclarationDataAccess();
			if (ShowMessage(TempLocalCurrentRow, objDeclarationData.KQT09Save(this.NewChecked, TempLocalCurrentRow)))
			{
				return false;
			}
			if (NewChecked)
			{
				LocalTable.Rows.Add(TempLocalCurrentRow);
			}
			LocalCurrentRow = TempLocalCurrentRow;
			LocalCurrentRow.AcceptChanges();
			txtSo_Nhom_Chi_Tieu.Focus();

			return base.OnSave();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Developer generated code - OK to modify
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT09Editor));
			this.lblSo_Nhom_Chi_Tieu = new LabelControl();
			this.txtSo_Nhom_Chi_Tieu = new TextNumeric();
			this.lblMa_Tinh_Phan_Nganh = new LabelControl();
			this.txtVung_Khu_Vuc = new TextControl();
			this.lblVung_Khu_Vuc = new LabelControl();
			this.txtMa_Tinh_Phan_Nganh = new TextControl();
			this.lblMa_Ky_Hieu = new LabelControl();
			this.cboMa_Ky_Hieu = new CBoxControl();
			this.lblMa_Nhom = new LabelControl();
			this.txtMa_Nhom = new TextControl();
			this.lblMa_Chi_Tieu = new LabelControl();
			this.txtMa_Chi_Tieu = new TextControl();
			this.lblDien_Giai = new LabelControl();
			this.txtDien_Giai = new TextControl();
			this.lblSo_Nguoi = new LabelControl();
			this.txtSo_Nguoi = new TextControl();
			this.lblNien_Do = new LabelControl();
			this.txtNien_Do = new TextNumeric();
			this.lblGia_Tri = new LabelControl();
			this.txtGia_Tri = new TextNumeric();
			this.chkComputeAutomatically = new ChkControl();
			this.chkCommonData = new ChkControl();
			this.chkInvisible = new ChkControl();
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.Enabled = false;
			this.txtMa_Loai3.Location = new System.Drawing.Point(379, 356);
			this.txtMa_Loai3.Size = new System.Drawing.Size(0, 20);
			this.txtMa_Loai3.Visible = false;
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.Enabled = false;
			this.txtMa_Loai2.Location = new System.Drawing.Point(251, 356);
			this.txtMa_Loai2.Size = new System.Drawing.Size(0, 20);
			this.txtMa_Loai2.Visible = false;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.Enabled = false;
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 356);
			this.txtMa_Loai1.Size = new System.Drawing.Size(0, 20);
			this.txtMa_Loai1.Visible = false;
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.Enabled = false;
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 359);
			this.lblPhan_Loai.Margin = new System.Windows.Forms.Padding(0);
			this.lblPhan_Loai.Size = new System.Drawing.Size(11, 14);
			this.lblPhan_Loai.Text = "";
			this.lblPhan_Loai.Visible = false;
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Verdana", 8.25F);
			// 
			// lblSo_Nhom_Chi_Tieu
			// 
			this.lblSo_Nhom_Chi_Tieu.AutoSize = true;
			this.lblSo_Nhom_Chi_Tieu.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblSo_Nhom_Chi_Tieu.Location = new System.Drawing.Point(12, 31);
			this.lblSo_Nhom_Chi_Tieu.Name = "lblSo_Nhom_Chi_TieucblSo_Nhom_Chi_TieuLsCode";
			this.lblSo_Nhom_Chi_Tieu.Size = new System.Drawing.Size(39, 14);
			this.lblSo_Nhom_Chi_Tieu.TabIndex = 40;
			this.lblSo_Nhom_Chi_Tieu.Text = "Nhóm: ";
			// 
			// txtSo_Nhom_Chi_Tieu
			// 
			this.txtSo_Nhom_Chi_Tieu.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtSo_Nhom_Chi_Tieu.Location = new System.Drawing.Point(123, 29);
			this.txtSo_Nhom_Chi_Tieu.Name = "txtSo_Nhom_Chi_TieutxxCode";
			this.txtSo_Nhom_Chi_Tieu.NumericValue = 0;
			this.txtSo_Nhom_Chi_Tieu.OldValue = null;
			this.txtSo_Nhom_Chi_Tieu.Size = new System.Drawing.Size(133, 20);
			this.txtSo_Nhom_Chi_Tieu.TabIndex = 41;
			this.txtSo_Nhom_Chi_Tieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSo_Nhom_Chi_Tieu.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.txtSo_Nhom_Chi_Tieu.Value = resources.GetObject("TextControl1.Value");
			// 
			// lblMa_Tinh_Phan_Nganh
			// 
			this.lblMa_Tinh_Phan_Nganh.AutoSize = true;
			this.lblMa_Tinh_Phan_Nganh.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblMa_Tinh_Phan_Nganh.Location = new System.Drawing.Point(340, 31);
			this.lblMa_Tinh_Phan_Nganh.Name = "lblMa_Tinh_Phan_Nganh";
			this.lblMa_Tinh_Phan_Nganh.Size = new System.Drawing.Size(48, 14);
			this.lblMa_Tinh_Phan_Nganh.TabIndex = 42;
			this.lblMa_Tinh_Phan_Nganh.Text = "Mã tỉnh:";
			// 
			// txtVung_Khu_Vuc
			// 
			this.txtVung_Khu_Vuc.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtVung_Khu_Vuc.Location = new System.Drawing.Point(396, 29);
			this.txtVung_Khu_Vuc.MaxLength = 32;
			this.txtVung_Khu_Vuc.Name = "lblVung_Khu_VuctxtVung_Khu_Vuc";
			this.txtVung_Khu_Vuc.OldValue = null;
			this.txtVung_Khu_Vuc.Size = new System.Drawing.Size(133, 20);
			this.txtVung_Khu_Vuc.TabIndex = 43;
			this.txtVung_Khu_Vuc.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtVung_Khu_Vuc.UserTrimMode = EZInstance.TextControlTrimMode.None;
			this.txtVung_Khu_Vuc.Value = resources.GetObject("txtVung_Khu_VuctxtVung_Khu_Vuc.Value");
			// 
			// lblVung_Khu_Vuc
			// 
			this.lblVung_Khu_Vuc.AutoSize = true;
			this.lblVung_Khu_Vuc.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblVung_Khu_Vuc.Location = new System.Drawing.Point(12, 53);
			this.lblVung_Khu_Vuc.Name = "lblVung_Khu_Vuc";
			this.lblVung_Khu_Vuc.Size = new System.Drawing.Size(36, 14);
			this.lblVung_Khu_Vuc.TabIndex = 44;
			this.lblVung_Khu_Vuc.Text = "Vùng:";
			// 
			// txtMa_Tinh_Phan_Nganh
			// 
			this.txtMa_Tinh_Phan_Nganh.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtMa_Tinh_Phan_Nganh.Location = new System.Drawing.Point(123, 50);
			this.txtMa_Tinh_Phan_Nganh.Name = "txtMa_Tinh_Phan_NganhZcodeNganh";
			this.txtMa_Tinh_Phan_Nganh.OldValue = null;
			this.txtMa_Tinh_Phan_Nganh.Size = new System.Drawing.Size(133, 20);
			this.txtMa_Tinh_Phan_Nganh.TabIndex = 45;
			this.txtMa_Tinh_Phan_Nganh.Value = resources.GetObject("txtMa_Tinh_Phan_NganhZcodeNganh.Value");
			// 
			// lblMa_Ky_Hieu
			// 
			this.lblMa_Ky_Hieu.AutoSize = true;
			this.lblMa_Ky_Hieu.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblMa_Ky_Hieu.Location = new System.Drawing.Point(324, 53);
			this.lblMa_Ky_Hieu.Name = "lblMa_Ky_HieuIblZcodeNganh";
			this.lblMa_Ky_Hieu.Size = new System.Drawing.Size(64, 14);
			this.lblMa_Ky_Hieu.TabIndex = 46;
			this.lblMa_Ky_Hieu.Text = "Ký hiệu:";
			// 
			// cboMa_Ky_Hieu
			// 
			this.cboMa_Ky_Hieu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMa_Ky_Hieu.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.cboMa_Ky_Hieu.FormattingEnabled = true;
			this.cboMa_Ky_Hieu.Items.AddRange(new object[] {
            "Không có ký hiệu",
            "Chữ in hoa",
            "Số La Mã",
            "Số Âp Rập"});
			this.cboMa_Ky_Hieu.Location = new System.Drawing.Point(396, 50);
			this.cboMa_Ky_Hieu.Name = "cblMa_Ky_HieuIblZcodeNganh";
			this.cboMa_Ky_Hieu.Size = new System.Drawing.Size(133, 22);
			this.cboMa_Ky_Hieu.TabIndex = 47;
			// 
			// lblMa_Nhom
			// 
			this.lblMa_Nhom.AutoSize = true;
			this.lblMa_Nhom.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblMa_Nhom.Location = new System.Drawing.Point(12, 75);
			this.lblMa_Nhom.Name = "lblMa_NhomIblTrinh_D";
			this.lblMa_Nhom.Size = new System.Drawing.Size(62, 14);
			this.lblMa_Nhom.TabIndex = 48;
			this.lblMa_Nhom.Text = "Mã nhóm: ";
			// 
			// txtMa_Nhom
			// 
			this.txtMa_Nhom.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtMa_Nhom.Location = new System.Drawing.Point(123, 72);
			this.txtMa_Nhom.Name = "txtMa_NhomZcodeChuyenMon";
			this.txtMa_Nhom.OldValue = null;
			this.txtMa_Nhom.Size = new System.Drawing.Size(406, 20);
			this.txtMa_Nhom.TabIndex = 49;
			this.txtMa_Nhom.Value = resources.GetObject("txtMa_NhomZcodeChuyenMon.Value");
			// 
			// lblMa_Chi_Tieu
			// 
			this.lblMa_Chi_Tieu.AutoSize = true;
			this.lblMa_Chi_Tieu.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblMa_Chi_Tieu.Location = new System.Drawing.Point(12, 97);
			this.lblMa_Chi_Tieu.Name = "lblMa_Chi_TieuBlTrinh_Do";
			this.lblMa_Chi_Tieu.Size = new System.Drawing.Size(110, 14);
			this.lblMa_Chi_Tieu.TabIndex = 50;
			this.lblMa_Chi_Tieu.Text = "Mã chỉ tiêu: ";
			// 
			// txtMa_Chi_Tieu
			// 
			this.txtMa_Chi_Tieu.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtMa_Chi_Tieu.Location = new System.Drawing.Point(123, 94);
			this.txtMa_Chi_Tieu.Name = "txtMa_Chi_TieutxtCode";
			this.txtMa_Chi_Tieu.OldValue = null;
			this.txtMa_Chi_Tieu.Size = new System.Drawing.Size(406, 20);
			this.txtMa_Chi_Tieu.TabIndex = 51;
			this.txtMa_Chi_Tieu.Value = resources.GetObject("txtMa_Chi_TieutxtCode.Value");
			// 
			// lblDien_Giai
			// 
			this.lblDien_Giai.AutoSize = true;
			this.lblDien_Giai.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblDien_Giai.Location = new System.Drawing.Point(12, 119);
			this.lblDien_Giai.Name = "lblDien_GiaiBlAddress";
			this.lblDien_Giai.Size = new System.Drawing.Size(57, 14);
			this.lblDien_Giai.TabIndex = 52;
			this.lblDien_Giai.Text = "Nội dung: ";
			// 
			// txtDien_Giai
			// 
			this.txtDien_Giai.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtDien_Giai.Location = new System.Drawing.Point(123, 116);
			this.txtDien_Giai.Name = "txtDien_GiaitbIName";
			this.txtDien_Giai.OldValue = null;
			this.txtDien_Giai.Size = new System.Drawing.Size(406, 20);
			this.txtDien_Giai.TabIndex = 53;
			this.txtDien_Giai.Value = resources.GetObject("txtDien_GiaitbIName.Value");
			// 
			// lblSo_Nguoi
			// 
			this.lblSo_Nguoi.AutoSize = true;
			this.lblSo_Nguoi.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblSo_Nguoi.Location = new System.Drawing.Point(12, 146);
			this.lblSo_Nguoi.Name = "lblSo_NguoiPhoneLsName";
			this.lblSo_Nguoi.Size = new System.Drawing.Size(49, 14);
			this.lblSo_Nguoi.TabIndex = 54;
			this.lblSo_Nguoi.Text = "Số lao động:";
			// 
			// txtSo_Nguoi
			// 
			this.txtSo_Nguoi.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtSo_Nguoi.Location = new System.Drawing.Point(123, 146);
			this.txtSo_Nguoi.Multiline = true;
			this.txtSo_Nguoi.Name = "txtSo_NguoiPhonePhone";
			this.txtSo_Nguoi.OldValue = null;
			this.txtSo_Nguoi.Size = new System.Drawing.Size(406, 100);
			this.txtSo_Nguoi.TabIndex = 55;
			this.txtSo_Nguoi.Value = resources.GetObject("txtSo_NguoiPhonePhone.Value");
			// 
			// lblNien_Do
			// 
			this.lblNien_Do.AutoSize = true;
			this.lblNien_Do.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblNien_Do.Location = new System.Drawing.Point(12, 259);
			this.lblNien_Do.Name = "lblNien_Do";
			this.lblNien_Do.Size = new System.Drawing.Size(63, 14);
			this.lblNien_Do.TabIndex = 56;
			this.lblNien_Do.Text = "Niên độ:";
			// 
			// txtNien_Do
			// 
			this.txtNien_Do.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtNien_Do.Location = new System.Drawing.Point(123, 256);
			this.txtNien_Do.Name = "txtNien_Dotxt";
			this.txtNien_Do.NumericValue = 0;
			this.txtNien_Do.OldValue = null;
			this.txtNien_Do.Size = new System.Drawing.Size(133, 20);
			this.txtNien_Do.TabIndex = 57;
			this.txtNien_Do.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNien_Do.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.txtNien_Do.Value = resources.GetObject("txtNien_Dotxt.Value");
			// 
			// lblGia_Tri
			// 
			this.lblGia_Tri.AutoSize = true;
			this.lblGia_Tri.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblGia_Tri.Location = new System.Drawing.Point(324, 259);
			this.lblGia_Tri.Name = "lblGia_TriBlScore";
			this.lblGia_Tri.Size = new System.Drawing.Size(55, 14);
			this.lblGia_Tri.TabIndex = 58;
			this.lblGia_Tri.Text = "Giá trị: ";
			// 
			// txtGia_Tri
			// 
			this.txtGia_Tri.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtGia_Tri.Location = new System.Drawing.Point(396, 256);
			this.txtGia_Tri.Name = "txtGia_TritbMarks";
			this.txtGia_Tri.NumericValue = 0;
			this.txtGia_Tri.OldValue = null;
			this.txtGia_Tri.Size = new System.Drawing.Size(133, 20);
			this.txtGia_Tri.TabIndex = 59;
			this.txtGia_Tri.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGia_Tri.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.txtGia_Tri.Value = resources.GetObject("txtGia_TritbMarks.Value");
			// 
			// chkComputeAutomatically
			// 
			this.chkComputeAutomatically.AutoSize = true;
			this.chkComputeAutomatically.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.chkComputeAutomatically.Location = new System.Drawing.Point(123, 290);
			this.chkComputeAutomatically.Name = "chkComputeAutomatically";
			this.chkComputeAutomatically.Size = new System.Drawing.Size(34, 18);
			this.chkComputeAutomatically.TabIndex = 60;
			this.chkComputeAutomatically.Text = "Tự tính";
			this.chkComputeAutomatically.UseVisualStyleBackColor = true;
			// 
			// chkCommonData
			// 
			this.chkCommonData.AutoSize = true;
			this.chkCommonData.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.chkCommonData.Location = new System.Drawing.Point(123, 314);
			this.chkCommonData.Name = "chkCommonData";
			this.chkCommonData.Size = new System.Drawing.Size(57, 18);
			this.chkCommonData.TabIndex = 61;
			this.chkCommonData.Text = "Tổng hợp";
			this.chkCommonData.UseVisualStyleBackColor = true;
			// 
			// chkInvisible
			// 
			this.chkInvisible.AutoSize = true;
			this.chkInvisible.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.chkInvisible.Location = new System.Drawing.Point(123, 338);
			this.chkInvisible.Name = "chkInvisible";
			this.chkInvisible.Size = new System.Drawing.Size(75, 18);
			this.chkInvisible.TabIndex = 62;
			this.chkInvisible.Text = "Không hiện";
			this.chkInvisible.UseVisualStyleBackColor = true;
			// 
			// FormKQT09Editor
			// 
			this.AddTitleText = "Thêm";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(546, 390);
			this.Controls.Add(this.chkCommonData);
			this.Controls.Add(this.chkComputeAutomatically);
			this.Controls.Add(this.lblGia_Tri);
			this.Controls.Add(this.txtNien_Do);
			this.Controls.Add(this.lblNien_Do);
			this.Controls.Add(this.chkInvisible);
			this.Controls.Add(this.txtSo_Nguoi);
			this.Controls.Add(this.txtDien_Giai);
			this.Controls.Add(this.txtGia_Tri);
			this.Controls.Add(this.lblDien_Giai);
			this.Controls.Add(this.txtMa_Chi_Tieu);
			this.Controls.Add(this.lblMa_Chi_Tieu);
			this.Controls.Add(this.lblMa_Nhom);
			this.Controls.Add(this.lblSo_Nguoi);
			this.Controls.Add(this.cboMa_Ky_Hieu);
			this.Controls.Add(this.lblVung_Khu_Vuc);
			this.Controls.Add(this.txtVung_Khu_Vuc);
			this.Controls.Add(this.lblMa_Tinh_Phan_Nganh);
			this.Controls.Add(this.txtMa_Nhom);
			this.Controls.Add(this.txtSo_Nhom_Chi_Tieu);
			this.Controls.Add(this.lblSo_Nhom_Chi_Tieu);
			this.Controls.Add(this.lblMa_Ky_Hieu);
			this.Controls.Add(this.txtMa_Tinh_Phan_Nganh);
			this.EditTitleText = "Sửa";
			this.Name = "FormKQT09Editor";
			this.Text = "Thêm";
			this.Controls.SetChildIndex(this.txtMa_Tinh_Phan_Nganh, 0);
			this.Controls.SetChildIndex(this.lblMa_Ky_Hieu, 0);
			this.Controls.SetChildIndex(this.lblSo_Nhom_Chi_Tieu, 0);
			this.Controls.SetChildIndex(this.txtSo_Nhom_Chi_Tieu, 0);
			this.Controls.SetChildIndex(this.txtMa_Nhom, 0);
			this.Controls.SetChildIndex(this.lblMa_Tinh_Phan_Nganh, 0);
			this.Controls.SetChildIndex(this.txtVung_Khu_Vuc, 0);
			this.Controls.SetChildIndex(this.lblVung_Khu_Vuc, 0);
			this.Controls.SetChildIndex(this.cboMa_Ky_Hieu, 0);
			this.Controls.SetChildIndex(this.lblSo_Nguoi, 0);
			this.Controls.SetChildIndex(this.lblMa_Nhom, 0);
			this.Controls.SetChildIndex(this.lblMa_Chi_Tieu, 0);
			this.Controls.SetChildIndex(this.txtMa_Chi_Tieu, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai, 0);
			this.Controls.SetChildIndex(this.txtGia_Tri, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai, 0);
			this.Controls.SetChildIndex(this.txtSo_Nguoi, 0);
			this.Controls.SetChildIndex(this.chkInvisible, 0);
			this.Controls.SetChildIndex(this.lblNien_Do, 0);
			this.Controls.SetChildIndex(this.txtNien_Do, 0);
			this.Controls.SetChildIndex(this.lblGia_Tri, 0);
			this.Controls.SetChildIndex(this.chkComputeAutomatically, 0);
			this.Controls.SetChildIndex(this.chkCommonData, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}		
		#endregion
		#endregion
	}
}
