/*
 * Edits one record of a list table: OnShow copies columns of LocalCurrentRow into the input
 * controls and loads the stored photo, OnReset proposes a fresh code for a new record, and OnSave
 * validates three required fields, writes every control back into a new or existing DataRow and
 * saves it through DmNvDataAccess. Double-clicking the photo opens a file picker, and the chosen
 * path and a flag wait in two fields until OnSave stores the image. OnShow and OnSave use the same
 * column-to-control pairs, so the two lists must be changed together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Properties;
using NorvaVel;
namespace RALNOBEX.Lists
{
	/// <summary>
	/// Derives from FormListEditor, which supplies LocalCurrentRow, LocalTable, NewChecked,
	/// LocalFormLister and the txtMa_Loai1..3 lookups that InitializeComponent positions.
	/// </summary>
	public class FormDmNvEditor : RALNOBEX.Controls.FormListEditor
	{
		/// <summary>
		/// InitializeComponent never assigns this container, so the null check in Dispose is what
		/// keeps disposal from failing.
		/// </summary>
		private IContainer components;

		private RALNOBEX.Controls.TextControl txtMa;

		private RALNOBEX.Controls.LabelControl lblMa;

		private RALNOBEX.Controls.TextControl txtTen;

		private RALNOBEX.Controls.LabelControl lblTen;

		private Panel pnlHinh;

		private PictureBox picHinh;

		private RALNOBEX.Controls.TextControl txtCMND;

		private RALNOBEX.Controls.LabelControl lblCMND;

		private RALNOBEX.Controls.TextControl txtEmail;

		private RALNOBEX.Controls.LabelControl lblEmail;

		private RALNOBEX.Controls.LabelControl lblMa_Bp;

		private RALNOBEX.Controls.TextControl txtMa_Bp;

		private RALNOBEX.Controls.LabelControl lblMa_Bp_So_Cap;

		private RALNOBEX.Controls.TextSearch txtMa_Bp_So_Cap;

		private RALNOBEX.Controls.TextControl txtTen_Bp_So_Cap;

		private RALNOBEX.Controls.TextControl txtDt1;

		private RALNOBEX.Controls.LabelControl lblDt1;

		private RALNOBEX.Controls.TextDate txtNgay_Sinh;

		private RALNOBEX.Controls.LabelControl lblNga_Sinh;

		private RALNOBEX.Controls.TextControl txtMau;

		private RALNOBEX.Controls.LabelControl lblMau;

		private RALNOBEX.Controls.TextOption txtGioi_Tinh;

		private RALNOBEX.Controls.LabelControl lblGioi_Tinh;

		private RALNOBEX.Controls.LabelControl lblDt2;

		private RALNOBEX.Controls.LabelControl lblDia_Chi;

		private RALNOBEX.Controls.LabelControl lblMa_Cv;

		private RALNOBEX.Controls.TextControl txtMa_Cv;

		private RALNOBEX.Controls.TextControl txtTen_Cv;

		private RALNOBEX.Controls.LabelControl lblTen_Cv;

		private RALNOBEX.Controls.TextControl txtMa_Ck;

		private RALNOBEX.Controls.LabelControl lblMa_Ck;

		private RALNOBEX.Controls.TextControl txtDt2;

		private RALNOBEX.Controls.LabelControl lblFax;

		private RALNOBEX.Controls.TextControl txtFax;

		private RALNOBEX.Controls.LabelControl lblDt3;

		private RALNOBEX.Controls.TextControl txtDt3;

		private RALNOBEX.Controls.TextDate txtNgay_Hop_Tac;

		private RALNOBEX.Controls.LabelControl lblNgay_Hop_Tac;

		private RALNOBEX.Controls.LabelControl lblMa_Ck3;

		private RALNOBEX.Controls.LabelControl lblFax3;

		private RALNOBEX.Controls.TextControl txtDt5;

		private RALNOBEX.Controls.TextDate txtNgay2;

		private RALNOBEX.Controls.TextControl txtMa_So_Thue;

		private RALNOBEX.Controls.LabelControl lblMa_So_Thue;

		private RALNOBEX.Controls.TextNumeric txtGioi_Han_No;

		private RALNOBEX.Controls.LabelControl lblTk_Cong_No;

		private RALNOBEX.Controls.LabelControl lblGioi_Han_No;

		private RALNOBEX.Controls.TextNumeric txtNo_Dau_Ky;

		private RALNOBEX.Controls.LabelControl lblNo_Dau_Ky;

		private RALNOBEX.Controls.TextControl txtTk_No_Dau_Ky;

		private RALNOBEX.Controls.TextControl txtTk_Cong_No;

		private RALNOBEX.Controls.LabelControl lblNote;

		private RALNOBEX.Controls.LabelControl lblNgay_No_Dau_Ky;

		private RALNOBEX.Controls.LabelControl lblChiet_Khau;

		private RALNOBEX.Controls.TextControl txtNote;

		private RALNOBEX.Controls.TextControl txtTk_No;

		private RALNOBEX.Controls.LabelControl lblNgay;

		private RALNOBEX.Controls.TextDate txtNgay;

		private RALNOBEX.Controls.LabelControl lblMa_Ck2;

		private RALNOBEX.Controls.LabelControl lblFax2;

		private RALNOBEX.Controls.TextControl txtDt4;

		private RALNOBEX.Controls.TextDate txtNgay_No_Dau_Ky;

		/// <summary>
		/// Path picked in _SelectPicture; it is empty when the dialog was cancelled, and OnSave
		/// passes it on when storing the photo.
		/// </summary>
		private string _strFilePath;

		/// <summary>
		/// Set by each double-click on the photo and cleared after a successful save; OnSave writes
		/// the picture only while it is true.
		/// </summary>
		private bool _IsSetPicture;

		public FormDmNvEditor()
		{
			this.InitializeComponent();
			// These are assigned after InitializeComponent so the localized titles replace the
			// literal titles set inside it.
			this.AddTitleText = EZInstance.GetTextString(2165);
			this.EditTitleText = EZInstance.GetTextString(2166);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The department code box searches table DmDt, filtered to SO_BP or
		/// 1_BP rows, and shows the matching Ten_Bp in the disabled txtTen_Bp_So_Cap. Each added
		/// control is then moved to child index 0 so it sits in front of the inherited controls.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormDmNvEditor));
			this.txtMa = new RALNOBEX.Controls.TextControl();
			this.lblMa = new RALNOBEX.Controls.LabelControl();
			this.txtTen = new RALNOBEX.Controls.TextControl();
			this.lblTen = new RALNOBEX.Controls.LabelControl();
			this.pnlHinh = new Panel();
			this.picHinh = new PictureBox();
			this.txtCMND = new RALNOBEX.Controls.TextControl();
			this.lblCMND = new RALNOBEX.Controls.LabelControl();
			this.txtEmail = new RALNOBEX.Controls.TextControl();
			this.lblEmail = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Bp = new RALNOBEX.Controls.TextControl();
			this.lblMa_Bp_So_Cap = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Bp_So_Cap = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Bp_So_Cap = new RALNOBEX.Controls.TextControl();
			this.txtDt1 = new RALNOBEX.Controls.TextControl();
			this.lblDt1 = new RALNOBEX.Controls.LabelControl();
			this.txtNgay_Sinh = new RALNOBEX.Controls.TextDate();
			this.lblNga_Sinh = new RALNOBEX.Controls.LabelControl();
			this.txtMau = new RALNOBEX.Controls.TextControl();
			this.lblMau = new RALNOBEX.Controls.LabelControl();
			this.txtGioi_Tinh = new RALNOBEX.Controls.TextOption();
			this.lblGioi_Tinh = new RALNOBEX.Controls.LabelControl();
			this.lblDt2 = new RALNOBEX.Controls.LabelControl();
			this.lblDia_Chi = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Cv = new RALNOBEX.Controls.TextControl();
			this.lblMa_Cv = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Cv = new RALNOBEX.Controls.TextControl();
			this.lblTen_Cv = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Ck = new RALNOBEX.Controls.TextControl();
			this.lblMa_Ck = new RALNOBEX.Controls.LabelControl();
			this.lblFax = new RALNOBEX.Controls.LabelControl();
			this.txtDt2 = new RALNOBEX.Controls.TextControl();
			this.lblDt3 = new RALNOBEX.Controls.LabelControl();
			this.txtNgay_Hop_Tac = new RALNOBEX.Controls.TextDate();
			this.txtFax = new RALNOBEX.Controls.TextControl();
			this.lblNgay_Hop_Tac = new RALNOBEX.Controls.LabelControl();
			this.txtDt3 = new RALNOBEX.Controls.TextControl();
			this.lblMa_Ck3 = new RALNOBEX.Controls.LabelControl();
			this.lblFax3 = new RALNOBEX.Controls.LabelControl();
			this.txtDt5 = new RALNOBEX.Controls.TextControl();
			this.lblMa_So_Thue = new RALNOBEX.Controls.LabelControl();
			this.txtNgay2 = new RALNOBEX.Controls.TextDate();
			this.txtMa_So_Thue = new RALNOBEX.Controls.TextControl();
			this.txtGioi_Han_No = new RALNOBEX.Controls.TextNumeric();
			this.lblTk_Cong_No = new RALNOBEX.Controls.LabelControl();
			this.lblGioi_Han_No = new RALNOBEX.Controls.LabelControl();
			this.txtNo_Dau_Ky = new RALNOBEX.Controls.TextNumeric();
			this.lblNo_Dau_Ky = new RALNOBEX.Controls.LabelControl();
			this.txtTk_No_Dau_Ky = new RALNOBEX.Controls.TextControl();
			this.txtTk_Cong_No = new RALNOBEX.Controls.TextControl();
			this.lblNote = new RALNOBEX.Controls.LabelControl();
			this.txtNote = new RALNOBEX.Controls.TextControl();
			this.lblChiet_Khau = new RALNOBEX.Controls.LabelControl();
			this.lblNgay_No_Dau_Ky = new RALNOBEX.Controls.LabelControl();
			this.txtTk_No = new RALNOBEX.Controls.TextControl();
			this.lblNgay = new RALNOBEX.Controls.LabelControl();
			this.txtNgay = new RALNOBEX.Controls.TextDate();
			this.lblMa_Ck2 = new RALNOBEX.Controls.LabelControl();
			this.lblFax2 = new RALNOBEX.Controls.LabelControl();
			this.txtDt4 = new RALNOBEX.Controls.TextControl();
			this.txtNgay_No_Dau_Ky = new RALNOBEX.Controls.TextDate();
			this.pnlHinh.SuspendLayout();
			((ISupportInitialize)this.picHinh).BeginInit();
			base.SuspendLayout();
			this.txtMa_Loai3.FirstFilter = "[Loai] = 'SO_NV'";
			this.txtMa_Loai3.Location = new System.Drawing.Point(501, 515);
			this.txtMa_Loai3.Size = new System.Drawing.Size(187, 20);
			this.txtMa_Loai3.TabIndex = 63;
			this.txtMa_Loai2.FirstFilter = "[Loai] = 'SO_NV'";
			this.txtMa_Loai2.Location = new System.Drawing.Point(312, 515);
			this.txtMa_Loai2.Size = new System.Drawing.Size(187, 20);
			this.txtMa_Loai2.TabIndex = 62;
			this.txtMa_Loai1.FirstFilter = "[Loai] = 'SO_NV'";
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 515);
			this.txtMa_Loai1.Size = new System.Drawing.Size(187, 20);
			this.txtMa_Loai1.TabIndex = 61;
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 511);
			this.lblPhan_Loai.TabIndex = 60;
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtMa.CharacterCasing = CharacterCasing.Upper;
			this.txtMa.CheckTextSearched = false;
			this.txtMa.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtMa.Location = new System.Drawing.Point(123, 35);
			this.txtMa.MaxLength = 32;
			this.txtMa.Name = "txtMa";
			this.txtMa.OldValue = null;
			this.txtMa.Size = new System.Drawing.Size(120, 20);
			this.txtMa.TabIndex = 1;
			this.txtMa.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa.Value = componentResourceManager.GetObject("txtMa.Value");
			this.lblMa.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblMa.Location = new System.Drawing.Point(12, 31);
			this.lblMa.Name = "lblMa";
			this.lblMa.Size = new System.Drawing.Size(108, 28);
			this.lblMa.TabIndex = 0;
			this.lblMa.Text = "Mã nhân viên";
			this.lblMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa.TextStringID = 2167;
			this.txtTen.CheckTextSearched = false;
			this.txtTen.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTen.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtTen.Location = new System.Drawing.Point(123, 67);
			this.txtTen.MaxLength = 128;
			this.txtTen.Name = "txtTen";
			this.txtTen.OldValue = null;
			this.txtTen.Size = new System.Drawing.Size(354, 20);
			this.txtTen.TabIndex = 5;
			this.txtTen.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTen.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTen.Value = componentResourceManager.GetObject("txtTen.Value");
			this.lblTen.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblTen.Location = new System.Drawing.Point(12, 63);
			this.lblTen.Name = "lblTen";
			this.lblTen.Size = new System.Drawing.Size(108, 28);
			this.lblTen.TabIndex = 4;
			this.lblTen.Text = "Họ và tên";
			this.lblTen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTen.TextStringID = 2169;
			this.pnlHinh.BackColor = System.Drawing.SystemColors.Desktop;
			this.pnlHinh.BorderStyle = BorderStyle.Fixed3D;
			this.pnlHinh.Controls.Add(this.picHinh);
			this.pnlHinh.Location = new System.Drawing.Point(486, 28);
			this.pnlHinh.Name = "pnlHinh";
			this.pnlHinh.Size = new System.Drawing.Size(202, 187);
			this.pnlHinh.TabIndex = 12;
			this.picHinh.BackgroundImage = (System.Drawing.Image)Resources.nguoi;
			this.picHinh.BackgroundImageLayout = ImageLayout.Stretch;
			this.picHinh.Location = new System.Drawing.Point(2, 2);
			this.picHinh.Name = "picHinh";
			this.picHinh.Size = new System.Drawing.Size(193, 178);
			this.picHinh.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picHinh.TabIndex = 0;
			this.picHinh.TabStop = false;
			this.picHinh.DoubleClick += new System.EventHandler(this._SelectPicture);
			this.txtCMND.CheckTextSearched = false;
			this.txtCMND.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtCMND.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtCMND.Location = new System.Drawing.Point(123, 99);
			this.txtCMND.MaxLength = 128;
			this.txtCMND.Name = "txtCMND";
			this.txtCMND.OldValue = null;
			this.txtCMND.Size = new System.Drawing.Size(354, 20);
			this.txtCMND.TabIndex = 7;
			this.txtCMND.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtCMND.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtCMND.Value = componentResourceManager.GetObject("txtCMND.Value");
			this.lblCMND.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblCMND.Location = new System.Drawing.Point(12, 95);
			this.lblCMND.Name = "lblCMND";
			this.lblCMND.Size = new System.Drawing.Size(108, 28);
			this.lblCMND.TabIndex = 6;
			this.lblCMND.Text = "CMND";
			this.lblCMND.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCMND.TextStringID = 327;
			this.txtEmail.CheckTextSearched = false;
			this.txtEmail.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtEmail.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtEmail.Location = new System.Drawing.Point(123, 131);
			this.txtEmail.MaxLength = 32;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.OldValue = null;
			this.txtEmail.Size = new System.Drawing.Size(120, 20);
			this.txtEmail.TabIndex = 9;
			this.txtEmail.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtEmail.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtEmail.Value = componentResourceManager.GetObject("txtEmail.Value");
			this.lblEmail.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblEmail.Location = new System.Drawing.Point(12, 127);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(108, 28);
			this.lblEmail.TabIndex = 8;
			this.lblEmail.Text = "E-mail";
			this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmail.TextStringID = 1031;
			this.lblMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblMa_Bp.Location = new System.Drawing.Point(380, 479);
			this.lblMa_Bp.Name = "lblMa_Bp";
			this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Bp.TabIndex = 58;
			this.lblMa_Bp.Text = "Tên bộ phận";
			this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMa_Bp.TextStringID = 329;
			this.txtMa_Bp.CheckTextSearched = false;
			this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtMa_Bp.Location = new System.Drawing.Point(484, 483);
			this.txtMa_Bp.MaxLength = 128;
			this.txtMa_Bp.Name = "txtMa_Bp";
			this.txtMa_Bp.OldValue = null;
			this.txtMa_Bp.Size = new System.Drawing.Size(204, 20);
			this.txtMa_Bp.TabIndex = 59;
			this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Bp.Value = componentResourceManager.GetObject("txtMa_Bp.Value");
			this.lblMa_Bp_So_Cap.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblMa_Bp_So_Cap.Location = new System.Drawing.Point(12, 447);
			this.lblMa_Bp_So_Cap.Name = "lblMa_Bp_So_Cap";
			this.lblMa_Bp_So_Cap.Size = new System.Drawing.Size(108, 28);
			this.lblMa_Bp_So_Cap.TabIndex = 53;
			this.lblMa_Bp_So_Cap.Text = "Mã bộ phận";
			this.lblMa_Bp_So_Cap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Bp_So_Cap.TextStringID = 323;
			this.txtMa_Bp_So_Cap.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Bp_So_Cap.CheckTextSearched = false;
			this.txtMa_Bp_So_Cap.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Bp_So_Cap.FieldDisplay = "Ten_Bp";
			this.txtMa_Bp_So_Cap.FieldName = string.Empty;
			this.txtMa_Bp_So_Cap.FirstFilter = "([Loai]='SO_BP' OR [Loai]='1_BP')";
			this.txtMa_Bp_So_Cap.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtMa_Bp_So_Cap.Location = new System.Drawing.Point(123, 451);
			this.txtMa_Bp_So_Cap.MaxLength = 32;
			this.txtMa_Bp_So_Cap.Name = "txtMa_Bp_So_Cap";
			this.txtMa_Bp_So_Cap.OldValue = null;
			this.txtMa_Bp_So_Cap.Size = new System.Drawing.Size(120, 20);
			this.txtMa_Bp_So_Cap.TabIndex = 54;
			this.txtMa_Bp_So_Cap.TableName = "DmDt";
			this.txtMa_Bp_So_Cap.TextDisplay = this.txtTen_Bp_So_Cap;
			this.txtMa_Bp_So_Cap.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Bp_So_Cap.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Bp_So_Cap.Value = componentResourceManager.GetObject("txtMa_Bp_So_Cap.Value");
			this.txtTen_Bp_So_Cap.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Bp_So_Cap.BorderStyle = BorderStyle.None;
			this.txtTen_Bp_So_Cap.CheckTextSearched = false;
			this.txtTen_Bp_So_Cap.Enabled = false;
			this.txtTen_Bp_So_Cap.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtTen_Bp_So_Cap.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Bp_So_Cap.Location = new System.Drawing.Point(249, 455);
			this.txtTen_Bp_So_Cap.Name = "txtTen_Bp_So_Cap";
			this.txtTen_Bp_So_Cap.OldValue = null;
			this.txtTen_Bp_So_Cap.Size = new System.Drawing.Size(439, 13);
			this.txtTen_Bp_So_Cap.TabIndex = 55;
			this.txtTen_Bp_So_Cap.Value = componentResourceManager.GetObject("txtTen_Bp_So_Cap.Value");
			this.txtDt1.CheckTextSearched = false;
			this.txtDt1.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtDt1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtDt1.Location = new System.Drawing.Point(357, 131);
			this.txtDt1.MaxLength = 32;
			this.txtDt1.Name = "txtDt1";
			this.txtDt1.OldValue = null;
			this.txtDt1.Size = new System.Drawing.Size(120, 20);
			this.txtDt1.TabIndex = 11;
			this.txtDt1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtDt1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtDt1.Value = componentResourceManager.GetObject("txtDt1.Value");
			this.lblDt1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblDt1.Location = new System.Drawing.Point(251, 127);
			this.lblDt1.Name = "lblDt1";
			this.lblDt1.Size = new System.Drawing.Size(100, 28);
			this.lblDt1.TabIndex = 10;
			this.lblDt1.Text = "Điện thoại 1";
			this.lblDt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDt1.TextStringID = 2181;
			this.txtNgay_Sinh.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtNgay_Sinh.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtNgay_Sinh.Location = new System.Drawing.Point(415, 195);
			this.txtNgay_Sinh.Mask = "00/00/0000";
			this.txtNgay_Sinh.Name = "txtNgay_Sinh";
			this.txtNgay_Sinh.OldValue = null;
			this.txtNgay_Sinh.Size = new System.Drawing.Size(62, 20);
			this.txtNgay_Sinh.TabIndex = 18;
			this.txtNgay_Sinh.Value = componentResourceManager.GetObject("txtNgay_Sinh.Value");
			this.lblNga_Sinh.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblNga_Sinh.Location = new System.Drawing.Point(309, 191);
			this.lblNga_Sinh.Name = "lblNga_Sinh";
			this.lblNga_Sinh.Size = new System.Drawing.Size(100, 28);
			this.lblNga_Sinh.TabIndex = 17;
			this.lblNga_Sinh.Text = "Ngày sinh";
			this.lblNga_Sinh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNga_Sinh.TextStringID = 2100;
			this.txtMau.CheckTextSearched = false;
			this.txtMau.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMau.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtMau.Location = new System.Drawing.Point(123, 163);
			this.txtMau.MaxLength = 128;
			this.txtMau.Name = "txtMau";
			this.txtMau.OldValue = null;
			this.txtMau.Size = new System.Drawing.Size(354, 20);
			this.txtMau.TabIndex = 13;
			this.txtMau.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtMau.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMau.Value = componentResourceManager.GetObject("txtMau.Value");
			this.lblMau.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblMau.Location = new System.Drawing.Point(12, 159);
			this.lblMau.Name = "lblMau";
			this.lblMau.Size = new System.Drawing.Size(108, 28);
			this.lblMau.TabIndex = 12;
			this.lblMau.Text = "Mã số NV";
			this.lblMau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMau.TextStringID = 2170;
			this.txtGioi_Tinh.CheckTextSearched = false;
			this.txtGioi_Tinh.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtGioi_Tinh.InputMask = "LA";
			this.txtGioi_Tinh.Location = new System.Drawing.Point(123, 195);
			this.txtGioi_Tinh.Name = "txtGioi_Tinh";
			this.txtGioi_Tinh.OldValue = null;
			this.txtGioi_Tinh.Size = new System.Drawing.Size(22, 20);
			this.txtGioi_Tinh.TabIndex = 15;
			this.txtGioi_Tinh.Text = "0";
			this.txtGioi_Tinh.TextAlign = HorizontalAlignment.Center;
			this.txtGioi_Tinh.Value = "0";
			this.lblGioi_Tinh.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblGioi_Tinh.Location = new System.Drawing.Point(12, 191);
			this.lblGioi_Tinh.Name = "lblGioi_Tinh";
			this.lblGioi_Tinh.Size = new System.Drawing.Size(108, 28);
			this.lblGioi_Tinh.TabIndex = 14;
			this.lblGioi_Tinh.Text = "Giới tính";
			this.lblGioi_Tinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGioi_Tinh.TextStringID = 2118;
			this.lblDt2.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblDt2.ForeColor = System.Drawing.Color.Blue;
			this.lblDt2.Location = new System.Drawing.Point(151, 191);
			this.lblDt2.Name = "lblDt2";
			this.lblDt2.Size = new System.Drawing.Size(200, 28);
			this.lblDt2.TabIndex = 16;
			this.lblDt2.Text = "2: Nữ   *Mặc định: 1: Nam";
			this.lblDt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDt2.TextStringID = 2171;
			this.lblDia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblDia_Chi.Location = new System.Drawing.Point(251, 223);
			this.lblDia_Chi.Name = "lblDia_Chi";
			this.lblDia_Chi.Size = new System.Drawing.Size(100, 28);
			this.lblDia_Chi.TabIndex = 21;
			this.lblDia_Chi.Text = "Địa chỉ LH";
			this.lblDia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDia_Chi.TextStringID = 2173;
			this.txtMa_Cv.CheckTextSearched = false;
			this.txtMa_Cv.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Cv.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtMa_Cv.Location = new System.Drawing.Point(357, 227);
			this.txtMa_Cv.MaxLength = 32;
			this.txtMa_Cv.Name = "txtMa_Cv";
			this.txtMa_Cv.OldValue = null;
			this.txtMa_Cv.Size = new System.Drawing.Size(120, 20);
			this.txtMa_Cv.TabIndex = 22;
			this.txtMa_Cv.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Cv.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Cv.Value = componentResourceManager.GetObject("txtMa_Cv.Value");
			this.lblMa_Cv.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblMa_Cv.Location = new System.Drawing.Point(12, 223);
			this.lblMa_Cv.Name = "lblMa_Cv";
			this.lblMa_Cv.Size = new System.Drawing.Size(108, 28);
			this.lblMa_Cv.TabIndex = 19;
			this.lblMa_Cv.Text = "Mã chức vụ";
			this.lblMa_Cv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Cv.TextStringID = 2172;
			this.txtTen_Cv.CheckTextSearched = false;
			this.txtTen_Cv.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTen_Cv.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtTen_Cv.Location = new System.Drawing.Point(123, 227);
			this.txtTen_Cv.MaxLength = 32;
			this.txtTen_Cv.Name = "txtTen_Cv";
			this.txtTen_Cv.OldValue = null;
			this.txtTen_Cv.Size = new System.Drawing.Size(120, 20);
			this.txtTen_Cv.TabIndex = 20;
			this.txtTen_Cv.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtTen_Cv.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTen_Cv.Value = componentResourceManager.GetObject("txtTen_Cv.Value");
			this.lblTen_Cv.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblTen_Cv.Location = new System.Drawing.Point(483, 223);
			this.lblTen_Cv.Name = "lblTen_Cv";
			this.lblTen_Cv.Size = new System.Drawing.Size(79, 28);
			this.lblTen_Cv.TabIndex = 23;
			this.lblTen_Cv.Text = "Tên chức vụ";
			this.lblTen_Cv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTen_Cv.TextStringID = 2174;
			this.txtMa_Ck.CheckTextSearched = false;
			this.txtMa_Ck.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Ck.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtMa_Ck.Location = new System.Drawing.Point(568, 227);
			this.txtMa_Ck.MaxLength = 32;
			this.txtMa_Ck.Name = "txtMa_Ck";
			this.txtMa_Ck.OldValue = null;
			this.txtMa_Ck.Size = new System.Drawing.Size(120, 20);
			this.txtMa_Ck.TabIndex = 24;
			this.txtMa_Ck.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Ck.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Ck.Value = componentResourceManager.GetObject("txtMa_Ck.Value");
			this.lblMa_Ck.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblMa_Ck.Location = new System.Drawing.Point(520, 255);
			this.lblMa_Ck.Name = "lblMa_Ck";
			this.lblMa_Ck.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Ck.TabIndex = 29;
			this.lblMa_Ck.Text = "Điện thoại 3";
			this.lblMa_Ck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMa_Ck.TextStringID = 1860;
			this.lblFax.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblFax.Location = new System.Drawing.Point(251, 255);
			this.lblFax.Name = "lblFax";
			this.lblFax.Size = new System.Drawing.Size(100, 28);
			this.lblFax.TabIndex = 27;
			this.lblFax.Text = "Điện thoại 2";
			this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFax.TextStringID = 1861;
			this.txtDt2.CheckTextSearched = false;
			this.txtDt2.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtDt2.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtDt2.Location = new System.Drawing.Point(357, 259);
			this.txtDt2.MaxLength = 32;
			this.txtDt2.Name = "txtDt2";
			this.txtDt2.OldValue = null;
			this.txtDt2.Size = new System.Drawing.Size(120, 20);
			this.txtDt2.TabIndex = 28;
			this.txtDt2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtDt2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtDt2.Value = componentResourceManager.GetObject("txtDt2.Value");
			this.lblDt3.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblDt3.Location = new System.Drawing.Point(12, 255);
			this.lblDt3.Name = "lblDt3";
			this.lblDt3.Size = new System.Drawing.Size(108, 28);
			this.lblDt3.TabIndex = 25;
			this.lblDt3.Text = "Điện thoại 3";
			this.lblDt3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDt3.TextStringID = 1859;
			this.txtNgay_Hop_Tac.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtNgay_Hop_Tac.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtNgay_Hop_Tac.Location = new System.Drawing.Point(626, 259);
			this.txtNgay_Hop_Tac.Mask = "00/00/0000";
			this.txtNgay_Hop_Tac.Name = "txtNgay_Hop_Tac";
			this.txtNgay_Hop_Tac.OldValue = null;
			this.txtNgay_Hop_Tac.Size = new System.Drawing.Size(62, 20);
			this.txtNgay_Hop_Tac.TabIndex = 30;
			this.txtNgay_Hop_Tac.Value = componentResourceManager.GetObject("txtNgay_Hop_Tac.Value");
			this.txtFax.CheckTextSearched = false;
			this.txtFax.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtFax.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtFax.Location = new System.Drawing.Point(123, 259);
			this.txtFax.MaxLength = 20;
			this.txtFax.Name = "txtFax";
			this.txtFax.OldValue = null;
			this.txtFax.Size = new System.Drawing.Size(120, 20);
			this.txtFax.TabIndex = 26;
			this.txtFax.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtFax.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtFax.Value = componentResourceManager.GetObject("txtFax.Value");
			this.lblNgay_Hop_Tac.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblNgay_Hop_Tac.Location = new System.Drawing.Point(12, 287);
			this.lblNgay_Hop_Tac.Name = "lblNgay_Hop_Tac";
			this.lblNgay_Hop_Tac.Size = new System.Drawing.Size(108, 28);
			this.lblNgay_Hop_Tac.TabIndex = 31;
			this.lblNgay_Hop_Tac.Text = "Ngày vào công ty";
			this.lblNgay_Hop_Tac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNgay_Hop_Tac.TextStringID = 2175;
			this.txtDt3.CheckTextSearched = false;
			this.txtDt3.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtDt3.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtDt3.Location = new System.Drawing.Point(123, 291);
			this.txtDt3.MaxLength = 20;
			this.txtDt3.Name = "txtDt3";
			this.txtDt3.OldValue = null;
			this.txtDt3.Size = new System.Drawing.Size(120, 20);
			this.txtDt3.TabIndex = 32;
			this.txtDt3.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtDt3.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtDt3.Value = componentResourceManager.GetObject("txtDt3.Value");
			this.lblMa_Ck3.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblMa_Ck3.Location = new System.Drawing.Point(520, 319);
			this.lblMa_Ck3.Name = "lblMa_Ck3";
			this.lblMa_Ck3.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Ck3.TabIndex = 41;
			this.lblMa_Ck3.Text = "Điện thoại 3";
			this.lblMa_Ck3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMa_Ck3.TextStringID = 1860;
			this.lblFax3.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblFax3.Location = new System.Drawing.Point(251, 319);
			this.lblFax3.Name = "lblFax3";
			this.lblFax3.Size = new System.Drawing.Size(100, 28);
			this.lblFax3.TabIndex = 39;
			this.lblFax3.Text = "Điện thoại 2";
			this.lblFax3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFax3.TextStringID = 1861;
			this.txtDt5.CheckTextSearched = false;
			this.txtDt5.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtDt5.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtDt5.Location = new System.Drawing.Point(357, 323);
			this.txtDt5.MaxLength = 32;
			this.txtDt5.Name = "txtDt5";
			this.txtDt5.OldValue = null;
			this.txtDt5.Size = new System.Drawing.Size(120, 20);
			this.txtDt5.TabIndex = 40;
			this.txtDt5.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtDt5.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtDt5.Value = componentResourceManager.GetObject("txtDt5.Value");
			this.lblMa_So_Thue.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblMa_So_Thue.Location = new System.Drawing.Point(12, 319);
			this.lblMa_So_Thue.Name = "lblMa_So_Thue";
			this.lblMa_So_Thue.Size = new System.Drawing.Size(108, 28);
			this.lblMa_So_Thue.TabIndex = 37;
			this.lblMa_So_Thue.Text = "Mã số thuế";
			this.lblMa_So_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_So_Thue.TextStringID = 2117;
			this.txtNgay2.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtNgay2.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtNgay2.Location = new System.Drawing.Point(626, 323);
			this.txtNgay2.Mask = "00/00/0000";
			this.txtNgay2.Name = "txtNgay2";
			this.txtNgay2.OldValue = null;
			this.txtNgay2.Size = new System.Drawing.Size(62, 20);
			this.txtNgay2.TabIndex = 42;
			this.txtNgay2.Value = componentResourceManager.GetObject("txtNgay2.Value");
			this.txtMa_So_Thue.CheckTextSearched = false;
			this.txtMa_So_Thue.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_So_Thue.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtMa_So_Thue.Location = new System.Drawing.Point(123, 323);
			this.txtMa_So_Thue.MaxLength = 20;
			this.txtMa_So_Thue.Name = "txtMa_So_Thue";
			this.txtMa_So_Thue.OldValue = null;
			this.txtMa_So_Thue.Size = new System.Drawing.Size(120, 20);
			this.txtMa_So_Thue.TabIndex = 38;
			this.txtMa_So_Thue.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtMa_So_Thue.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_So_Thue.Value = componentResourceManager.GetObject("txtMa_So_Thue.Value");
			this.txtGioi_Han_No.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtGioi_Han_No.Location = new System.Drawing.Point(123, 355);
			this.txtGioi_Han_No.Name = "txtGioi_Han_No";
			this.txtGioi_Han_No.NumericScaleOnFocus = 0;
			this.txtGioi_Han_No.NumericScaleOnLostFocus = 0;
			this.txtGioi_Han_No.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.txtGioi_Han_No.OldValue = componentResourceManager.GetObject("txtGioi_Han_No.OldValue");
			this.txtGioi_Han_No.Size = new System.Drawing.Size(120, 20);
			this.txtGioi_Han_No.TabIndex = 44;
			this.txtGioi_Han_No.Text = "0";
			this.txtGioi_Han_No.TextAlign = HorizontalAlignment.Right;
			this.txtGioi_Han_No.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.txtGioi_Han_No.Value = componentResourceManager.GetObject("txtGioi_Han_No.Value");
			this.txtGioi_Han_No.ZeroIsShown = true;
			this.lblTk_Cong_No.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblTk_Cong_No.Location = new System.Drawing.Point(12, 351);
			this.lblTk_Cong_No.Name = "lblTk_Cong_No";
			this.lblTk_Cong_No.Size = new System.Drawing.Size(108, 28);
			this.lblTk_Cong_No.TabIndex = 43;
			this.lblTk_Cong_No.Text = "TK công nợ";
			this.lblTk_Cong_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTk_Cong_No.TextStringID = 2176;
			this.lblGioi_Han_No.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblGioi_Han_No.Location = new System.Drawing.Point(458, 351);
			this.lblGioi_Han_No.Name = "lblGioi_Han_No";
			this.lblGioi_Han_No.Size = new System.Drawing.Size(108, 28);
			this.lblGioi_Han_No.TabIndex = 45;
			this.lblGioi_Han_No.Text = "Giới hạn nợ";
			this.lblGioi_Han_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGioi_Han_No.TextStringID = 2177;
			this.txtNo_Dau_Ky.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtNo_Dau_Ky.Location = new System.Drawing.Point(568, 355);
			this.txtNo_Dau_Ky.Name = "txtNo_Dau_Ky";
			this.txtNo_Dau_Ky.NumericScaleOnFocus = 0;
			this.txtNo_Dau_Ky.NumericScaleOnLostFocus = 0;
			this.txtNo_Dau_Ky.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.txtNo_Dau_Ky.OldValue = componentResourceManager.GetObject("txtNo_Dau_Ky.OldValue");
			this.txtNo_Dau_Ky.Size = new System.Drawing.Size(120, 20);
			this.txtNo_Dau_Ky.TabIndex = 46;
			this.txtNo_Dau_Ky.Text = "0";
			this.txtNo_Dau_Ky.TextAlign = HorizontalAlignment.Right;
			this.txtNo_Dau_Ky.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.txtNo_Dau_Ky.Value = componentResourceManager.GetObject("txtNo_Dau_Ky.Value");
			this.txtNo_Dau_Ky.ZeroIsShown = true;
			this.lblNo_Dau_Ky.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblNo_Dau_Ky.Location = new System.Drawing.Point(12, 479);
			this.lblNo_Dau_Ky.Name = "lblNo_Dau_Ky";
			this.lblNo_Dau_Ky.Size = new System.Drawing.Size(108, 28);
			this.lblNo_Dau_Ky.TabIndex = 56;
			this.lblNo_Dau_Ky.Text = "TKNợ đầu kỳ";
			this.lblNo_Dau_Ky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNo_Dau_Ky.TextStringID = 2090;
			this.txtTk_No_Dau_Ky.CheckTextSearched = false;
			this.txtTk_No_Dau_Ky.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTk_No_Dau_Ky.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtTk_No_Dau_Ky.Location = new System.Drawing.Point(123, 483);
			this.txtTk_No_Dau_Ky.MaxLength = 128;
			this.txtTk_No_Dau_Ky.Name = "txtTk_No_Dau_Ky";
			this.txtTk_No_Dau_Ky.OldValue = null;
			this.txtTk_No_Dau_Ky.Size = new System.Drawing.Size(204, 20);
			this.txtTk_No_Dau_Ky.TabIndex = 57;
			this.txtTk_No_Dau_Ky.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTk_No_Dau_Ky.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTk_No_Dau_Ky.Value = componentResourceManager.GetObject("txtTk_No_Dau_Ky.Value");
			this.txtTk_Cong_No.CheckTextSearched = false;
			this.txtTk_Cong_No.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTk_Cong_No.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtTk_Cong_No.Location = new System.Drawing.Point(484, 387);
			this.txtTk_Cong_No.MaxLength = 128;
			this.txtTk_Cong_No.Name = "txtTk_Cong_No";
			this.txtTk_Cong_No.OldValue = null;
			this.txtTk_Cong_No.Size = new System.Drawing.Size(204, 20);
			this.txtTk_Cong_No.TabIndex = 50;
			this.txtTk_Cong_No.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTk_Cong_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTk_Cong_No.Value = componentResourceManager.GetObject("txtTk_Cong_No.Value");
			this.lblNote.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblNote.Location = new System.Drawing.Point(380, 383);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(100, 28);
			this.lblNote.TabIndex = 49;
			this.lblNote.Text = "TK Công nợ";
			this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNote.TextStringID = 2179;
			this.txtNote.CheckTextSearched = false;
			this.txtNote.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtNote.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtNote.Location = new System.Drawing.Point(123, 419);
			this.txtNote.MaxLength = 128;
			this.txtNote.Name = "txtNote";
			this.txtNote.OldValue = null;
			this.txtNote.Size = new System.Drawing.Size(565, 20);
			this.txtNote.TabIndex = 52;
			this.txtNote.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtNote.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtNote.Value = componentResourceManager.GetObject("txtNote.Value");
			this.lblChiet_Khau.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblChiet_Khau.Location = new System.Drawing.Point(12, 415);
			this.lblChiet_Khau.Name = "lblChiet_Khau";
			this.lblChiet_Khau.Size = new System.Drawing.Size(108, 28);
			this.lblChiet_Khau.TabIndex = 51;
			this.lblChiet_Khau.Text = "Diễn giải";
			this.lblChiet_Khau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblChiet_Khau.TextStringID = 2180;
			this.lblNgay_No_Dau_Ky.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblNgay_No_Dau_Ky.Location = new System.Drawing.Point(12, 383);
			this.lblNgay_No_Dau_Ky.Name = "lblNgay_No_Dau_Ky";
			this.lblNgay_No_Dau_Ky.Size = new System.Drawing.Size(108, 28);
			this.lblNgay_No_Dau_Ky.TabIndex = 47;
			this.lblNgay_No_Dau_Ky.Text = "TK Nợ đầu kỳ";
			this.lblNgay_No_Dau_Ky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNgay_No_Dau_Ky.TextStringID = 2178;
			this.txtTk_No.CheckTextSearched = false;
			this.txtTk_No.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTk_No.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtTk_No.Location = new System.Drawing.Point(123, 387);
			this.txtTk_No.MaxLength = 128;
			this.txtTk_No.Name = "txtTk_No";
			this.txtTk_No.OldValue = null;
			this.txtTk_No.Size = new System.Drawing.Size(204, 20);
			this.txtTk_No.TabIndex = 48;
			this.txtTk_No.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTk_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTk_No.Value = componentResourceManager.GetObject("txtTk_No.Value");
			this.lblNgay.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblNgay.Location = new System.Drawing.Point(301, 31);
			this.lblNgay.Name = "lblNgay";
			this.lblNgay.Size = new System.Drawing.Size(108, 28);
			this.lblNgay.TabIndex = 2;
			this.lblNgay.Text = "Ngày";
			this.lblNgay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNgay.TextStringID = 2168;
			this.txtNgay.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtNgay.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtNgay.Location = new System.Drawing.Point(415, 35);
			this.txtNgay.Mask = "00/00/0000";
			this.txtNgay.Name = "txtNgay";
			this.txtNgay.OldValue = null;
			this.txtNgay.Size = new System.Drawing.Size(62, 20);
			this.txtNgay.TabIndex = 3;
			this.txtNgay.Value = componentResourceManager.GetObject("txtNgay.Value");
			this.lblMa_Ck2.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblMa_Ck2.Location = new System.Drawing.Point(520, 287);
			this.lblMa_Ck2.Name = "lblMa_Ck2";
			this.lblMa_Ck2.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Ck2.TabIndex = 35;
			this.lblMa_Ck2.Text = "Điện thoại 3";
			this.lblMa_Ck2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMa_Ck2.TextStringID = 1860;
			this.lblFax2.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.lblFax2.Location = new System.Drawing.Point(251, 287);
			this.lblFax2.Name = "lblFax2";
			this.lblFax2.Size = new System.Drawing.Size(100, 28);
			this.lblFax2.TabIndex = 33;
			this.lblFax2.Text = "Điện thoại 2";
			this.lblFax2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFax2.TextStringID = 1861;
			this.txtDt4.CheckTextSearched = false;
			this.txtDt4.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtDt4.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtDt4.Location = new System.Drawing.Point(357, 291);
			this.txtDt4.MaxLength = 32;
			this.txtDt4.Name = "txtDt4";
			this.txtDt4.OldValue = null;
			this.txtDt4.Size = new System.Drawing.Size(120, 20);
			this.txtDt4.TabIndex = 34;
			this.txtDt4.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtDt4.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtDt4.Value = componentResourceManager.GetObject("txtDt4.Value");
			this.txtNgay_No_Dau_Ky.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.txtNgay_No_Dau_Ky.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtNgay_No_Dau_Ky.Location = new System.Drawing.Point(626, 291);
			this.txtNgay_No_Dau_Ky.Mask = "00/00/0000";
			this.txtNgay_No_Dau_Ky.Name = "txtNgay_No_Dau_Ky";
			this.txtNgay_No_Dau_Ky.OldValue = null;
			this.txtNgay_No_Dau_Ky.Size = new System.Drawing.Size(62, 20);
			this.txtNgay_No_Dau_Ky.TabIndex = 36;
			this.txtNgay_No_Dau_Ky.Value = componentResourceManager.GetObject("txtNgay_No_Dau_Ky.Value");
			this.AddTitleText = "^дpкΨΦжΥ,MΫÈ,ωΝό,";
			base.ClientSize = new System.Drawing.Size(701, 547);
			base.Controls.Add(this.txtGioi_Han_No);
			base.Controls.Add(this.lblDt2);
			base.Controls.Add(this.txtGioi_Tinh);
			base.Controls.Add(this.lblChiet_Khau);
			base.Controls.Add(this.lblCMND);
			base.Controls.Add(this.txtNo_Dau_Ky);
			base.Controls.Add(this.lblTen);
			base.Controls.Add(this.lblMa);
			base.Controls.Add(this.txtMa);
			base.Controls.Add(this.txtNote);
			base.Controls.Add(this.txtCMND);
			base.Controls.Add(this.txtTen_Cv);
			base.Controls.Add(this.txtDt3);
			base.Controls.Add(this.txtMa_So_Thue);
			base.Controls.Add(this.txtTk_No);
			base.Controls.Add(this.txtTk_No_Dau_Ky);
			base.Controls.Add(this.txtFax);
			base.Controls.Add(this.txtEmail);
			base.Controls.Add(this.txtTen);
			base.Controls.Add(this.txtTk_Cong_No);
			base.Controls.Add(this.lblMa_Bp);
			base.Controls.Add(this.lblMau);
			base.Controls.Add(this.lblNgay_Hop_Tac);
			base.Controls.Add(this.lblMa_Cv);
			base.Controls.Add(this.txtNgay);
			base.Controls.Add(this.txtNgay2);
			base.Controls.Add(this.lblTk_Cong_No);
			base.Controls.Add(this.lblNgay_No_Dau_Ky);
			base.Controls.Add(this.lblGioi_Han_No);
			base.Controls.Add(this.txtNgay_Sinh);
			base.Controls.Add(this.txtNgay_Hop_Tac);
			base.Controls.Add(this.pnlHinh);
			base.Controls.Add(this.lblNo_Dau_Ky);
			base.Controls.Add(this.lblMa_So_Thue);
			base.Controls.Add(this.lblDt3);
			base.Controls.Add(this.txtNgay_No_Dau_Ky);
			base.Controls.Add(this.lblEmail);
			base.Controls.Add(this.txtTen_Bp_So_Cap);
			base.Controls.Add(this.lblGioi_Tinh);
			base.Controls.Add(this.txtMa_Bp_So_Cap);
			base.Controls.Add(this.txtMa_Bp);
			base.Controls.Add(this.lblMa_Bp_So_Cap);
			base.Controls.Add(this.txtMau);
			base.Controls.Add(this.lblNote);
			base.Controls.Add(this.lblFax3);
			base.Controls.Add(this.lblDia_Chi);
			base.Controls.Add(this.txtDt5);
			base.Controls.Add(this.txtMa_Cv);
			base.Controls.Add(this.lblFax);
			base.Controls.Add(this.lblFax2);
			base.Controls.Add(this.txtDt2);
			base.Controls.Add(this.lblTen_Cv);
			base.Controls.Add(this.txtMa_Ck);
			base.Controls.Add(this.txtDt4);
			base.Controls.Add(this.txtDt1);
			base.Controls.Add(this.lblMa_Ck3);
			base.Controls.Add(this.lblMa_Ck);
			base.Controls.Add(this.lblMa_Ck2);
			base.Controls.Add(this.lblDt1);
			base.Controls.Add(this.lblNgay);
			base.Controls.Add(this.lblNga_Sinh);
			this.EditTitleText = "^дpкΨΦжΥкД,ΝϊΘ,MΫÈ,ωΝό,";
			this.FirstFreeCode = "Mau";
			base.Name = "FormDmNvEditor";
			this.SecondFreeCode = "Ngay_Sinh";
			this.Text = "^дpкΨΦжΥ,MΫÈ,ωΝό,";
			this.ThirdFreeCode = "Gioi_Tinh";
			base.Controls.SetChildIndex(this.lblNga_Sinh, 0);
			base.Controls.SetChildIndex(this.lblNgay, 0);
			base.Controls.SetChildIndex(this.lblDt1, 0);
			base.Controls.SetChildIndex(this.lblMa_Ck2, 0);
			base.Controls.SetChildIndex(this.lblMa_Ck, 0);
			base.Controls.SetChildIndex(this.lblMa_Ck3, 0);
			base.Controls.SetChildIndex(this.txtDt1, 0);
			base.Controls.SetChildIndex(this.txtDt4, 0);
			base.Controls.SetChildIndex(this.txtMa_Ck, 0);
			base.Controls.SetChildIndex(this.lblTen_Cv, 0);
			base.Controls.SetChildIndex(this.txtDt2, 0);
			base.Controls.SetChildIndex(this.lblFax2, 0);
			base.Controls.SetChildIndex(this.lblFax, 0);
			base.Controls.SetChildIndex(this.txtMa_Cv, 0);
			base.Controls.SetChildIndex(this.txtDt5, 0);
			base.Controls.SetChildIndex(this.lblDia_Chi, 0);
			base.Controls.SetChildIndex(this.lblFax3, 0);
			base.Controls.SetChildIndex(this.lblNote, 0);
			base.Controls.SetChildIndex(this.txtMau, 0);
			base.Controls.SetChildIndex(this.lblMa_Bp_So_Cap, 0);
			base.Controls.SetChildIndex(this.txtMa_Bp, 0);
			base.Controls.SetChildIndex(this.txtMa_Bp_So_Cap, 0);
			base.Controls.SetChildIndex(this.lblGioi_Tinh, 0);
			base.Controls.SetChildIndex(this.txtTen_Bp_So_Cap, 0);
			base.Controls.SetChildIndex(this.lblEmail, 0);
			base.Controls.SetChildIndex(this.txtNgay_No_Dau_Ky, 0);
			base.Controls.SetChildIndex(this.lblDt3, 0);
			base.Controls.SetChildIndex(this.lblMa_So_Thue, 0);
			base.Controls.SetChildIndex(this.lblNo_Dau_Ky, 0);
			base.Controls.SetChildIndex(this.pnlHinh, 0);
			base.Controls.SetChildIndex(this.txtNgay_Hop_Tac, 0);
			base.Controls.SetChildIndex(this.txtNgay_Sinh, 0);
			base.Controls.SetChildIndex(this.lblGioi_Han_No, 0);
			base.Controls.SetChildIndex(this.lblNgay_No_Dau_Ky, 0);
			base.Controls.SetChildIndex(this.lblTk_Cong_No, 0);
			base.Controls.SetChildIndex(this.txtNgay2, 0);
			base.Controls.SetChildIndex(this.txtNgay, 0);
			base.Controls.SetChildIndex(this.lblMa_Cv, 0);
			base.Controls.SetChildIndex(this.lblNgay_Hop_Tac, 0);
			base.Controls.SetChildIndex(this.lblMau, 0);
			base.Controls.SetChildIndex(this.lblMa_Bp, 0);
			base.Controls.SetChildIndex(this.txtTk_Cong_No, 0);
			base.Controls.SetChildIndex(this.txtTen, 0);
			base.Controls.SetChildIndex(this.txtEmail, 0);
			base.Controls.SetChildIndex(this.txtFax, 0);
			base.Controls.SetChildIndex(this.txtTk_No_Dau_Ky, 0);
			base.Controls.SetChildIndex(this.txtTk_No, 0);
			base.Controls.SetChildIndex(this.txtMa_So_Thue, 0);
			base.Controls.SetChildIndex(this.txtDt3, 0);
			base.Controls.SetChildIndex(this.txtTen_Cv, 0);
			base.Controls.SetChildIndex(this.txtCMND, 0);
			base.Controls.SetChildIndex(this.txtNote, 0);
			base.Controls.SetChildIndex(this.txtMa, 0);
			base.Controls.SetChildIndex(this.lblMa, 0);
			base.Controls.SetChildIndex(this.lblTen, 0);
			base.Controls.SetChildIndex(this.txtNo_Dau_Ky, 0);
			base.Controls.SetChildIndex(this.lblCMND, 0);
			base.Controls.SetChildIndex(this.lblChiet_Khau, 0);
			base.Controls.SetChildIndex(this.txtGioi_Tinh, 0);
			base.Controls.SetChildIndex(this.lblDt2, 0);
			base.Controls.SetChildIndex(this.txtGioi_Han_No, 0);
			base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			base.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			base.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			base.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			base.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.pnlHinh.ResumeLayout(false);
			((ISupportInitialize)this.picHinh).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Reads each control's value from LocalCurrentRow by column name; if a column is absent
		/// from the row's table, the DataRow indexer throws before base.OnShow runs.
		/// </summary>
		public override void OnShow()
		{
			this.txtMa.Value = this.LocalCurrentRow["Ma_Nv"];
			this.txtNgay.Value = this.LocalCurrentRow["Ngay"];
			this.txtTen.Value = this.LocalCurrentRow["Ten_Nv"];
			this.txtCMND.Value = this.LocalCurrentRow["Mau"];
			this.txtEmail.Value = this.LocalCurrentRow["Email"];
			this.txtDt1.Value = this.LocalCurrentRow["Dt1"];
			this.txtMau.Value = this.LocalCurrentRow["Ma_So_Nv"];
			this.txtGioi_Tinh.Value = this.LocalCurrentRow["Gioi_Tinh"];
			this.txtNgay_Sinh.Value = this.LocalCurrentRow["Ngay_Sinh"];
			this.txtTen_Cv.Value = this.LocalCurrentRow["Ma_Cv"];
			this.txtMa_Cv.Value = this.LocalCurrentRow["Dia_Chi"];
			this.txtMa_Ck.Value = this.LocalCurrentRow["Ma_Ck"];
			this.txtFax.Value = this.LocalCurrentRow["Fax"];
			this.txtDt2.Value = this.LocalCurrentRow["Dt2"];
			this.txtNgay_Hop_Tac.Value = this.LocalCurrentRow["Ngay_Hop_Tac"];
			this.txtDt3.Value = this.LocalCurrentRow["Dt3"];
			this.txtDt4.Value = this.LocalCurrentRow["Dt4"];
			this.txtNgay_No_Dau_Ky.Value = this.LocalCurrentRow["Ngay_No_Dau_Ky"];
			this.txtMa_So_Thue.Value = this.LocalCurrentRow["Ma_So_Thue"];
			this.txtDt5.Value = this.LocalCurrentRow["Dt5"];
			this.txtNgay2.Value = this.LocalCurrentRow["Ngay2"];
			this.txtGioi_Han_No.Value = this.LocalCurrentRow["Gioi_Han_No"];
			this.txtNo_Dau_Ky.Value = this.LocalCurrentRow["No_Dau_Ky"];
			this.txtTk_No.Value = this.LocalCurrentRow["Tk_No"];
			this.txtTk_Cong_No.Value = this.LocalCurrentRow["Tk_Cong_No"];
			this.txtNote.Value = this.LocalCurrentRow["Note"];
			this.txtMa_Bp_So_Cap.Value = this.LocalCurrentRow["Ma_Bp_So_Cap"];
			this.txtTen_Bp_So_Cap.Value = this.LocalCurrentRow["Ten_Bp_So_Cap"];
			this.txtTk_No_Dau_Ky.Value = this.LocalCurrentRow["Tk_No_Dau_Ky"];
			// This column name contains a space and diacritics; OnSave writes back to exactly the
			// same name.
			this.txtMa_Bp.Value = this.LocalCurrentRow["Tên bộ phận"];
			this.txtMa_Loai1.Value = this.LocalCurrentRow["Ma_Loai1"];
			this.txtMa_Loai2.Value = this.LocalCurrentRow["Ma_Loai2"];
			this.txtMa_Loai3.Value = this.LocalCurrentRow["Ma_Loai3"];
			// The photo is fetched by the lister's table name, its key field and this row's key
			// value, from columns Hinh_Nv and DataHinh. These are the same arguments OnSave gives
			// SetPicture.
			this.picHinh.Image = (System.Drawing.Image)NorvaVel.NorvaVel.GetPicture(this.LocalFormLister.LocalTableName, this.LocalFormLister.LocalKeyField, this.LocalCurrentRow[this.LocalFormLister.LocalKeyField], "Hinh_Nv", "DataHinh");
			base.OnShow();
		}

		/// <summary>
		/// For a new record that has a current row, asks NewDictionaryCode for a code over
		/// DmNv.Ma_Nv with length 32, matching txtMa.MaxLength, and passes the current row's Ma_Nv.
		/// With no current row, the code box is left unchanged.
		/// </summary>
		protected override void OnReset()
		{
			if (NewChecked && LocalCurrentRow != null)
			{
				txtMa.Value = NorvaVel.NorvaVel.NewDictionaryCode("DmNv", "Ma_Nv", 32, LocalCurrentRow["Ma_Nv"]);
			}
			base.OnReset();
		}

		private void _SelectPicture(object sender, System.EventArgs e)
		{
			// The flag is set before the dialog opens, so it is true even when the user cancels.
			_IsSetPicture = true;
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = string.Empty;
			openFileDialog.Filter = "Image File|*.jpg|All|*.*";
			openFileDialog.CheckFileExists = true;
			// A cancel is detected through FileName rather than the return value, because a
			// cancelled dialog leaves FileName empty.
			openFileDialog.ShowDialog();
			this._strFilePath = openFileDialog.FileName;
			if (!this._strFilePath.Equals(string.Empty))
			{
				this.picHinh.Image = new System.Drawing.Bitmap(this._strFilePath);
			}
			else
			{
				// Clearing Image lets the default person picture in BackgroundImage show through
				// again.
				this.picHinh.Image = null;
				this.picHinh.BackgroundImage = Resources.nguoi;
			}
		}

		/// <summary>
		/// Checks code, name and department code in that order and stops at the first empty one
		/// with its own message and a false result. Only after all three pass is the row built.
		/// </summary>
		public override bool OnSave()
		{
			if (string.IsNullOrEmpty(this.txtMa.Text))
			{
				System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(115), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				bool result = false;
				return result;
			}
			if (string.IsNullOrEmpty(this.txtTen.Text))
			{
				System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(116), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				bool result = false;
				return result;
			}
			if (string.IsNullOrEmpty(this.txtMa_Bp_So_Cap.Text))
			{
				System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(85), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				bool result = false;
				return result;
			}
			DataRow dataRow;
			if (NewChecked)
			{
				// A new row comes from LocalTable with Selection taken from Cong_So_Tt for the
				// current subsidiary and Str_Deleted set to false. It is added to the table only
				// after the save succeeds.
				dataRow = LocalTable.NewRow();
				dataRow["Selection"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
				dataRow["Str_Deleted"] = false;
			}
			else
			{
				// An edit writes straight into the displayed row, so if the save fails the row
				// still holds the typed values.
				dataRow = this.LocalCurrentRow;
			}
			dataRow["Ma_Nv"] = this.txtMa.Value;
			dataRow["Ngay"] = this.txtNgay.Value;
			dataRow["Ten_Nv"] = this.txtTen.Value;
			dataRow["Mau"] = this.txtCMND.Value;
			dataRow["Email"] = this.txtEmail.Value;
			dataRow["Dt1"] = this.txtDt1.Value;
			dataRow["Ma_So_Nv"] = this.txtMau.Value;
			dataRow["Gioi_Tinh"] = this.txtGioi_Tinh.Value;
			dataRow["Ngay_Sinh"] = this.txtNgay_Sinh.Value;
			dataRow["Ma_Cv"] = this.txtTen_Cv.Value;
			dataRow["Dia_Chi"] = this.txtMa_Cv.Value;
			dataRow["Ma_Ck"] = this.txtMa_Ck.Value;
			dataRow["Fax"] = this.txtFax.Value;
			dataRow["Dt2"] = this.txtDt2.Value;
			dataRow["Ngay_Hop_Tac"] = this.txtNgay_Hop_Tac.Value;
			dataRow["Dt3"] = this.txtDt3.Value;
			dataRow["Dt4"] = this.txtDt4.Value;
			dataRow["Ngay_No_Dau_Ky"] = this.txtNgay_No_Dau_Ky.Value;
			dataRow["Ma_So_Thue"] = this.txtMa_So_Thue.Value;
			dataRow["Dt5"] = this.txtDt5.Value;
			dataRow["Ngay2"] = this.txtNgay2.Value;
			dataRow["Gioi_Han_No"] = this.txtGioi_Han_No.Value;
			dataRow["No_Dau_Ky"] = this.txtNo_Dau_Ky.Value;
			dataRow["Tk_No"] = this.txtTk_No.Value;
			dataRow["Tk_Cong_No"] = this.txtTk_Cong_No.Value;
			dataRow["Note"] = this.txtNote.Value;
			dataRow["Ma_Bp_So_Cap"] = this.txtMa_Bp_So_Cap.Value;
			dataRow["Ten_Bp_So_Cap"] = this.txtTen_Bp_So_Cap.Value;
			dataRow["Tk_No_Dau_Ky"] = this.txtTk_No_Dau_Ky.Value;
			dataRow["Tên bộ phận"] = this.txtMa_Bp.Value;
			dataRow["Ma_Loai1"] = this.txtMa_Loai1.Value;
			dataRow["Ma_Loai2"] = this.txtMa_Loai2.Value;
			dataRow["Ma_Loai3"] = this.txtMa_Loai3.Value;
			DmNvDataAccess dmNvDataAccess = new DmNvDataAccess();
			// SaveRow's result goes through ShowMessage. A true return aborts with false and skips
			// the table add, the picture write and AcceptChanges.
			if (this.ShowMessage(dataRow, dmNvDataAccess.SaveRow(this.NewChecked, dataRow)))
			{
				bool result = false;
				return result;
			}
			if (NewChecked)
			{
				LocalTable.Rows.Add(dataRow);
			}
			if (_IsSetPicture)
			{
				// The picture is stored after SaveRow, keyed by the key value just written into
				// dataRow.
				NorvaVel.NorvaVel.SetPicture(this.LocalFormLister.LocalTableName, this.LocalFormLister.LocalKeyField, dataRow[this.LocalFormLister.LocalKeyField], "Hinh_Nv", "DataHinh", this._strFilePath);
			}
			_IsSetPicture = false;
			this.LocalCurrentRow = dataRow;
			// AcceptChanges marks the added or edited row as unchanged, so later edits in
			// LocalTable start from the saved state.
			LocalTable.AcceptChanges();
			// Focus returns to the code box before the base save logic runs.
			this.txtMa.Focus();
			return base.OnSave();
		}
	}
}
