/*
 * Edits one row of LocalTable. OnShow copies LocalCurrentRow's columns into the input controls.
 * OnSave refuses an empty txtMa_Nha_Cung_Cap, then writes the controls back into either a fresh
 * row or the current row, depending on NewChecked. It persists that row with
 * DmPBSPDataAccess.SaveRow, and only when the call returns exactly 1 does it add a fresh row to
 * LocalTable and accept the changes. The fourth constructor value, UserDefined4, is stored as the
 * THANG column.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using EZAPP.NganSach;
using Stimulsoft.Report.Viewer;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace RALNOBEX.Lists
{
	public class FormDmPBDMSPEditor : RALNOBEX.Controls.FormListEditor
	{
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.TextSearch txtMa_KhachHang;
		private RALNOBEX.Controls.TextControl txtTen_KhachHang;
		private RALNOBEX.Controls.LabelControl lblMa_KhachHang;
		private RALNOBEX.Controls.TextControl txtTen_Nha_Cung_Cap;
		private RALNOBEX.Controls.TextSearch txtMa_Nha_Cung_Cap;
		private RALNOBEX.Controls.LabelControl lblMa_Nha_Cung_Cap;
		private RALNOBEX.Controls.LabelControl lblMa_Dieu_Khoan;
		private RALNOBEX.Controls.LabelControl lblMa_Van_Chuyen;
		private RALNOBEX.Controls.TextControl txtGhi_Chu;
		private RALNOBEX.Controls.TextControl txtMa_PB;
		private RALNOBEX.Controls.LabelControl lblLoai_NS;
		private RALNOBEX.Controls.TextOption txtLoai_NS;
		private RALNOBEX.Controls.LabelControl lblLyDo_PhuCHo;
		private RALNOBEX.Controls.LabelControl lblTK_Han_Muc;
		private RALNOBEX.Controls.TextOption txtCan_Cu;
		private RALNOBEX.Controls.LabelControl lblTK_No_PhanBo;
		private RALNOBEX.Controls.LabelControl lblDien_Giai_PhanBo;
		private RALNOBEX.Controls.TextControl txtDien_Giai_PhanBo;
		private RALNOBEX.Controls.TextSearch txtMa_DMTS;
		/// <summary>
		/// One data-access object per editor; OnSave uses it for every save made while the form is
		/// open.
		/// </summary>
		private NorvaVel.DmPBSPDataAccess _DmPBSPDataAccess = new NorvaVel.DmPBSPDataAccess();


		#region Form Designer

		public FormDmPBDMSPEditor()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so these text-table titles replace the literal
			// titles the designer code assigns.
			AddTitleText = EZInstance.GetTextString(1154);
			EditTitleText = EZInstance.GetTextString(1155);
		}
		/// <summary>
		/// The four values go to the base class; OnSave later reads UserDefined4 from it.
		/// </summary>
		public FormDmPBDMSPEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4) : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
		{
			InitializeComponent();
			AddTitleText = EZInstance.GetTextString(1154);
			EditTitleText = EZInstance.GetTextString(1155);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
                components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmPBDMSPEditor));
			this.txtMa_KhachHang = new RALNOBEX.Controls.TextSearch();
			this.txtTen_KhachHang = new RALNOBEX.Controls.TextControl();
			this.lblMa_KhachHang = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Nha_Cung_Cap = new RALNOBEX.Controls.TextControl();
			this.txtMa_Nha_Cung_Cap = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Nha_Cung_Cap = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Dieu_Khoan = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Van_Chuyen = new RALNOBEX.Controls.LabelControl();
			this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
			this.txtMa_PB = new RALNOBEX.Controls.TextControl();
			this.lblLoai_NS = new RALNOBEX.Controls.LabelControl();
			this.txtLoai_NS = new RALNOBEX.Controls.TextOption();
			this.lblLyDo_PhuCHo = new RALNOBEX.Controls.LabelControl();
			this.lblTK_Han_Muc = new RALNOBEX.Controls.LabelControl();
			this.txtCan_Cu = new RALNOBEX.Controls.TextOption();
			this.lblTK_No_PhanBo = new RALNOBEX.Controls.LabelControl();
			this.lblDien_Giai_PhanBo = new RALNOBEX.Controls.LabelControl();
			this.txtDien_Giai_PhanBo = new RALNOBEX.Controls.TextControl();
			this.txtMa_DMTS = new RALNOBEX.Controls.TextSearch();
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.Location = new System.Drawing.Point(379, 227);
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.Location = new System.Drawing.Point(251, 227);
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 227);
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 230);
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			// 
			// txtMa_KhachHang
			// 
			this.txtMa_KhachHang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_KhachHang.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_KhachHang.EmptyIsValid = true;
			this.txtMa_KhachHang.FieldDisplay = "TEN_KHANG";
			this.txtMa_KhachHang.FieldName = "";
			this.txtMa_KhachHang.FirstFilter = "TYPE = \'C\' AND  (MA_CHA LIKE \'[KK]\' or ISNULL(MA_CHA, N\'\')=N\'\')";
			this.txtMa_KhachHang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtMa_KhachHang.FoundIsValid = true;
			this.txtMa_KhachHang.Location = new System.Drawing.Point(97, 67);
			this.txtMa_KhachHang.MaxLength = 32;
			this.txtMa_KhachHang.Name = "txtMa_KhachHang";
			this.txtMa_KhachHang.OldValue = null;
			this.txtMa_KhachHang.Size = new System.Drawing.Size(111, 20);
			this.txtMa_KhachHang.TabIndex = 1;
			this.txtMa_KhachHang.TableName = "TM_KH_NCC";
			this.txtMa_KhachHang.TargetTranslatorTextBox = null;
			this.txtMa_KhachHang.TextDisplay = this.txtTen_KhachHang;
			this.txtMa_KhachHang.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_KhachHang.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_KhachHang.Value = resources.GetObject("txtMa_KhachHang.Value");
			// 
			// txtTen_KhachHang
			// 
			this.txtTen_KhachHang.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_KhachHang.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_KhachHang.Enabled = false;
			this.txtTen_KhachHang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtTen_KhachHang.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_KhachHang.Location = new System.Drawing.Point(214, 70);
			this.txtTen_KhachHang.Name = "txtTen_KhachHang";
			this.txtTen_KhachHang.OldValue = null;
			this.txtTen_KhachHang.Size = new System.Drawing.Size(326, 13);
			this.txtTen_KhachHang.TabIndex = 86;
			this.txtTen_KhachHang.TargetTranslatorTextBox = null;
			this.txtTen_KhachHang.Value = resources.GetObject("txtTen_KhachHang.Value");
			// 
			// lblMa_KhachHang
			// 
			this.lblMa_KhachHang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblMa_KhachHang.Location = new System.Drawing.Point(9, 31);
			this.lblMa_KhachHang.Name = "lblMa_KhachHang";
			this.lblMa_KhachHang.Size = new System.Drawing.Size(84, 28);
			this.lblMa_KhachHang.TabIndex = 83;
			this.lblMa_KhachHang.Text = "label1";
			this.lblMa_KhachHang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_KhachHang.TextStringID = 504;
			// 
			// txtTen_Nha_Cung_Cap
			// 
			this.txtTen_Nha_Cung_Cap.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Nha_Cung_Cap.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Nha_Cung_Cap.Enabled = false;
			this.txtTen_Nha_Cung_Cap.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtTen_Nha_Cung_Cap.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Nha_Cung_Cap.Location = new System.Drawing.Point(214, 38);
			this.txtTen_Nha_Cung_Cap.Name = "txtTen_Nha_Cung_Cap";
			this.txtTen_Nha_Cung_Cap.OldValue = null;
			this.txtTen_Nha_Cung_Cap.Size = new System.Drawing.Size(326, 13);
			this.txtTen_Nha_Cung_Cap.TabIndex = 85;
			this.txtTen_Nha_Cung_Cap.TargetTranslatorTextBox = null;
			this.txtTen_Nha_Cung_Cap.Value = resources.GetObject("txtTen_Nha_Cung_Cap.Value");
			// 
			// txtMa_Nha_Cung_Cap
			// 
			this.txtMa_Nha_Cung_Cap.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Nha_Cung_Cap.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Nha_Cung_Cap.FieldDisplay = "TEN_KHANG";
			this.txtMa_Nha_Cung_Cap.FieldName = "";
			this.txtMa_Nha_Cung_Cap.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtMa_Nha_Cung_Cap.Location = new System.Drawing.Point(97, 35);
			this.txtMa_Nha_Cung_Cap.MaxLength = 32;
			this.txtMa_Nha_Cung_Cap.Name = "txtMa_Nha_Cung_Cap";
			this.txtMa_Nha_Cung_Cap.OldValue = null;
			this.txtMa_Nha_Cung_Cap.Size = new System.Drawing.Size(111, 20);
			this.txtMa_Nha_Cung_Cap.TabIndex = 0;
			this.txtMa_Nha_Cung_Cap.TableName = "TM_KH_NCC";
			this.txtMa_Nha_Cung_Cap.TargetTranslatorTextBox = null;
			this.txtMa_Nha_Cung_Cap.TextDisplay = this.txtTen_Nha_Cung_Cap;
			this.txtMa_Nha_Cung_Cap.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Nha_Cung_Cap.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Nha_Cung_Cap.Value = resources.GetObject("txtMa_Nha_Cung_Cap.Value");
			// 
			// lblMa_Nha_Cung_Cap
			// 
			this.lblMa_Nha_Cung_Cap.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblMa_Nha_Cung_Cap.Location = new System.Drawing.Point(9, 63);
			this.lblMa_Nha_Cung_Cap.Name = "lblMa_Nha_Cung_Cap";
			this.lblMa_Nha_Cung_Cap.Size = new System.Drawing.Size(84, 28);
			this.lblMa_Nha_Cung_Cap.TabIndex = 84;
			this.lblMa_Nha_Cung_Cap.Text = "label2";
			this.lblMa_Nha_Cung_Cap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Nha_Cung_Cap.TextStringID = 540;
			// 
			// lblMa_Dieu_Khoan
			// 
			this.lblMa_Dieu_Khoan.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblMa_Dieu_Khoan.Location = new System.Drawing.Point(9, 127);
			this.lblMa_Dieu_Khoan.Name = "lblMa_Dieu_Khoan";
			this.lblMa_Dieu_Khoan.Size = new System.Drawing.Size(84, 28);
			this.lblMa_Dieu_Khoan.TabIndex = 89;
			this.lblMa_Dieu_Khoan.Text = "label5";
			this.lblMa_Dieu_Khoan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Dieu_Khoan.TextStringID = 286;
			// 
			// lblMa_Van_Chuyen
			// 
			this.lblMa_Van_Chuyen.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblMa_Van_Chuyen.Location = new System.Drawing.Point(9, 95);
			this.lblMa_Van_Chuyen.Name = "lblMa_Van_Chuyen";
			this.lblMa_Van_Chuyen.Size = new System.Drawing.Size(84, 28);
			this.lblMa_Van_Chuyen.TabIndex = 90;
			this.lblMa_Van_Chuyen.Text = "label6";
			this.lblMa_Van_Chuyen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Van_Chuyen.TextStringID = 285;
			// 
			// txtGhi_Chu
			// 
			this.txtGhi_Chu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGhi_Chu.ButtonTranslatorIsShowed = true;
			this.txtGhi_Chu.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtGhi_Chu.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtGhi_Chu.Location = new System.Drawing.Point(97, 131);
			this.txtGhi_Chu.MaxLength = 128;
			this.txtGhi_Chu.Name = "txtGhi_Chu";
			this.txtGhi_Chu.OldValue = null;
			this.txtGhi_Chu.Size = new System.Drawing.Size(443, 20);
			this.txtGhi_Chu.TabIndex = 3;
			this.txtGhi_Chu.TargetTranslatorTextBox = this.txtMa_PB;
			this.txtGhi_Chu.TranslatorReversed = true;
			this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtGhi_Chu.Value = resources.GetObject("txtGhi_Chu.Value");
			// 
			// txtMa_PB
			// 
			this.txtMa_PB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMa_PB.ButtonTranslatorIsShowed = true;
			this.txtMa_PB.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_PB.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtMa_PB.Location = new System.Drawing.Point(97, 99);
			this.txtMa_PB.MaxLength = 128;
			this.txtMa_PB.Name = "txtMa_PB";
			this.txtMa_PB.OldValue = null;
			this.txtMa_PB.Size = new System.Drawing.Size(443, 20);
			this.txtMa_PB.TabIndex = 2;
			this.txtMa_PB.TargetTranslatorTextBox = this.txtGhi_Chu;
			this.txtMa_PB.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtMa_PB.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_PB.Value = resources.GetObject("txtMa_PB.Value");
			// 
			// lblLoai_NS
			// 
			this.lblLoai_NS.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblLoai_NS.ForeColor = System.Drawing.Color.Blue;
			this.lblLoai_NS.Location = new System.Drawing.Point(126, 159);
			this.lblLoai_NS.Name = "lblLoai_NS";
			this.lblLoai_NS.Size = new System.Drawing.Size(414, 28);
			this.lblLoai_NS.TabIndex = 93;
			this.lblLoai_NS.Text = "label4";
			this.lblLoai_NS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLoai_NS.TextStringID = 1157;
			// 
			// txtLoai_NS
			// 
			this.txtLoai_NS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtLoai_NS.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtLoai_NS.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtLoai_NS.InputMask = "0";
			this.txtLoai_NS.Location = new System.Drawing.Point(97, 163);
			this.txtLoai_NS.Name = "txtLoai_NS";
			this.txtLoai_NS.OldValue = null;
			this.txtLoai_NS.Size = new System.Drawing.Size(23, 20);
			this.txtLoai_NS.TabIndex = 4;
			this.txtLoai_NS.TargetTranslatorTextBox = null;
			this.txtLoai_NS.Text = "1";
			this.txtLoai_NS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtLoai_NS.Value = "1";
			// 
			// lblLyDo_PhuCHo
			// 
			this.lblLyDo_PhuCHo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblLyDo_PhuCHo.Location = new System.Drawing.Point(9, 159);
			this.lblLyDo_PhuCHo.Name = "lblLyDo_PhuCHo";
			this.lblLyDo_PhuCHo.Size = new System.Drawing.Size(84, 28);
			this.lblLyDo_PhuCHo.TabIndex = 91;
			this.lblLyDo_PhuCHo.Text = "label3";
			this.lblLyDo_PhuCHo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLyDo_PhuCHo.TextStringID = 1156;
			// 
			// lblTK_Han_Muc
			// 
			this.lblTK_Han_Muc.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblTK_Han_Muc.Location = new System.Drawing.Point(9, 191);
			this.lblTK_Han_Muc.Name = "lblTK_Han_Muc";
			this.lblTK_Han_Muc.Size = new System.Drawing.Size(84, 28);
			this.lblTK_Han_Muc.TabIndex = 91;
			this.lblTK_Han_Muc.Text = "label5";
			this.lblTK_Han_Muc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTK_Han_Muc.TextStringID = 1026;
			// 
			// txtCan_Cu
			// 
			this.txtCan_Cu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCan_Cu.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtCan_Cu.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtCan_Cu.InputMask = "0";
			this.txtCan_Cu.Location = new System.Drawing.Point(97, 195);
			this.txtCan_Cu.Name = "txtCan_Cu";
			this.txtCan_Cu.OldValue = null;
			this.txtCan_Cu.Size = new System.Drawing.Size(23, 20);
			this.txtCan_Cu.TabIndex = 5;
			this.txtCan_Cu.TargetTranslatorTextBox = null;
			this.txtCan_Cu.Text = "0";
			this.txtCan_Cu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCan_Cu.Value = "0";
			// 
			// lblTK_No_PhanBo
			// 
			this.lblTK_No_PhanBo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblTK_No_PhanBo.ForeColor = System.Drawing.Color.Blue;
			this.lblTK_No_PhanBo.Location = new System.Drawing.Point(126, 191);
			this.lblTK_No_PhanBo.Name = "lblTK_No_PhanBo";
			this.lblTK_No_PhanBo.Size = new System.Drawing.Size(414, 28);
			this.lblTK_No_PhanBo.TabIndex = 93;
			this.lblTK_No_PhanBo.Text = "label2";
			this.lblTK_No_PhanBo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTK_No_PhanBo.TextStringID = 1158;
			// 
			// lblDien_Giai_PhanBo
			// 
			this.lblDien_Giai_PhanBo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblDien_Giai_PhanBo.Location = new System.Drawing.Point(9, 223);
			this.lblDien_Giai_PhanBo.Name = "lblDien_Giai_PhanBo";
			this.lblDien_Giai_PhanBo.Size = new System.Drawing.Size(84, 28);
			this.lblDien_Giai_PhanBo.TabIndex = 95;
			this.lblDien_Giai_PhanBo.Text = "label3";
			this.lblDien_Giai_PhanBo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDien_Giai_PhanBo.TextStringID = 1159;
			// 
			// txtDien_Giai_PhanBo
			// 
			this.txtDien_Giai_PhanBo.BackColor = System.Drawing.SystemColors.Control;
			this.txtDien_Giai_PhanBo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDien_Giai_PhanBo.Enabled = false;
			this.txtDien_Giai_PhanBo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtDien_Giai_PhanBo.ForeColor = System.Drawing.Color.Blue;
			this.txtDien_Giai_PhanBo.Location = new System.Drawing.Point(214, 230);
			this.txtDien_Giai_PhanBo.Name = "txtDien_Giai_PhanBo";
			this.txtDien_Giai_PhanBo.OldValue = null;
			this.txtDien_Giai_PhanBo.Size = new System.Drawing.Size(326, 13);
			this.txtDien_Giai_PhanBo.TabIndex = 96;
			this.txtDien_Giai_PhanBo.TargetTranslatorTextBox = null;
			this.txtDien_Giai_PhanBo.Value = resources.GetObject("txtDien_Giai_PhanBo.Value");
			// 
			// txtMa_DMTS
			// 
			this.txtMa_DMTS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_DMTS.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_DMTS.FieldDisplay = "TEN_KHANG";
			this.txtMa_DMTS.FieldName = "";
			this.txtMa_DMTS.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtMa_DMTS.Location = new System.Drawing.Point(97, 227);
			this.txtMa_DMTS.MaxLength = 32;
			this.txtMa_DMTS.Name = "txtMa_DMTS";
			this.txtMa_DMTS.OldValue = null;
			this.txtMa_DMTS.Size = new System.Drawing.Size(111, 20);
			this.txtMa_DMTS.TabIndex = 6;
			this.txtMa_DMTS.TableName = "TM_KH_NCC";
			this.txtMa_DMTS.TargetTranslatorTextBox = null;
			this.txtMa_DMTS.TextDisplay = this.txtDien_Giai_PhanBo;
			this.txtMa_DMTS.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_DMTS.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_DMTS.Value = resources.GetObject("txtMa_DMTS.Value");
			// 
			// FormDmPBDMSPEditor
			// 
			this.AddTitleText = "Phân bổ Định mức chi phí sửa chữa";
			this.ClientSize = new System.Drawing.Size(552, 261);
			this.Controls.Add(this.lblDien_Giai_PhanBo);
			this.Controls.Add(this.txtDien_Giai_PhanBo);
			this.Controls.Add(this.txtMa_DMTS);
			this.Controls.Add(this.lblTK_No_PhanBo);
			this.Controls.Add(this.lblLoai_NS);
			this.Controls.Add(this.txtCan_Cu);
			this.Controls.Add(this.lblTK_Han_Muc);
			this.Controls.Add(this.txtLoai_NS);
			this.Controls.Add(this.lblLyDo_PhuCHo);
			this.Controls.Add(this.lblMa_Dieu_Khoan);
			this.Controls.Add(this.lblMa_Van_Chuyen);
			this.Controls.Add(this.txtGhi_Chu);
			this.Controls.Add(this.txtMa_PB);
			this.Controls.Add(this.txtMa_KhachHang);
			this.Controls.Add(this.lblMa_KhachHang);
			this.Controls.Add(this.txtTen_Nha_Cung_Cap);
			this.Controls.Add(this.txtTen_KhachHang);
			this.Controls.Add(this.txtMa_Nha_Cung_Cap);
			this.Controls.Add(this.lblMa_Nha_Cung_Cap);
			this.EditTitleText = "Sửa phân bổ Định mức chi phí sửa chữa";
			this.Name = "FormDmPBDMSPEditor";
			this.ShowFreeFields = false;
			this.Text = "Phân bổ Định mức chi phí sửa chữa";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.lblMa_Nha_Cung_Cap, 0);
			this.Controls.SetChildIndex(this.txtMa_Nha_Cung_Cap, 0);
			this.Controls.SetChildIndex(this.txtTen_KhachHang, 0);
			this.Controls.SetChildIndex(this.txtTen_Nha_Cung_Cap, 0);
			this.Controls.SetChildIndex(this.lblMa_KhachHang, 0);
			this.Controls.SetChildIndex(this.txtMa_KhachHang, 0);
			this.Controls.SetChildIndex(this.txtMa_PB, 0);
			this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
			this.Controls.SetChildIndex(this.lblMa_Van_Chuyen, 0);
			this.Controls.SetChildIndex(this.lblMa_Dieu_Khoan, 0);
			this.Controls.SetChildIndex(this.lblLyDo_PhuCHo, 0);
			this.Controls.SetChildIndex(this.txtLoai_NS, 0);
			this.Controls.SetChildIndex(this.lblTK_Han_Muc, 0);
			this.Controls.SetChildIndex(this.txtCan_Cu, 0);
			this.Controls.SetChildIndex(this.lblLoai_NS, 0);
			this.Controls.SetChildIndex(this.lblTK_No_PhanBo, 0);
			this.Controls.SetChildIndex(this.txtMa_DMTS, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai_PhanBo, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai_PhanBo, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#region Interface Methods
		//
		// Interface methods are those the framework calls so that you can perform generic operations.
		// Sample Show(), Save(), Clear(), Close(), etc.
		//

		// Gọi ra khi Form được hiển thị
		public override void OnShow()
		{
			txtMa_Nha_Cung_Cap.Value = LocalCurrentRow[Datacolumns.MA_NHA_CUNG_CAP];
			txtTen_Nha_Cung_Cap.Value = LocalCurrentRow[Datacolumns.TEN_NHA_CUNG_CAP];
			txtMa_KhachHang.Value = LocalCurrentRow[Datacolumns.MA_KHACH_HANG];
			txtTen_KhachHang.Value = LocalCurrentRow[Datacolumns.TEN_KHACH_HANG];
			txtMa_PB.Value = LocalCurrentRow[Datacolumns.MA_PHU_CHO];
			txtGhi_Chu.Value = LocalCurrentRow[Datacolumns.GHI_CHU];
			txtLoai_NS.Value = LocalCurrentRow[Datacolumns.LOAI_NS];
			txtCan_Cu.Value = LocalCurrentRow[Datacolumns.CAN_CU];
			txtMa_DMTS.Value = LocalCurrentRow[Datacolumns.MA_DMTS];
			// This value is not a stored column: it is looked up through txtMa_DMTS's search as
			// the TEN_NHA_CUNG_CAP field of the matching record.
			txtDien_Giai_PhanBo.Value = txtMa_DMTS.GetFieldData(Datacolumns.TEN_NHA_CUNG_CAP);
			
			base.OnShow();
		}

		public override bool OnSave()
		{
			// Những dòng lệnh sau nhằm kiểm tra tính hợp lệ của dữ liệu
			if(string.IsNullOrEmpty(txtMa_Nha_Cung_Cap.Text))
			{	// "Mã không được bỏ trống!"
				// The check uses Text, not Value, so a box holding only an empty string also stops
				// the save here, before any row is touched.
				MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}

			DataRow DataRowNewRow;
			// A new row stays detached from LocalTable until SaveRow succeeds; when editing, the
			// assignments below go straight into LocalCurrentRow before SaveRow runs.
			if(NewChecked)
			{
				DataRowNewRow = LocalTable.NewRow();
			}
			else
			{
				DataRowNewRow = LocalCurrentRow;
			}

			// CHI_NHANH, THANG and USER_NAME come from the session and constructor values, not
			// from any control.
			DataRowNewRow[Datacolumns.CHI_NHANH] = EZInstance.Subsidiary;
			DataRowNewRow[Datacolumns.MA_NHA_CUNG_CAP] = txtMa_Nha_Cung_Cap.Value;
			DataRowNewRow[Datacolumns.TEN_NHA_CUNG_CAP] = txtTen_Nha_Cung_Cap.Value;
			DataRowNewRow[Datacolumns.MA_KHACH_HANG] = txtMa_KhachHang.Value;
			DataRowNewRow[Datacolumns.TEN_KHACH_HANG] = txtTen_KhachHang.Value;
			DataRowNewRow[Datacolumns.MA_PHU_CHO] = txtMa_PB.Value;
			DataRowNewRow[Datacolumns.GHI_CHU] = txtGhi_Chu.Value;
			DataRowNewRow[Datacolumns.LOAI_NS] = txtLoai_NS.Value;
			// UserDefined4 is the same value the lister passes to GetDataSet, so a saved row
			// carries the value its list was loaded with.
			DataRowNewRow[Datacolumns.THANG] = UserDefined4;
			DataRowNewRow[Datacolumns.CAN_CU] = txtCan_Cu.Value;
			DataRowNewRow[Datacolumns.MA_DMTS] = txtMa_DMTS.Value;
			DataRowNewRow[Datacolumns.USER_NAME] = EZInstance.UserName;

			// Thực thi lệnh ghi lại các thay đổi
			// Thực hiện ghi dữ liệu
			int executeNumber = _DmPBSPDataAccess.SaveRow(NewChecked, DataRowNewRow);

			// Kiểm tra xem đã thực thi lệnh ghi hay chưa
			// Đã thực thi lệnh ghi hay chưa
			if(executeNumber != 1)
			{	// "Thao tác cập nhật không thành công!"
				MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}

			if(NewChecked)
			{
				// Adding only after a successful save means a failed insert leaves LocalTable
				// without the new row.
				LocalTable.Rows.Add(DataRowNewRow);
			}

			// Chủ quan là sẽ thực thi lệnh ghi
			// Accept to save the record from Database
			LocalCurrentRow = DataRowNewRow;
			// AcceptChanges marks every row in LocalTable as Unchanged, so the row just written is
			// no longer pending.
			LocalTable.AcceptChanges();

			// Focus returns to the first input (TabIndex 0) before the base save handling runs.
			txtMa_Nha_Cung_Cap.Focus();
			return base.OnSave();
		}
		#endregion
} // end FormDmPBDMSPEditor class definition
}
