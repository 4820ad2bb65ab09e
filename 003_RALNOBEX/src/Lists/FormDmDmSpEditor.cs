/*
 * Edits one record of a FormListEditor list made of two lookup codes (txtMau_Hang and txtMa_Mau),
 * two option flags, a unit and a set of numeric values. OnShow and OnReset copy the record from
 * LocalCurrentRow, and partly from the parent lister's current row, into the controls. The focus
 * handlers wired in the constructor then keep the lookups, unit labels and empty numeric boxes
 * filled as the user moves through the form. OnSave checks the two codes, writes every control
 * back to a DataRow and hands it to DmDmSpDataAccess. Twelve numeric boxes form an ordered chain:
 * leaving one copies its nonzero value into each later box that is still zero, and the txtSL_Co
 * and txtSL_Khac texts pick which view the txtMa_Mau lookup searches and whether a unit is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using RALNOBEX.Lists;

namespace RALNOBEX.Lists
{
	public class FormDmDmSpEditor : FormListEditor
	{
		private IContainer components = null;

		private LabelControl lblMa_Mau;

		/// <summary>
		/// Option box that defaults to "N". When txtSL_Co is "Y", an exact "N" here makes
		/// OnMaMauGotFocus search V_DM_MAU_CO, and any other text makes it search V_DM_MAU_CO_YC.
		/// Saved as SL_KHAC.
		/// </summary>
		private TextOption txtSL_Khac;

		/// <summary>
		/// Lookup whose TableName and FieldDisplay are replaced by OnMaMauGotFocus every time it is
		/// entered, so the designer values hold only until first entry. Its DV_DO column feeds the
		/// unit labels when the box is left.
		/// </summary>
		private TextSearch txtMa_Mau;

		private LabelControl lblMau;

		/// <summary>
		/// Disabled display box that txtMa_Mau fills through its TextDisplay link; OnSave stores
		/// its Value as TEN_MAU.
		/// </summary>
		private TextControl lblTen_Mau;

		private LabelControl lblTen_Khac;

		private LabelControl lblCo_Mau;

		/// <summary>
		/// Option box that defaults to "Y". Only an exact "Y" lets OnMaMauLostFocus show a unit and
		/// routes the lookup to one of the two _CO views; upper casing makes a typed lowercase y
		/// match.
		/// </summary>
		private TextOption txtSL_Co;

		private LabelControl lblYeu_Cau;

		private LabelControl lblMau_Hang;

		/// <summary>
		/// Required code, since OnSave rejects empty text. When empty it is prefilled from the
		/// parent lister's row on entry, and it gets focus again after each successful save.
		/// </summary>
		private TextSearch txtMau_Hang;

		private TextControl lblTen_Mau_Hang;

		private LabelControl lblTS_Sang;

		/// <summary>
		/// Kept nonzero by OnDoDVMauFocusChanged; it is not part of the copy chain.
		/// </summary>
		private TextNumeric txtDo_DV_Mau;

		private LabelControl lblTS_Chieu;

		/// <summary>
		/// Head of the copy chain. Leaving it with a nonzero value fills each of the eleven later
		/// chain boxes that is still zero.
		/// </summary>
		private TextNumeric txtSo_Lan_Rua;

		/// <summary>
		/// Unit for txtMau_Hang, taken from that lookup or from the parent lister's row; OnSave
		/// does not write it.
		/// </summary>
		private TextControl lblDV_Do;

		/// <summary>
		/// Master unit label. Only this label takes DV_DO from the row or the lookup, the eleven
		/// other per-field unit labels copy it, and OnSave writes its Value as DV_DO.
		/// </summary>
		private TextControl lblDV_Rua;

		private TextControl lblDV_Chieu;

		private LabelControl lblSpot_Rua;

		private TextNumeric txtSpot_Rua;

		private TextControl lblDV_Spot_Rua;

		private LabelControl lblThoi_Gian_Rua;

		private TextNumeric txtNhiet_Do_Rua;

		private TextControl lblDV_Nhiet_Do_Rua;

		private TextControl lblDV_Do_PH;

		private TextControl lblDV_Cuong_Do_Phang;

		private LabelControl lblDo_pH;

		private TextNumeric txtDo_pH;

		private LabelControl lblRewetting;

		private LabelControl lblCuongDoPhan;

		private TextNumeric txtRewetting;

		private TextNumeric txtCDPhang;

		private TextControl lblDV_Do_Bam_Kim;

		private TextControl lblDV_Dam_Nuoc;

		private TextControl lblDV_Re_Wetting;

		private TextControl lblDV_Thoi_Gian_Spot;

		private TextControl lblDV_Do_Wick;

		private TextControl lblDV_Delipid_Spot;

		private LabelControl lblDo_Bam_Kim;

		private TextNumeric txtDo_Bam_Kim;

		private LabelControl lblDamNuoc;

		private LabelControl lblThoi_Spot;

		private TextNumeric txtDamNuoc;

		private LabelControl lblDo_Wick;

		private LabelControl lblThoi_Gian_Spot;

		/// <summary>
		/// Eighth box of the copy chain and a separate field from txtRewetting, which is fifth;
		/// saved as RE_WETTING1. Its designer Value is read from the same resource key as
		/// txtRewetting.
		/// </summary>
		private TextNumeric txtReWetting1;

		private LabelControl lblThoi_Gian_Delipid_Spot;

		private TextNumeric txtDoWick;

		private TextNumeric txtThoi_Gian_Spot;

		/// <summary>
		/// Last box of the copy chain. It has no LostFocus handler and only receives values from
		/// the eleven boxes before it.
		/// </summary>
		private TextNumeric txtTG_Delipid_Spot;

		private LabelControl lblDo_Chuan;

		private LabelControl lblCuong_Do_Phang;

		/// <summary>
		/// Percent-formatted; OnReset shows it and its label only when EZInstance.QualityCtrl is
		/// set.
		/// </summary>
		private TextNumeric txtDo_Chuan;

		private LabelControl lblCuong_Do_Phang_Dja;

		private LabelControl lblKhoi_Luong_Doc;

		/// <summary>
		/// Sits beside lblCuong_Do_Phang and stays visible in every mode; saved as
		/// DD_KHOI_LUONG_DOC.
		/// </summary>
		private TextNumeric txtDD_Khoi_Luong;

		private LabelControl lblKhoi_Luong_Ngang;

		/// <summary>
		/// Sits beside lblCuong_Do_Phang_Dja and stays visible in every mode; saved as DD_CDF_DAJ.
		/// </summary>
		private TextNumeric txtCuong_Do_Phang_Dja;

		/// <summary>
		/// Sits on the row labelled by lblKhoi_Luong_Doc and shares its DampCtrl visibility; saved
		/// as DD_CDF.
		/// </summary>
		private TextNumeric txtCuong_Do_Phang;

		/// <summary>
		/// Shown with lblKhoi_Luong_Ngang only when EZInstance.AlcoholCtrl is set; saved as
		/// KL_NGANG.
		/// </summary>
		private TextNumeric txtKhoi_Luong_Ngang;

		public FormDmDmSpEditor()
		{
			// This must run first, because every subscription below dereferences a control that it
			// creates.
			this.InitializeComponent();
			// Replaces the literal AddTitleText that InitializeComponent assigns with the
			// localized string.
			this.AddTitleText = EZInstance.GetTextString(1005);
			this.EditTitleText = EZInstance.GetTextString(1006);
			this.txtMau_Hang.GotFocus += new EventHandler(this.OnMauHangGotFocus);
			this.txtMa_Mau.GotFocus += new EventHandler(this.OnMaMauGotFocus);
			// The same handler serves both entering and leaving this box.
			this.txtDo_DV_Mau.GotFocus += new EventHandler(this.OnDoDVMauFocusChanged);
			this.txtDo_DV_Mau.LostFocus += new EventHandler(this.OnDoDVMauFocusChanged);
			this.txtMau_Hang.LostFocus += new EventHandler(this.OnMauHangLostFocus);
			this.txtMa_Mau.LostFocus += new EventHandler(this.OnMaMauLostFocus);
			// One LostFocus handler for each chain box except the last, txtTG_Delipid_Spot.
			this.txtSo_Lan_Rua.LostFocus += new EventHandler(this.OnSoLanRuaLostFocus);
			this.txtSpot_Rua.LostFocus += new EventHandler(this.OnSpotRuaLostFocus);
			this.txtNhiet_Do_Rua.LostFocus += new EventHandler(this.OnNhietDoRuaLostFocus);
			this.txtDo_pH.LostFocus += new EventHandler(this.OnDoPHLostFocus);
			this.txtRewetting.LostFocus += new EventHandler(this.OnRewettingLostFocus);
			this.txtCDPhang.LostFocus += new EventHandler(this.OnCDPhangLostFocus);
			this.txtDo_Bam_Kim.LostFocus += new EventHandler(this.OnDoBamKimLostFocus);
			this.txtReWetting1.LostFocus += new EventHandler(this.OnReWetting1LostFocus);
			this.txtDoWick.LostFocus += new EventHandler(this.OnDoWickLostFocus);
			this.txtDamNuoc.LostFocus += new EventHandler(this.OnDamNuocLostFocus);
			this.txtThoi_Gian_Spot.LostFocus += new EventHandler(this.OnThoiGianSpotLostFocus);
		}
		
		/// <summary>
		/// Releases the designer container when called with disposing set, then always lets the
		/// base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates every control and lays the labels out at x 12 or 404, the inputs at 136 or 523
		/// and the unit labels at 291. The base editor's three category boxes are filtered on NHOM
		/// groups PHANLOAI, QUYCACH and NOIDUNG, which match the First, Second and ThirdFreeCode
		/// values set near the end. Tab order runs 0 for txtMau_Hang, 1 to 3 for the option boxes
		/// and txtMa_Mau, 4 to 21 down the numeric boxes, and 22 to 24 for the category boxes. Each
		/// SetChildIndex call with 0 moves a control to the front, so the last call ends topmost.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormDmDmSpEditor));
			this.lblMa_Mau = new LabelControl();
			this.txtSL_Khac = new TextOption();
			this.txtMa_Mau = new TextSearch();
			this.lblTen_Mau = new TextControl();
			this.lblMau = new LabelControl();
			this.lblTen_Khac = new LabelControl();
			this.lblCo_Mau = new LabelControl();
			this.txtSL_Co = new TextOption();
			this.lblYeu_Cau = new LabelControl();
			this.lblMau_Hang = new LabelControl();
			this.txtMau_Hang = new TextSearch();
			this.lblTen_Mau_Hang = new TextControl();
			this.lblTS_Sang = new LabelControl();
			this.txtDo_DV_Mau = new TextNumeric();
			this.lblTS_Chieu = new LabelControl();
			this.txtSo_Lan_Rua = new TextNumeric();
			this.lblDV_Do = new TextControl();
			this.lblDV_Rua = new TextControl();
			this.lblDV_Chieu = new TextControl();
			this.lblSpot_Rua = new LabelControl();
			this.txtSpot_Rua = new TextNumeric();
			this.lblDV_Spot_Rua = new TextControl();
			this.lblThoi_Gian_Rua = new LabelControl();
			this.txtNhiet_Do_Rua = new TextNumeric();
			this.lblDV_Nhiet_Do_Rua = new TextControl();
			this.lblDV_Do_PH = new TextControl();
			this.lblDV_Cuong_Do_Phang = new TextControl();
			this.lblDo_pH = new LabelControl();
			this.txtDo_pH = new TextNumeric();
			this.lblRewetting = new LabelControl();
			this.lblCuongDoPhan = new LabelControl();
			this.txtRewetting = new TextNumeric();
			this.txtCDPhang = new TextNumeric();
			this.lblDV_Do_Bam_Kim = new TextControl();
			this.lblDV_Dam_Nuoc = new TextControl();
			this.lblDV_Re_Wetting = new TextControl();
			this.lblDV_Thoi_Gian_Spot = new TextControl();
			this.lblDV_Do_Wick = new TextControl();
			this.lblDV_Delipid_Spot = new TextControl();
			this.lblDo_Bam_Kim = new LabelControl();
			this.txtDo_Bam_Kim = new TextNumeric();
			this.lblDamNuoc = new LabelControl();
			this.lblThoi_Spot = new LabelControl();
			this.txtDamNuoc = new TextNumeric();
			this.lblDo_Wick = new LabelControl();
			this.lblThoi_Gian_Spot = new LabelControl();
			this.txtReWetting1 = new TextNumeric();
			this.lblThoi_Gian_Delipid_Spot = new LabelControl();
			this.txtDoWick = new TextNumeric();
			this.txtThoi_Gian_Spot = new TextNumeric();
			this.txtTG_Delipid_Spot = new TextNumeric();
			this.lblDo_Chuan = new LabelControl();
			this.lblCuong_Do_Phang = new LabelControl();
			this.txtDo_Chuan = new TextNumeric();
			this.lblCuong_Do_Phang_Dja = new LabelControl();
			this.lblKhoi_Luong_Doc = new LabelControl();
			this.txtDD_Khoi_Luong = new TextNumeric();
			this.lblKhoi_Luong_Ngang = new LabelControl();
			this.txtCuong_Do_Phang_Dja = new TextNumeric();
			this.txtCuong_Do_Phang = new TextNumeric();
			this.txtKhoi_Luong_Ngang = new TextNumeric();
			base.SuspendLayout();
			this.txtMa_Loai3.FirstFilter = ("~MA_LOAI = " + "UPPER('&') " + "and nhom='NOIDUNG'");
			this.txtMa_Loai3.Location = new System.Drawing.Point(653, 579);
			this.txtMa_Loai3.Size = new System.Drawing.Size(256, 20);
			this.txtMa_Loai3.TabIndex = 24;
			this.txtMa_Loai2.FirstFilter = ("~MA_LOAI = " + "UPPER('&') " + "and nhom='QUYCACH'");
			this.txtMa_Loai2.Location = new System.Drawing.Point(394, 579);
			this.txtMa_Loai2.Size = new System.Drawing.Size(257, 20);
			this.txtMa_Loai2.TabIndex = 23;
			this.txtMa_Loai1.FirstFilter = ("~MA_LOAI = " + "UPPER('&') " + "and nhom='PHANLOAI'");
			this.txtMa_Loai1.Location = new System.Drawing.Point(136, 579);
			this.txtMa_Loai1.Size = new System.Drawing.Size(256, 20);
			this.txtMa_Loai1.TabIndex = 22;
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 575);
			this.lblMa_Mau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblMa_Mau.Location = new System.Drawing.Point(12, 95);
			this.lblMa_Mau.Name = "lblMa_Mau";
			this.lblMa_Mau.Size = new System.Drawing.Size(113, 28);
			this.lblMa_Mau.TabIndex = 4;
			this.lblMa_Mau.Text = "Mã mẫu";
			this.lblMa_Mau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Mau.TextStringID = 976;
			this.txtSL_Khac.CharacterCasing = CharacterCasing.Upper;
			this.txtSL_Khac.CheckTextSearched = false;
			this.txtSL_Khac.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtSL_Khac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtSL_Khac.InputMask = "";
			this.txtSL_Khac.Location = new System.Drawing.Point(136, 99);
			this.txtSL_Khac.Name = "txtSL_KHAC";
			this.txtSL_Khac.OldValue = null;
			this.txtSL_Khac.Size = new System.Drawing.Size(23, 20);
			this.txtSL_Khac.TabIndex = 2;
			this.txtSL_Khac.Text = "N";
			this.txtSL_Khac.Value = "N";
			this.txtMa_Mau.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Mau.CheckTextSearched = false;
			this.txtMa_Mau.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Mau.FieldDisplay = "TEN_MAU_HANG";
			this.txtMa_Mau.FieldName = string.Empty;
			this.txtMa_Mau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtMa_Mau.FoundIsValid = true;
			this.txtMa_Mau.Location = new System.Drawing.Point(136, 131);
			this.txtMa_Mau.MaxLength = 32;
			this.txtMa_Mau.Name = "txtMa_Mau";
			this.txtMa_Mau.OldValue = null;
			this.txtMa_Mau.Size = new System.Drawing.Size(149, 20);
			this.txtMa_Mau.TabIndex = 3;
			this.txtMa_Mau.TableName = "BANTHU.V_DM_MAU";
			this.txtMa_Mau.TextDisplay = this.lblTen_Mau;
			this.txtMa_Mau.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Mau.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Mau.Value = componentResourceManager.GetObject("txtMa_Mau.Value");
			this.lblTen_Mau.BackColor = System.Drawing.SystemColors.Control;
			this.lblTen_Mau.BorderStyle = BorderStyle.None;
			this.lblTen_Mau.CheckTextSearched = false;
			this.lblTen_Mau.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblTen_Mau.Enabled = false;
			this.lblTen_Mau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblTen_Mau.ForeColor = System.Drawing.Color.Blue;
			this.lblTen_Mau.Location = new System.Drawing.Point(291, 134);
			this.lblTen_Mau.Name = "lblTen_Mau";
			this.lblTen_Mau.OldValue = null;
			this.lblTen_Mau.Size = new System.Drawing.Size(297, 13);
			this.lblTen_Mau.TabIndex = 13;
			this.lblTen_Mau.Value = componentResourceManager.GetObject("lblTen_Mau.Value");
			this.lblMau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblMau.Location = new System.Drawing.Point(12, 127);
			this.lblMau.Name = "lblMa_Mau";
			this.lblMau.Size = new System.Drawing.Size(113, 28);
			this.lblMau.TabIndex = 4;
			this.lblMau.Text = "Tên mẫu";
			this.lblMau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMau.TextStringID = 978;
			this.lblTen_Khac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblTen_Khac.ForeColor = System.Drawing.Color.Blue;
			this.lblTen_Khac.Location = new System.Drawing.Point(165, 95);
			this.lblTen_Khac.Name = "lblTen_Khac";
			this.lblTen_Khac.Size = new System.Drawing.Size(282, 28);
			this.lblTen_Khac.TabIndex = 33;
			this.lblTen_Khac.Text = "(Phải nhập thêm tên khác)";
			this.lblTen_Khac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTen_Khac.TextStringID = 1009;
			this.lblCo_Mau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblCo_Mau.Location = new System.Drawing.Point(12, 63);
			this.lblCo_Mau.Name = "lblCo_Mau";
			this.lblCo_Mau.Size = new System.Drawing.Size(113, 28);
			this.lblCo_Mau.TabIndex = 4;
			this.lblCo_Mau.Text = "Có phải không";
			this.lblCo_Mau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCo_Mau.TextStringID = 1007;
			this.txtSL_Co.CharacterCasing = CharacterCasing.Upper;
			this.txtSL_Co.CheckTextSearched = false;
			this.txtSL_Co.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtSL_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtSL_Co.InputMask = "";
			this.txtSL_Co.Location = new System.Drawing.Point(136, 67);
			this.txtSL_Co.Name = "txtSL_CO";
			this.txtSL_Co.OldValue = null;
			this.txtSL_Co.Size = new System.Drawing.Size(23, 20);
			this.txtSL_Co.TabIndex = 1;
			this.txtSL_Co.Text = "Y";
			this.txtSL_Co.Value = "Y";
			this.lblYeu_Cau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblYeu_Cau.ForeColor = System.Drawing.Color.Blue;
			this.lblYeu_Cau.Location = new System.Drawing.Point(165, 63);
			this.lblYeu_Cau.Name = "lblYeu_Cau";
			this.lblYeu_Cau.Size = new System.Drawing.Size(175, 28);
			this.lblYeu_Cau.TabIndex = 33;
			this.lblYeu_Cau.Text = "(Bắt buộc phải nhập tên mẫu)";
			this.lblYeu_Cau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblYeu_Cau.TextStringID = 1008;
			this.lblMau_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblMau_Hang.Location = new System.Drawing.Point(12, 31);
			this.lblMau_Hang.Name = "lblMau_Hang";
			this.lblMau_Hang.Size = new System.Drawing.Size(113, 28);
			this.lblMau_Hang.TabIndex = 4;
			this.lblMau_Hang.Text = "Loại giống";
			this.lblMau_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMau_Hang.TextStringID = 1023;
			this.txtMau_Hang.CharacterCasing = CharacterCasing.Upper;
			this.txtMau_Hang.CheckTextSearched = false;
			this.txtMau_Hang.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMau_Hang.FieldDisplay = "TEN_MAU_HANG";
			this.txtMau_Hang.FieldName = string.Empty;
			this.txtMau_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtMau_Hang.FoundIsValid = true;
			this.txtMau_Hang.Location = new System.Drawing.Point(136, 35);
			this.txtMau_Hang.MaxLength = 32;
			this.txtMau_Hang.Name = "txtMau_Hang";
			this.txtMau_Hang.OldValue = null;
			this.txtMau_Hang.Size = new System.Drawing.Size(149, 20);
			this.txtMau_Hang.TabIndex = 0;
			this.txtMau_Hang.TableName = "BANTHU.V_DM_MAU";
			this.txtMau_Hang.TextDisplay = this.lblTen_Mau_Hang;
			this.txtMau_Hang.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMau_Hang.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMau_Hang.Value = componentResourceManager.GetObject("txtMau_Hang.Value");
			this.lblTen_Mau_Hang.BackColor = System.Drawing.SystemColors.Control;
			this.lblTen_Mau_Hang.BorderStyle = BorderStyle.None;
			this.lblTen_Mau_Hang.CheckTextSearched = false;
			this.lblTen_Mau_Hang.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblTen_Mau_Hang.Enabled = false;
			this.lblTen_Mau_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblTen_Mau_Hang.ForeColor = System.Drawing.Color.Blue;
			this.lblTen_Mau_Hang.Location = new System.Drawing.Point(291, 31);
			this.lblTen_Mau_Hang.Name = "lblTen_Mau_Hang";
			this.lblTen_Mau_Hang.OldValue = null;
			this.lblTen_Mau_Hang.Size = new System.Drawing.Size(297, 13);
			this.lblTen_Mau_Hang.TabIndex = 13;
			this.lblTen_Mau_Hang.Value = componentResourceManager.GetObject("lblTen_Mau_Hang.Value");
			this.lblTS_Sang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblTS_Sang.Location = new System.Drawing.Point(12, 159);
			this.lblTS_Sang.Name = "lblTS_Sang";
			this.lblTS_Sang.Size = new System.Drawing.Size(113, 28);
			this.lblTS_Sang.TabIndex = 43;
			this.lblTS_Sang.Text = "Độ ĐV màu";
			this.lblTS_Sang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTS_Sang.TextStringID = 1010;
			this.txtDo_DV_Mau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtDo_DV_Mau.Location = new System.Drawing.Point(136, 163);
			this.txtDo_DV_Mau.Name = "txtDo_DV_Mau";
			this.txtDo_DV_Mau.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtDo_DV_Mau.OldValue = null;
			this.txtDo_DV_Mau.Size = new System.Drawing.Size(149, 20);
			this.txtDo_DV_Mau.TabIndex = 4;
			this.txtDo_DV_Mau.TextAlign = HorizontalAlignment.Right;
			this.txtDo_DV_Mau.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtDo_DV_Mau.Value = componentResourceManager.GetObject("txtDo_DV_Mau.Value");
			this.lblTS_Chieu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblTS_Chieu.Location = new System.Drawing.Point(12, 191);
			this.lblTS_Chieu.Name = "lblTS_Chieu";
			this.lblTS_Chieu.Size = new System.Drawing.Size(113, 28);
			this.lblTS_Chieu.TabIndex = 43;
			this.lblTS_Chieu.Text = "Số lần rửa";
			this.lblTS_Chieu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTS_Chieu.TextStringID = 1011;
			this.txtSo_Lan_Rua.AllowNegative = false;
			this.txtSo_Lan_Rua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtSo_Lan_Rua.Location = new System.Drawing.Point(136, 195);
			this.txtSo_Lan_Rua.Name = "txtSo_Lan_Rua";
			this.txtSo_Lan_Rua.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtSo_Lan_Rua.OldValue = null;
			this.txtSo_Lan_Rua.Size = new System.Drawing.Size(149, 20);
			this.txtSo_Lan_Rua.TabIndex = 5;
			this.txtSo_Lan_Rua.TextAlign = HorizontalAlignment.Right;
			this.txtSo_Lan_Rua.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtSo_Lan_Rua.Value = componentResourceManager.GetObject("txtSo_Lan_Rua.Value");
			this.lblDV_Do.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Do.BorderStyle = BorderStyle.None;
			this.lblDV_Do.CheckTextSearched = false;
			this.lblDV_Do.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Do.Enabled = false;
			this.lblDV_Do.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Do.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Do.Location = new System.Drawing.Point(291, 166);
			this.lblDV_Do.Name = "lblDV_Do";
			this.lblDV_Do.OldValue = null;
			this.lblDV_Do.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Do.TabIndex = 13;
			this.lblDV_Do.Value = componentResourceManager.GetObject("lblDV_Do.Value");
			this.lblDV_Rua.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Rua.BorderStyle = BorderStyle.None;
			this.lblDV_Rua.CheckTextSearched = false;
			this.lblDV_Rua.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Rua.Enabled = false;
			this.lblDV_Rua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Rua.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Rua.Location = new System.Drawing.Point(291, 198);
			this.lblDV_Rua.Name = "lblDV_Rua";
			this.lblDV_Rua.OldValue = null;
			this.lblDV_Rua.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Rua.TabIndex = 13;
			this.lblDV_Rua.Value = componentResourceManager.GetObject("lblDV_Rua.Value");
			this.lblDV_Chieu.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Chieu.BorderStyle = BorderStyle.None;
			this.lblDV_Chieu.CheckTextSearched = false;
			this.lblDV_Chieu.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Chieu.Enabled = false;
			this.lblDV_Chieu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Chieu.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Chieu.Location = new System.Drawing.Point(291, 230);
			this.lblDV_Chieu.Name = "lblDV_Chieu";
			this.lblDV_Chieu.OldValue = null;
			this.lblDV_Chieu.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Chieu.TabIndex = 13;
			this.lblDV_Chieu.Value = componentResourceManager.GetObject("lblDV_Chieu.Value");
			this.lblSpot_Rua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblSpot_Rua.Location = new System.Drawing.Point(12, 223);
			this.lblSpot_Rua.Name = "lblSpot_Rua";
			this.lblSpot_Rua.Size = new System.Drawing.Size(113, 28);
			this.lblSpot_Rua.TabIndex = 43;
			this.lblSpot_Rua.Text = "Spot/Rửa";
			this.lblSpot_Rua.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSpot_Rua.TextStringID = 1012;
			this.txtSpot_Rua.AllowNegative = false;
			this.txtSpot_Rua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtSpot_Rua.Location = new System.Drawing.Point(136, 227);
			this.txtSpot_Rua.Name = "txtSpot_Rua";
			this.txtSpot_Rua.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtSpot_Rua.OldValue = null;
			this.txtSpot_Rua.Size = new System.Drawing.Size(149, 20);
			this.txtSpot_Rua.TabIndex = 6;
			this.txtSpot_Rua.TextAlign = HorizontalAlignment.Right;
			this.txtSpot_Rua.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtSpot_Rua.Value = componentResourceManager.GetObject("txtSpot_Rua.Value");
			this.lblDV_Spot_Rua.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Spot_Rua.BorderStyle = BorderStyle.None;
			this.lblDV_Spot_Rua.CheckTextSearched = false;
			this.lblDV_Spot_Rua.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Spot_Rua.Enabled = false;
			this.lblDV_Spot_Rua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Spot_Rua.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Spot_Rua.Location = new System.Drawing.Point(291, 262);
			this.lblDV_Spot_Rua.Name = "lblDV_spot";
			this.lblDV_Spot_Rua.OldValue = null;
			this.lblDV_Spot_Rua.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Spot_Rua.TabIndex = 13;
			this.lblDV_Spot_Rua.Value = componentResourceManager.GetObject("lblDV_spot.Value");
			this.lblThoi_Gian_Rua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblThoi_Gian_Rua.Location = new System.Drawing.Point(12, 255);
			this.lblThoi_Gian_Rua.Name = "lblThoi_Gian_Rua";
			this.lblThoi_Gian_Rua.Size = new System.Drawing.Size(113, 28);
			this.lblThoi_Gian_Rua.TabIndex = 43;
			this.lblThoi_Gian_Rua.Text = "Nhiệt độ rửa";
			this.lblThoi_Gian_Rua.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblThoi_Gian_Rua.TextStringID = 1013;
			this.txtNhiet_Do_Rua.AllowNegative = false;
			this.txtNhiet_Do_Rua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtNhiet_Do_Rua.Location = new System.Drawing.Point(136, 259);
			this.txtNhiet_Do_Rua.Name = "txtNhiet_Do_Rua";
			this.txtNhiet_Do_Rua.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtNhiet_Do_Rua.OldValue = null;
			this.txtNhiet_Do_Rua.Size = new System.Drawing.Size(149, 20);
			this.txtNhiet_Do_Rua.TabIndex = 7;
			this.txtNhiet_Do_Rua.TextAlign = HorizontalAlignment.Right;
			this.txtNhiet_Do_Rua.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtNhiet_Do_Rua.Value = componentResourceManager.GetObject("txtNhiet_Do_Rua.Value");
			this.lblDV_Nhiet_Do_Rua.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Nhiet_Do_Rua.BorderStyle = BorderStyle.None;
			this.lblDV_Nhiet_Do_Rua.CheckTextSearched = false;
			this.lblDV_Nhiet_Do_Rua.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Nhiet_Do_Rua.Enabled = false;
			this.lblDV_Nhiet_Do_Rua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Nhiet_Do_Rua.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Nhiet_Do_Rua.Location = new System.Drawing.Point(291, 294);
			this.lblDV_Nhiet_Do_Rua.Name = "lblDV_Nhiet_Do_Rua";
			this.lblDV_Nhiet_Do_Rua.OldValue = null;
			this.lblDV_Nhiet_Do_Rua.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Nhiet_Do_Rua.TabIndex = 13;
			this.lblDV_Nhiet_Do_Rua.Value = componentResourceManager.GetObject("lblDV_Nhiet_Do_Rua.Value");
			this.lblDV_Do_PH.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Do_PH.BorderStyle = BorderStyle.None;
			this.lblDV_Do_PH.CheckTextSearched = false;
			this.lblDV_Do_PH.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Do_PH.Enabled = false;
			this.lblDV_Do_PH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Do_PH.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Do_PH.Location = new System.Drawing.Point(291, 326);
			this.lblDV_Do_PH.Name = "lblDV_Do_PH";
			this.lblDV_Do_PH.OldValue = null;
			this.lblDV_Do_PH.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Do_PH.TabIndex = 13;
			this.lblDV_Do_PH.Value = componentResourceManager.GetObject("lblDV_Do_PH.Value");
			this.lblDV_Cuong_Do_Phang.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Cuong_Do_Phang.BorderStyle = BorderStyle.None;
			this.lblDV_Cuong_Do_Phang.CheckTextSearched = false;
			this.lblDV_Cuong_Do_Phang.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Cuong_Do_Phang.Enabled = false;
			this.lblDV_Cuong_Do_Phang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Cuong_Do_Phang.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Cuong_Do_Phang.Location = new System.Drawing.Point(291, 358);
			this.lblDV_Cuong_Do_Phang.Name = "lblDV_cuong_do_phang";
			this.lblDV_Cuong_Do_Phang.OldValue = null;
			this.lblDV_Cuong_Do_Phang.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Cuong_Do_Phang.TabIndex = 13;
			this.lblDV_Cuong_Do_Phang.Value = componentResourceManager.GetObject("lblDV_cuong_do_phang.Value");
			this.lblDo_pH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDo_pH.Location = new System.Drawing.Point(12, 287);
			this.lblDo_pH.Name = "lblDo_pH";
			this.lblDo_pH.Size = new System.Drawing.Size(113, 28);
			this.lblDo_pH.TabIndex = 43;
			this.lblDo_pH.Text = "Độ pH";
			this.lblDo_pH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDo_pH.TextStringID = 1014;
			this.txtDo_pH.AllowNegative = false;
			this.txtDo_pH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtDo_pH.Location = new System.Drawing.Point(136, 291);
			this.txtDo_pH.Name = "txtDo_pH";
			this.txtDo_pH.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtDo_pH.OldValue = null;
			this.txtDo_pH.Size = new System.Drawing.Size(149, 20);
			this.txtDo_pH.TabIndex = 8;
			this.txtDo_pH.TextAlign = HorizontalAlignment.Right;
			this.txtDo_pH.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtDo_pH.Value = componentResourceManager.GetObject("txtDo_pH.Value");
			this.lblRewetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblRewetting.Location = new System.Drawing.Point(12, 319);
			this.lblRewetting.Name = "lblDo_PH";
			this.lblRewetting.Size = new System.Drawing.Size(113, 28);
			this.lblRewetting.TabIndex = 43;
			this.lblRewetting.Text = "Re-wetting";
			this.lblRewetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRewetting.TextStringID = 1015;
			this.lblCuongDoPhan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblCuongDoPhan.Location = new System.Drawing.Point(12, 351);
			this.lblCuongDoPhan.Name = "lblCuongDoPhan";
			this.lblCuongDoPhan.Size = new System.Drawing.Size(113, 28);
			this.lblCuongDoPhan.TabIndex = 43;
			this.lblCuongDoPhan.Text = "Độ bền nứt";
			this.lblCuongDoPhan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCuongDoPhan.TextStringID = 1016;
			this.txtRewetting.AllowNegative = false;
			this.txtRewetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtRewetting.Location = new System.Drawing.Point(136, 323);
			this.txtRewetting.Name = "txtRewetting";
			this.txtRewetting.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtRewetting.OldValue = null;
			this.txtRewetting.Size = new System.Drawing.Size(149, 20);
			this.txtRewetting.TabIndex = 9;
			this.txtRewetting.TextAlign = HorizontalAlignment.Right;
			this.txtRewetting.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtRewetting.Value = componentResourceManager.GetObject("txtReWetting.Value");
			this.txtCDPhang.AllowNegative = false;
			this.txtCDPhang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtCDPhang.Location = new System.Drawing.Point(136, 355);
			this.txtCDPhang.Name = "txtCDPhang";
			this.txtCDPhang.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtCDPhang.OldValue = null;
			this.txtCDPhang.Size = new System.Drawing.Size(149, 20);
			this.txtCDPhang.TabIndex = 10;
			this.txtCDPhang.TextAlign = HorizontalAlignment.Right;
			this.txtCDPhang.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtCDPhang.Value = componentResourceManager.GetObject("txtCDPhang.Value");
			this.lblDV_Do_Bam_Kim.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Do_Bam_Kim.BorderStyle = BorderStyle.None;
			this.lblDV_Do_Bam_Kim.CheckTextSearched = false;
			this.lblDV_Do_Bam_Kim.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Do_Bam_Kim.Enabled = false;
			this.lblDV_Do_Bam_Kim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Do_Bam_Kim.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Do_Bam_Kim.Location = new System.Drawing.Point(291, 390);
			this.lblDV_Do_Bam_Kim.Name = "lblDV_Do_Bam_Kim";
			this.lblDV_Do_Bam_Kim.OldValue = null;
			this.lblDV_Do_Bam_Kim.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Do_Bam_Kim.TabIndex = 13;
			this.lblDV_Do_Bam_Kim.Value = componentResourceManager.GetObject("lblDV_Do_Bam_Kim.Value");
			this.lblDV_Dam_Nuoc.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Dam_Nuoc.BorderStyle = BorderStyle.None;
			this.lblDV_Dam_Nuoc.CheckTextSearched = false;
			this.lblDV_Dam_Nuoc.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Dam_Nuoc.Enabled = false;
			this.lblDV_Dam_Nuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Dam_Nuoc.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Dam_Nuoc.Location = new System.Drawing.Point(291, 486);
			this.lblDV_Dam_Nuoc.Name = "lblDV_Dam_Nuoc";
			this.lblDV_Dam_Nuoc.OldValue = null;
			this.lblDV_Dam_Nuoc.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Dam_Nuoc.TabIndex = 13;
			this.lblDV_Dam_Nuoc.Value = componentResourceManager.GetObject("lblDV_Dam_Nuoc.Value");
			this.lblDV_Re_Wetting.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Re_Wetting.BorderStyle = BorderStyle.None;
			this.lblDV_Re_Wetting.CheckTextSearched = false;
			this.lblDV_Re_Wetting.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Re_Wetting.Enabled = false;
			this.lblDV_Re_Wetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Re_Wetting.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Re_Wetting.Location = new System.Drawing.Point(291, 422);
			this.lblDV_Re_Wetting.Name = "lblDV_Re_Wetting";
			this.lblDV_Re_Wetting.OldValue = null;
			this.lblDV_Re_Wetting.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Re_Wetting.TabIndex = 13;
			this.lblDV_Re_Wetting.Value = componentResourceManager.GetObject("lblDV_Re_Wetting.Value");
			this.lblDV_Thoi_Gian_Spot.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Thoi_Gian_Spot.BorderStyle = BorderStyle.None;
			this.lblDV_Thoi_Gian_Spot.CheckTextSearched = false;
			this.lblDV_Thoi_Gian_Spot.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Thoi_Gian_Spot.Enabled = false;
			this.lblDV_Thoi_Gian_Spot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Thoi_Gian_Spot.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Thoi_Gian_Spot.Location = new System.Drawing.Point(291, 518);
			this.lblDV_Thoi_Gian_Spot.Name = "lblDV_Spot";
			this.lblDV_Thoi_Gian_Spot.OldValue = null;
			this.lblDV_Thoi_Gian_Spot.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Thoi_Gian_Spot.TabIndex = 13;
			this.lblDV_Thoi_Gian_Spot.Value = componentResourceManager.GetObject("lblDV_Spot.Value");
			this.lblDV_Do_Wick.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Do_Wick.BorderStyle = BorderStyle.None;
			this.lblDV_Do_Wick.CheckTextSearched = false;
			this.lblDV_Do_Wick.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Do_Wick.Enabled = false;
			this.lblDV_Do_Wick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Do_Wick.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Do_Wick.Location = new System.Drawing.Point(291, 454);
			this.lblDV_Do_Wick.Name = "lblDV_do_wick";
			this.lblDV_Do_Wick.OldValue = null;
			this.lblDV_Do_Wick.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Do_Wick.TabIndex = 13;
			this.lblDV_Do_Wick.Value = componentResourceManager.GetObject("lblDV_do_wick.Value");
			this.lblDV_Delipid_Spot.BackColor = System.Drawing.SystemColors.Control;
			this.lblDV_Delipid_Spot.BorderStyle = BorderStyle.None;
			this.lblDV_Delipid_Spot.CheckTextSearched = false;
			this.lblDV_Delipid_Spot.DisabledForeColor = System.Drawing.Color.Blue;
			this.lblDV_Delipid_Spot.Enabled = false;
			this.lblDV_Delipid_Spot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDV_Delipid_Spot.ForeColor = System.Drawing.Color.Blue;
			this.lblDV_Delipid_Spot.Location = new System.Drawing.Point(291, 550);
			this.lblDV_Delipid_Spot.Name = "lblDV_Dj";
			this.lblDV_Delipid_Spot.OldValue = null;
			this.lblDV_Delipid_Spot.Size = new System.Drawing.Size(91, 13);
			this.lblDV_Delipid_Spot.TabIndex = 13;
			this.lblDV_Delipid_Spot.Value = componentResourceManager.GetObject("lblDV_Dj.Value");
			this.lblDo_Bam_Kim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDo_Bam_Kim.Location = new System.Drawing.Point(12, 383);
			this.lblDo_Bam_Kim.Name = "lbl_Do_Bam_Kim";
			this.lblDo_Bam_Kim.Size = new System.Drawing.Size(113, 28);
			this.lblDo_Bam_Kim.TabIndex = 43;
			this.lblDo_Bam_Kim.Text = "Độ bám kim";
			this.lblDo_Bam_Kim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDo_Bam_Kim.TextStringID = 1017;
			this.txtDo_Bam_Kim.AllowNegative = false;
			this.txtDo_Bam_Kim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtDo_Bam_Kim.Location = new System.Drawing.Point(136, 387);
			this.txtDo_Bam_Kim.Name = "txt_Do_Bam_Kim";
			this.txtDo_Bam_Kim.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtDo_Bam_Kim.OldValue = null;
			this.txtDo_Bam_Kim.Size = new System.Drawing.Size(149, 20);
			this.txtDo_Bam_Kim.TabIndex = 11;
			this.txtDo_Bam_Kim.TextAlign = HorizontalAlignment.Right;
			this.txtDo_Bam_Kim.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtDo_Bam_Kim.Value = componentResourceManager.GetObject("txt_Do_Bam_Kim.Value");
			this.lblDamNuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDamNuoc.Location = new System.Drawing.Point(12, 479);
			this.lblDamNuoc.Name = "lblDamNuoc";
			this.lblDamNuoc.Size = new System.Drawing.Size(113, 28);
			this.lblDamNuoc.TabIndex = 43;
			this.lblDamNuoc.Text = "Độ thấm nước";
			this.lblDamNuoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDamNuoc.TextStringID = 1020;
			this.lblThoi_Spot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblThoi_Spot.Location = new System.Drawing.Point(12, 415);
			this.lblThoi_Spot.Name = "lblThoi_Spot";
			this.lblThoi_Spot.Size = new System.Drawing.Size(113, 28);
			this.lblThoi_Spot.TabIndex = 43;
			this.lblThoi_Spot.Text = "Thời gian spot";
			this.lblThoi_Spot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblThoi_Spot.TextStringID = 1018;
			this.txtDamNuoc.AllowNegative = false;
			this.txtDamNuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtDamNuoc.Location = new System.Drawing.Point(136, 483);
			this.txtDamNuoc.Name = "txtDamNuoc";
			this.txtDamNuoc.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtDamNuoc.OldValue = null;
			this.txtDamNuoc.Size = new System.Drawing.Size(149, 20);
			this.txtDamNuoc.TabIndex = 14;
			this.txtDamNuoc.TextAlign = HorizontalAlignment.Right;
			this.txtDamNuoc.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtDamNuoc.Value = componentResourceManager.GetObject("txtDamNuoc.Value");
			this.lblDo_Wick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDo_Wick.Location = new System.Drawing.Point(12, 447);
			this.lblDo_Wick.Name = "lblDo_Wick";
			this.lblDo_Wick.Size = new System.Drawing.Size(113, 28);
			this.lblDo_Wick.TabIndex = 43;
			this.lblDo_Wick.Text = "Độ rút ẩm";
			this.lblDo_Wick.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDo_Wick.TextStringID = 1019;
			this.lblThoi_Gian_Spot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblThoi_Gian_Spot.Location = new System.Drawing.Point(12, 511);
			this.lblThoi_Gian_Spot.Name = "lblThoi_gian_Spot";
			this.lblThoi_Gian_Spot.Size = new System.Drawing.Size(113, 28);
			this.lblThoi_Gian_Spot.TabIndex = 43;
			this.lblThoi_Gian_Spot.Text = "Thời gian spot";
			this.lblThoi_Gian_Spot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblThoi_Gian_Spot.TextStringID = 1021;
			this.txtReWetting1.AllowNegative = false;
			this.txtReWetting1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtReWetting1.Location = new System.Drawing.Point(136, 419);
			this.txtReWetting1.Name = "txtReWetting";
			this.txtReWetting1.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtReWetting1.OldValue = null;
			this.txtReWetting1.Size = new System.Drawing.Size(149, 20);
			this.txtReWetting1.TabIndex = 12;
			this.txtReWetting1.TextAlign = HorizontalAlignment.Right;
			this.txtReWetting1.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtReWetting1.Value = componentResourceManager.GetObject("txtReWetting.Value");
			this.lblThoi_Gian_Delipid_Spot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblThoi_Gian_Delipid_Spot.Location = new System.Drawing.Point(12, 543);
			this.lblThoi_Gian_Delipid_Spot.Name = "lblThoi_Gian_Delipid_Spot";
			this.lblThoi_Gian_Delipid_Spot.Size = new System.Drawing.Size(113, 28);
			this.lblThoi_Gian_Delipid_Spot.TabIndex = 43;
			this.lblThoi_Gian_Delipid_Spot.Text = "TGian Deli.spot";
			this.lblThoi_Gian_Delipid_Spot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblThoi_Gian_Delipid_Spot.TextStringID = 1022;
			this.txtDoWick.AllowNegative = false;
			this.txtDoWick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtDoWick.Location = new System.Drawing.Point(136, 451);
			this.txtDoWick.Name = "txtDoWick";
			this.txtDoWick.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtDoWick.OldValue = null;
			this.txtDoWick.Size = new System.Drawing.Size(149, 20);
			this.txtDoWick.TabIndex = 13;
			this.txtDoWick.TextAlign = HorizontalAlignment.Right;
			this.txtDoWick.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtDoWick.Value = componentResourceManager.GetObject("txtDoWick.Value");
			this.txtThoi_Gian_Spot.AllowNegative = false;
			this.txtThoi_Gian_Spot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtThoi_Gian_Spot.Location = new System.Drawing.Point(136, 515);
			this.txtThoi_Gian_Spot.Name = "txtThoi_gian_Spot";
			this.txtThoi_Gian_Spot.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtThoi_Gian_Spot.OldValue = null;
			this.txtThoi_Gian_Spot.Size = new System.Drawing.Size(149, 20);
			this.txtThoi_Gian_Spot.TabIndex = 15;
			this.txtThoi_Gian_Spot.TextAlign = HorizontalAlignment.Right;
			this.txtThoi_Gian_Spot.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtThoi_Gian_Spot.Value = componentResourceManager.GetObject("txtThoi_gian_Spot.Value");
			this.txtTG_Delipid_Spot.AllowNegative = false;
			this.txtTG_Delipid_Spot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtTG_Delipid_Spot.Location = new System.Drawing.Point(136, 547);
			this.txtTG_Delipid_Spot.Name = "txt_TG_Delipid_Spot";
			this.txtTG_Delipid_Spot.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtTG_Delipid_Spot.OldValue = null;
			this.txtTG_Delipid_Spot.Size = new System.Drawing.Size(149, 20);
			this.txtTG_Delipid_Spot.TabIndex = 16;
			this.txtTG_Delipid_Spot.TextAlign = HorizontalAlignment.Right;
			this.txtTG_Delipid_Spot.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
			this.txtTG_Delipid_Spot.Value = componentResourceManager.GetObject("txt_TG_Delipid_Spot.Value");
			this.lblDo_Chuan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblDo_Chuan.Location = new System.Drawing.Point(404, 415);
			this.lblDo_Chuan.Name = "lblDo_Chuan";
			this.lblDo_Chuan.Size = new System.Drawing.Size(113, 28);
			this.lblDo_Chuan.TabIndex = 43;
			this.lblDo_Chuan.Text = "Độ tiêu chuẩn";
			this.lblDo_Chuan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDo_Chuan.TextStringID = 366;
			this.lblCuong_Do_Phang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblCuong_Do_Phang.Location = new System.Drawing.Point(404, 511);
			this.lblCuong_Do_Phang.Name = "lblCuong_Do_Phang";
			this.lblCuong_Do_Phang.Size = new System.Drawing.Size(113, 28);
			this.lblCuong_Do_Phang.TabIndex = 43;
			this.lblCuong_Do_Phang.Text = "Độ bền nứt/Độ bền kéo";
			this.lblCuong_Do_Phang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCuong_Do_Phang.TextStringID = 336;
			this.txtDo_Chuan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtDo_Chuan.Location = new System.Drawing.Point(523, 419);
			this.txtDo_Chuan.Name = "txt_Do_Chuan";
			this.txtDo_Chuan.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtDo_Chuan.OldValue = null;
			this.txtDo_Chuan.Size = new System.Drawing.Size(149, 20);
			this.txtDo_Chuan.TabIndex = 17;
			this.txtDo_Chuan.TextAlign = HorizontalAlignment.Right;
			this.txtDo_Chuan.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtDo_Chuan.Value = componentResourceManager.GetObject("txt_Do_Chuan.Value");
			this.lblCuong_Do_Phang_Dja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblCuong_Do_Phang_Dja.Location = new System.Drawing.Point(404, 543);
			this.lblCuong_Do_Phang_Dja.Name = "lblCuong_Do_Phang_dja";
			this.lblCuong_Do_Phang_Dja.Size = new System.Drawing.Size(113, 28);
			this.lblCuong_Do_Phang_Dja.TabIndex = 43;
			this.lblCuong_Do_Phang_Dja.Text = "Độ bền kéo/Độ bền dãn";
			this.lblCuong_Do_Phang_Dja.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCuong_Do_Phang_Dja.TextStringID = 337;
			this.lblKhoi_Luong_Doc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblKhoi_Luong_Doc.Location = new System.Drawing.Point(404, 447);
			this.lblKhoi_Luong_Doc.Name = "lbl_Khoi_Luong";
			this.lblKhoi_Luong_Doc.Size = new System.Drawing.Size(113, 28);
			this.lblKhoi_Luong_Doc.TabIndex = 43;
			this.lblKhoi_Luong_Doc.Text = "Định lượng sợi dọc";
			this.lblKhoi_Luong_Doc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblKhoi_Luong_Doc.TextStringID = 367;
			this.txtDD_Khoi_Luong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtDD_Khoi_Luong.Location = new System.Drawing.Point(523, 515);
			this.txtDD_Khoi_Luong.Name = "txt_DD_Khoi_luong";
			this.txtDD_Khoi_Luong.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtDD_Khoi_Luong.OldValue = null;
			this.txtDD_Khoi_Luong.Size = new System.Drawing.Size(149, 20);
			this.txtDD_Khoi_Luong.TabIndex = 20;
			this.txtDD_Khoi_Luong.TextAlign = HorizontalAlignment.Right;
			this.txtDD_Khoi_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
			this.txtDD_Khoi_Luong.Value = componentResourceManager.GetObject("txt_DD_Khoi_luong.Value");
			this.lblKhoi_Luong_Ngang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblKhoi_Luong_Ngang.Location = new System.Drawing.Point(404, 479);
			this.lblKhoi_Luong_Ngang.Name = "lblKhoi_Luong";
			this.lblKhoi_Luong_Ngang.Size = new System.Drawing.Size(113, 28);
			this.lblKhoi_Luong_Ngang.TabIndex = 43;
			this.lblKhoi_Luong_Ngang.Text = "Định lượng sợi ngang";
			this.lblKhoi_Luong_Ngang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblKhoi_Luong_Ngang.TextStringID = 368;
			this.txtCuong_Do_Phang_Dja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtCuong_Do_Phang_Dja.Location = new System.Drawing.Point(523, 547);
			this.txtCuong_Do_Phang_Dja.Name = "txt_Cuong_Do_Phang_dja";
			this.txtCuong_Do_Phang_Dja.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtCuong_Do_Phang_Dja.OldValue = null;
			this.txtCuong_Do_Phang_Dja.Size = new System.Drawing.Size(149, 20);
			this.txtCuong_Do_Phang_Dja.TabIndex = 21;
			this.txtCuong_Do_Phang_Dja.TextAlign = HorizontalAlignment.Right;
			this.txtCuong_Do_Phang_Dja.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtCuong_Do_Phang_Dja.Value = componentResourceManager.GetObject("txt_Cuong_Do_Phang_dja.Value");
			this.txtCuong_Do_Phang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtCuong_Do_Phang.Location = new System.Drawing.Point(523, 451);
			this.txtCuong_Do_Phang.Name = "txt_Cuong_Do_Phang";
			this.txtCuong_Do_Phang.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtCuong_Do_Phang.OldValue = null;
			this.txtCuong_Do_Phang.Size = new System.Drawing.Size(149, 20);
			this.txtCuong_Do_Phang.TabIndex = 18;
			this.txtCuong_Do_Phang.TextAlign = HorizontalAlignment.Right;
			this.txtCuong_Do_Phang.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtCuong_Do_Phang.Value = componentResourceManager.GetObject("txt_Cuong_Do_Phang.Value");
			this.txtKhoi_Luong_Ngang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtKhoi_Luong_Ngang.Location = new System.Drawing.Point(523, 483);
			this.txtKhoi_Luong_Ngang.Name = "txt_Khoi_Luong";
			this.txtKhoi_Luong_Ngang.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtKhoi_Luong_Ngang.OldValue = null;
			this.txtKhoi_Luong_Ngang.Size = new System.Drawing.Size(149, 20);
			this.txtKhoi_Luong_Ngang.TabIndex = 19;
			this.txtKhoi_Luong_Ngang.TextAlign = HorizontalAlignment.Right;
			this.txtKhoi_Luong_Ngang.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtKhoi_Luong_Ngang.Value = componentResourceManager.GetObject("txt_Khoi_Luong.Value");
			this.AddTitleText = "Truyền vào dropdown loại mẫu";
			base.ClientSize = new System.Drawing.Size(921, 613);
			base.Controls.Add(this.txtKhoi_Luong_Ngang);
			base.Controls.Add(this.txtTG_Delipid_Spot);
			base.Controls.Add(this.txtCDPhang);
			base.Controls.Add(this.txtCuong_Do_Phang);
			base.Controls.Add(this.txtThoi_Gian_Spot);
			base.Controls.Add(this.txtRewetting);
			base.Controls.Add(this.txtCuong_Do_Phang_Dja);
			base.Controls.Add(this.txtDoWick);
			base.Controls.Add(this.txtNhiet_Do_Rua);
			base.Controls.Add(this.lblKhoi_Luong_Ngang);
			base.Controls.Add(this.lblThoi_Gian_Delipid_Spot);
			base.Controls.Add(this.lblCuongDoPhan);
			base.Controls.Add(this.txtDD_Khoi_Luong);
			base.Controls.Add(this.txtReWetting1);
			base.Controls.Add(this.lblKhoi_Luong_Doc);
			base.Controls.Add(this.txtSpot_Rua);
			base.Controls.Add(this.lblThoi_Gian_Spot);
			base.Controls.Add(this.lblCuong_Do_Phang_Dja);
			base.Controls.Add(this.lblRewetting);
			base.Controls.Add(this.lblDo_Wick);
			base.Controls.Add(this.txtDo_Chuan);
			base.Controls.Add(this.lblThoi_Gian_Rua);
			base.Controls.Add(this.txtDamNuoc);
			base.Controls.Add(this.lblCuong_Do_Phang);
			base.Controls.Add(this.txtDo_pH);
			base.Controls.Add(this.lblThoi_Spot);
			base.Controls.Add(this.lblDo_Chuan);
			base.Controls.Add(this.lblSpot_Rua);
			base.Controls.Add(this.lblDamNuoc);
			base.Controls.Add(this.lblDo_pH);
			base.Controls.Add(this.txtDo_Bam_Kim);
			base.Controls.Add(this.lblDo_Bam_Kim);
			base.Controls.Add(this.txtSo_Lan_Rua);
			base.Controls.Add(this.lblTS_Chieu);
			base.Controls.Add(this.txtDo_DV_Mau);
			base.Controls.Add(this.lblDV_Delipid_Spot);
			base.Controls.Add(this.lblTS_Sang);
			base.Controls.Add(this.lblDV_Cuong_Do_Phang);
			base.Controls.Add(this.lblDV_Do_Wick);
			base.Controls.Add(this.lblYeu_Cau);
			base.Controls.Add(this.lblDV_Thoi_Gian_Spot);
			base.Controls.Add(this.lblDV_Spot_Rua);
			base.Controls.Add(this.lblDV_Do_PH);
			base.Controls.Add(this.lblDV_Re_Wetting);
			base.Controls.Add(this.lblTen_Khac);
			base.Controls.Add(this.lblDV_Dam_Nuoc);
			base.Controls.Add(this.lblDV_Chieu);
			base.Controls.Add(this.lblDV_Nhiet_Do_Rua);
			base.Controls.Add(this.lblDV_Do_Bam_Kim);
			base.Controls.Add(this.lblTen_Mau_Hang);
			base.Controls.Add(this.lblDV_Rua);
			base.Controls.Add(this.lblDV_Do);
			base.Controls.Add(this.lblTen_Mau);
			base.Controls.Add(this.txtMau_Hang);
			base.Controls.Add(this.txtMa_Mau);
			base.Controls.Add(this.txtSL_Co);
			base.Controls.Add(this.txtSL_Khac);
			base.Controls.Add(this.lblCo_Mau);
			base.Controls.Add(this.lblMau_Hang);
			base.Controls.Add(this.lblMa_Mau);
			base.Controls.Add(this.lblMau);
			this.EditTitleText = EZInstance.GetTextString(1006);
			this.FirstFreeCode = "NHOM='PHANLOAI' ";
			base.Name = "FormDmDmSpEditor";
			this.SecondFreeCode = "NHOM='QUYCACH' ";
			this.Text = "Truyền vào dropdown loại mẫu";
			this.ThirdFreeCode = "NHOM='NOIDUNG' ";
			base.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			base.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			base.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			base.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			base.Controls.SetChildIndex(this.lblMau, 0);
			base.Controls.SetChildIndex(this.lblMa_Mau, 0);
			base.Controls.SetChildIndex(this.lblMau_Hang, 0);
			base.Controls.SetChildIndex(this.lblCo_Mau, 0);
			base.Controls.SetChildIndex(this.txtSL_Khac, 0);
			base.Controls.SetChildIndex(this.txtSL_Co, 0);
			base.Controls.SetChildIndex(this.txtMa_Mau, 0);
			base.Controls.SetChildIndex(this.txtMau_Hang, 0);
			base.Controls.SetChildIndex(this.lblTen_Mau, 0);
			base.Controls.SetChildIndex(this.lblDV_Do, 0);
			base.Controls.SetChildIndex(this.lblDV_Rua, 0);
			base.Controls.SetChildIndex(this.lblTen_Mau_Hang, 0);
			base.Controls.SetChildIndex(this.lblDV_Do_Bam_Kim, 0);
			base.Controls.SetChildIndex(this.lblDV_Nhiet_Do_Rua, 0);
			base.Controls.SetChildIndex(this.lblDV_Chieu, 0);
			base.Controls.SetChildIndex(this.lblDV_Dam_Nuoc, 0);
			base.Controls.SetChildIndex(this.lblTen_Khac, 0);
			base.Controls.SetChildIndex(this.lblDV_Re_Wetting, 0);
			base.Controls.SetChildIndex(this.lblDV_Do_PH, 0);
			base.Controls.SetChildIndex(this.lblDV_Spot_Rua, 0);
			base.Controls.SetChildIndex(this.lblDV_Thoi_Gian_Spot, 0);
			base.Controls.SetChildIndex(this.lblYeu_Cau, 0);
			base.Controls.SetChildIndex(this.lblDV_Do_Wick, 0);
			base.Controls.SetChildIndex(this.lblDV_Cuong_Do_Phang, 0);
			base.Controls.SetChildIndex(this.lblTS_Sang, 0);
			base.Controls.SetChildIndex(this.lblDV_Delipid_Spot, 0);
			base.Controls.SetChildIndex(this.txtDo_DV_Mau, 0);
			base.Controls.SetChildIndex(this.lblTS_Chieu, 0);
			base.Controls.SetChildIndex(this.txtSo_Lan_Rua, 0);
			base.Controls.SetChildIndex(this.lblDo_Bam_Kim, 0);
			base.Controls.SetChildIndex(this.txtDo_Bam_Kim, 0);
			base.Controls.SetChildIndex(this.lblDo_pH, 0);
			base.Controls.SetChildIndex(this.lblDamNuoc, 0);
			base.Controls.SetChildIndex(this.lblSpot_Rua, 0);
			base.Controls.SetChildIndex(this.lblDo_Chuan, 0);
			base.Controls.SetChildIndex(this.lblThoi_Spot, 0);
			base.Controls.SetChildIndex(this.txtDo_pH, 0);
			base.Controls.SetChildIndex(this.lblCuong_Do_Phang, 0);
			base.Controls.SetChildIndex(this.txtDamNuoc, 0);
			base.Controls.SetChildIndex(this.lblThoi_Gian_Rua, 0);
			base.Controls.SetChildIndex(this.txtDo_Chuan, 0);
			base.Controls.SetChildIndex(this.lblDo_Wick, 0);
			base.Controls.SetChildIndex(this.lblRewetting, 0);
			base.Controls.SetChildIndex(this.lblCuong_Do_Phang_Dja, 0);
			base.Controls.SetChildIndex(this.lblThoi_Gian_Spot, 0);
			base.Controls.SetChildIndex(this.txtSpot_Rua, 0);
			base.Controls.SetChildIndex(this.lblKhoi_Luong_Doc, 0);
			base.Controls.SetChildIndex(this.txtReWetting1, 0);
			base.Controls.SetChildIndex(this.txtDD_Khoi_Luong, 0);
			base.Controls.SetChildIndex(this.lblCuongDoPhan, 0);
			base.Controls.SetChildIndex(this.lblThoi_Gian_Delipid_Spot, 0);
			base.Controls.SetChildIndex(this.lblKhoi_Luong_Ngang, 0);
			base.Controls.SetChildIndex(this.txtNhiet_Do_Rua, 0);
			base.Controls.SetChildIndex(this.txtDoWick, 0);
			base.Controls.SetChildIndex(this.txtCuong_Do_Phang_Dja, 0);
			base.Controls.SetChildIndex(this.txtRewetting, 0);
			base.Controls.SetChildIndex(this.txtThoi_Gian_Spot, 0);
			base.Controls.SetChildIndex(this.txtCuong_Do_Phang, 0);
			base.Controls.SetChildIndex(this.txtCDPhang, 0);
			base.Controls.SetChildIndex(this.txtTG_Delipid_Spot, 0);
			base.Controls.SetChildIndex(this.txtKhoi_Luong_Ngang, 0);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		
		/// <summary>
		/// Eleventh link of the chain. A nonzero value is copied into txtTG_Delipid_Spot only while
		/// that box is still zero, so a value already entered there is never overwritten.
		/// </summary>
		private void OnThoiGianSpotLostFocus(object sender, EventArgs e)
		{
			if (this.txtThoi_Gian_Spot.NumericValue != 0m && this.txtTG_Delipid_Spot.NumericValue == 0m)
			{
				this.txtTG_Delipid_Spot.Value = this.txtThoi_Gian_Spot.Value;
			}
		}
		
		/// <summary>
		/// Fills txtThoi_Gian_Spot and then txtTG_Delipid_Spot from this box. Each test is
		/// separate, so a filled middle box does not stop the copy into the last one. Example: with
		/// 4 here and 0 and 9 in the two later boxes, they end as 4 and 9.
		/// </summary>
		private void OnDamNuocLostFocus(object sender, EventArgs e)
		{
			if (this.txtDamNuoc.NumericValue != 0m && this.txtThoi_Gian_Spot.NumericValue == 0m)
			{
				this.txtThoi_Gian_Spot.Value = this.txtDamNuoc.Value;
			}
			if (this.txtDamNuoc.NumericValue != 0m && this.txtTG_Delipid_Spot.NumericValue == 0m)
			{
				this.txtTG_Delipid_Spot.Value = this.txtDamNuoc.Value;
			}
		}
		
		/// <summary>
		/// Copies a nonzero value into txtDamNuoc, txtThoi_Gian_Spot and txtTG_Delipid_Spot
		/// wherever each is zero. A zero in this box copies nothing, so clearing a box never clears
		/// the later ones.
		/// </summary>
		private void OnDoWickLostFocus(object sender, EventArgs e)
		{
			if (this.txtDoWick.NumericValue != 0m && this.txtDamNuoc.NumericValue == 0m)
			{
				this.txtDamNuoc.Value = this.txtDoWick.Value;
			}
			if (this.txtDoWick.NumericValue != 0m && this.txtThoi_Gian_Spot.NumericValue == 0m)
			{
				this.txtThoi_Gian_Spot.Value = this.txtDoWick.Value;
			}
			if (this.txtDoWick.NumericValue != 0m && this.txtTG_Delipid_Spot.NumericValue == 0m)
			{
				this.txtTG_Delipid_Spot.Value = this.txtDoWick.Value;
			}
		}
		
		/// <summary>
		/// Copies into the four later chain boxes. Because every handler targets all later boxes
		/// directly, the result does not depend on the later handlers running.
		/// </summary>
		private void OnReWetting1LostFocus(object sender, EventArgs e)
		{
			if (this.txtReWetting1.NumericValue != 0m && this.txtDoWick.NumericValue == 0m)
			{
				this.txtDoWick.Value = this.txtReWetting1.Value;
			}
			if (this.txtReWetting1.NumericValue != 0m && this.txtDamNuoc.NumericValue == 0m)
			{
				this.txtDamNuoc.Value = this.txtReWetting1.Value;
			}
			if (this.txtReWetting1.NumericValue != 0m && this.txtThoi_Gian_Spot.NumericValue == 0m)
			{
				this.txtThoi_Gian_Spot.Value = this.txtReWetting1.Value;
			}
			if (this.txtReWetting1.NumericValue != 0m && this.txtTG_Delipid_Spot.NumericValue == 0m)
			{
				this.txtTG_Delipid_Spot.Value = this.txtReWetting1.Value;
			}
		}
		
		/// <summary>
		/// Seventh link: copies into the five later boxes under the same zero-only rule.
		/// </summary>
		private void OnDoBamKimLostFocus(object sender, EventArgs e)
		{
			if (this.txtDo_Bam_Kim.NumericValue != 0m && this.txtReWetting1.NumericValue == 0m)
			{
				this.txtReWetting1.Value = this.txtDo_Bam_Kim.Value;
			}
			if (this.txtDo_Bam_Kim.NumericValue != 0m && this.txtDoWick.NumericValue == 0m)
			{
				this.txtDoWick.Value = this.txtDo_Bam_Kim.Value;
			}
			if (this.txtDo_Bam_Kim.NumericValue != 0m && this.txtDamNuoc.NumericValue == 0m)
			{
				this.txtDamNuoc.Value = this.txtDo_Bam_Kim.Value;
			}
			if (this.txtDo_Bam_Kim.NumericValue != 0m && this.txtThoi_Gian_Spot.NumericValue == 0m)
			{
				this.txtThoi_Gian_Spot.Value = this.txtDo_Bam_Kim.Value;
			}
			if (this.txtDo_Bam_Kim.NumericValue != 0m && this.txtTG_Delipid_Spot.NumericValue == 0m)
			{
				this.txtTG_Delipid_Spot.Value = this.txtDo_Bam_Kim.Value;
			}
		}
		
		/// <summary>
		/// Sixth link: copies into the six later boxes, from txtDo_Bam_Kim through
		/// txtTG_Delipid_Spot.
		/// </summary>
		private void OnCDPhangLostFocus(object sender, EventArgs e)
		{
			if (this.txtCDPhang.NumericValue != 0m && this.txtDo_Bam_Kim.NumericValue == 0m)
			{
				this.txtDo_Bam_Kim.Value = this.txtCDPhang.Value;
			}
			if (this.txtCDPhang.NumericValue != 0m && this.txtReWetting1.NumericValue == 0m)
			{
				this.txtReWetting1.Value = this.txtCDPhang.Value;
			}
			if (this.txtCDPhang.NumericValue != 0m && this.txtDoWick.NumericValue == 0m)
			{
				this.txtDoWick.Value = this.txtCDPhang.Value;
			}
			if (this.txtCDPhang.NumericValue != 0m && this.txtDamNuoc.NumericValue == 0m)
			{
				this.txtDamNuoc.Value = this.txtCDPhang.Value;
			}
			if (this.txtCDPhang.NumericValue != 0m && this.txtThoi_Gian_Spot.NumericValue == 0m)
			{
				this.txtThoi_Gian_Spot.Value = this.txtCDPhang.Value;
			}
			if (this.txtCDPhang.NumericValue != 0m && this.txtTG_Delipid_Spot.NumericValue == 0m)
			{
				this.txtTG_Delipid_Spot.Value = this.txtCDPhang.Value;
			}
		}
		
		/// <summary>
		/// Fifth link: copies into the seven later boxes. These include txtReWetting1, a separate
		/// field saved as RE_WETTING1, while this box is saved as RE_WETTING.
		/// </summary>
		private void OnRewettingLostFocus(object sender, EventArgs e)
		{
			if (this.txtRewetting.NumericValue != 0m && this.txtCDPhang.NumericValue == 0m)
			{
				this.txtCDPhang.Value = this.txtRewetting.Value;
			}
			if (this.txtRewetting.NumericValue != 0m && this.txtDo_Bam_Kim.NumericValue == 0m)
			{
				this.txtDo_Bam_Kim.Value = this.txtRewetting.Value;
			}
			if (this.txtRewetting.NumericValue != 0m && this.txtReWetting1.NumericValue == 0m)
			{
				this.txtReWetting1.Value = this.txtRewetting.Value;
			}
			if (this.txtRewetting.NumericValue != 0m && this.txtDoWick.NumericValue == 0m)
			{
				this.txtDoWick.Value = this.txtRewetting.Value;
			}
			if (this.txtRewetting.NumericValue != 0m && this.txtDamNuoc.NumericValue == 0m)
			{
				this.txtDamNuoc.Value = this.txtRewetting.Value;
			}
			if (this.txtRewetting.NumericValue != 0m && this.txtThoi_Gian_Spot.NumericValue == 0m)
			{
				this.txtThoi_Gian_Spot.Value = this.txtRewetting.Value;
			}
			if (this.txtRewetting.NumericValue != 0m && this.txtTG_Delipid_Spot.NumericValue == 0m)
			{
				this.txtTG_Delipid_Spot.Value = this.txtRewetting.Value;
			}
		}
		
		/// <summary>
		/// Fourth link: copies into the eight later boxes, starting at txtRewetting.
		/// </summary>
		private void OnDoPHLostFocus(object sender, EventArgs e)
		{
			if (this.txtDo_pH.NumericValue != 0m && this.txtRewetting.NumericValue == 0m)
			{
				this.txtRewetting.Value = this.txtDo_pH.Value;
			}
			if (this.txtDo_pH.NumericValue != 0m && this.txtCDPhang.NumericValue == 0m)
			{
				this.txtCDPhang.Value = this.txtDo_pH.Value;
			}
			if (this.txtDo_pH.NumericValue != 0m && this.txtDo_Bam_Kim.NumericValue == 0m)
			{
				this.txtDo_Bam_Kim.Value = this.txtDo_pH.Value;
			}
			if (this.txtDo_pH.NumericValue != 0m && this.txtReWetting1.NumericValue == 0m)
			{
				this.txtReWetting1.Value = this.txtDo_pH.Value;
			}
			if (this.txtDo_pH.NumericValue != 0m && this.txtDoWick.NumericValue == 0m)
			{
				this.txtDoWick.Value = this.txtDo_pH.Value;
			}
			if (this.txtDo_pH.NumericValue != 0m && this.txtDamNuoc.NumericValue == 0m)
			{
				this.txtDamNuoc.Value = this.txtDo_pH.Value;
			}
			if (this.txtDo_pH.NumericValue != 0m && this.txtThoi_Gian_Spot.NumericValue == 0m)
			{
				this.txtThoi_Gian_Spot.Value = this.txtDo_pH.Value;
			}
			if (this.txtDo_pH.NumericValue != 0m && this.txtTG_Delipid_Spot.NumericValue == 0m)
			{
				this.txtTG_Delipid_Spot.Value = this.txtDo_pH.Value;
			}
		}
		
		/// <summary>
		/// Third link: copies into the nine later boxes, starting at txtDo_pH.
		/// </summary>
		private void OnNhietDoRuaLostFocus(object sender, EventArgs e)
		{
			if (this.txtNhiet_Do_Rua.NumericValue != 0m && this.txtDo_pH.NumericValue == 0m)
			{
				this.txtDo_pH.Value = this.txtNhiet_Do_Rua.Value;
			}
			if (this.txtNhiet_Do_Rua.NumericValue != 0m && this.txtRewetting.NumericValue == 0m)
			{
				this.txtRewetting.Value = this.txtNhiet_Do_Rua.Value;
			}
			if (this.txtNhiet_Do_Rua.NumericValue != 0m && this.txtCDPhang.NumericValue == 0m)
			{
				this.txtCDPhang.Value = this.txtNhiet_Do_Rua.Value;
			}
			if (this.txtNhiet_Do_Rua.NumericValue != 0m && this.txtDo_Bam_Kim.NumericValue == 0m)
			{
				this.txtDo_Bam_Kim.Value = this.txtNhiet_Do_Rua.Value;
			}
			if (this.txtNhiet_Do_Rua.NumericValue != 0m && this.txtReWetting1.NumericValue == 0m)
			{
				this.txtReWetting1.Value = this.txtNhiet_Do_Rua.Value;
			}
			if (this.txtNhiet_Do_Rua.NumericValue != 0m && this.txtDoWick.NumericValue == 0m)
			{
				this.txtDoWick.Value = this.txtNhiet_Do_Rua.Value;
			}
			if (this.txtNhiet_Do_Rua.NumericValue != 0m && this.txtDamNuoc.NumericValue == 0m)
			{
				this.txtDamNuoc.Value = this.txtNhiet_Do_Rua.Value;
			}
			if (this.txtNhiet_Do_Rua.NumericValue != 0m && this.txtThoi_Gian_Spot.NumericValue == 0m)
			{
				this.txtThoi_Gian_Spot.Value = this.txtNhiet_Do_Rua.Value;
			}
			if (this.txtNhiet_Do_Rua.NumericValue != 0m && this.txtTG_Delipid_Spot.NumericValue == 0m)
			{
				this.txtTG_Delipid_Spot.Value = this.txtNhiet_Do_Rua.Value;
			}
		}
		
		/// <summary>
		/// Second link: copies into the ten later boxes, starting at txtNhiet_Do_Rua.
		/// </summary>
		private void OnSpotRuaLostFocus(object sender, EventArgs e)
		{
			if (this.txtSpot_Rua.NumericValue != 0m && this.txtNhiet_Do_Rua.NumericValue == 0m)
			{
				this.txtNhiet_Do_Rua.Value = this.txtSpot_Rua.Value;
			}
			if (this.txtSpot_Rua.NumericValue != 0m && this.txtDo_pH.NumericValue == 0m)
			{
				this.txtDo_pH.Value = this.txtSpot_Rua.Value;
			}
			if (this.txtSpot_Rua.NumericValue != 0m && this.txtRewetting.NumericValue == 0m)
			{
				this.txtRewetting.Value = this.txtSpot_Rua.Value;
			}
			if (this.txtSpot_Rua.NumericValue != 0m && this.txtCDPhang.NumericValue == 0m)
			{
				this.txtCDPhang.Value = this.txtSpot_Rua.Value;
			}
			if (this.txtSpot_Rua.NumericValue != 0m && this.txtDo_Bam_Kim.NumericValue == 0m)
			{
				this.txtDo_Bam_Kim.Value = this.txtSpot_Rua.Value;
			}
			if (this.txtSpot_Rua.NumericValue != 0m && this.txtReWetting1.NumericValue == 0m)
			{
				this.txtReWetting1.Value = this.txtSpot_Rua.Value;
			}
			if (this.txtSpot_Rua.NumericValue != 0m && this.txtDoWick.NumericValue == 0m)
			{
				this.txtDoWick.Value = this.txtSpot_Rua.Value;
			}
			if (this.txtSpot_Rua.NumericValue != 0m && this.txtDamNuoc.NumericValue == 0m)
			{
				this.txtDamNuoc.Value = this.txtSpot_Rua.Value;
			}
			if (this.txtSpot_Rua.NumericValue != 0m && this.txtThoi_Gian_Spot.NumericValue == 0m)
			{
				this.txtThoi_Gian_Spot.Value = this.txtSpot_Rua.Value;
			}
			if (this.txtSpot_Rua.NumericValue != 0m && this.txtTG_Delipid_Spot.NumericValue == 0m)
			{
				this.txtTG_Delipid_Spot.Value = this.txtSpot_Rua.Value;
			}
		}
		
		/// <summary>
		/// Head of the chain, whose order is So_Lan_Rua, Spot_Rua, Nhiet_Do_Rua, Do_pH, Rewetting,
		/// CDPhang, Do_Bam_Kim, ReWetting1, DoWick, DamNuoc, Thoi_Gian_Spot, TG_Delipid_Spot.
		/// Example: leaving this box at 3 with every later box at 0 sets all eleven to 3. If
		/// txtDo_pH already held 7, it keeps 7 and the others still become 3. The tests read
		/// NumericValue, but what is copied is the control's Value.
		/// </summary>
		private void OnSoLanRuaLostFocus(object sender, EventArgs e)
		{
			if (this.txtSo_Lan_Rua.NumericValue != 0m && this.txtSpot_Rua.NumericValue == 0m)
			{
				this.txtSpot_Rua.Value = this.txtSo_Lan_Rua.Value;
			}
			if (this.txtSo_Lan_Rua.NumericValue != 0m && this.txtNhiet_Do_Rua.NumericValue == 0m)
			{
				this.txtNhiet_Do_Rua.Value = this.txtSo_Lan_Rua.Value;
			}
			if (this.txtSo_Lan_Rua.NumericValue != 0m && this.txtDo_pH.NumericValue == 0m)
			{
				this.txtDo_pH.Value = this.txtSo_Lan_Rua.Value;
			}
			if (this.txtSo_Lan_Rua.NumericValue != 0m && this.txtRewetting.NumericValue == 0m)
			{
				this.txtRewetting.Value = this.txtSo_Lan_Rua.Value;
			}
			if (this.txtSo_Lan_Rua.NumericValue != 0m && this.txtCDPhang.NumericValue == 0m)
			{
				this.txtCDPhang.Value = this.txtSo_Lan_Rua.Value;
			}
			if (this.txtSo_Lan_Rua.NumericValue != 0m && this.txtDo_Bam_Kim.NumericValue == 0m)
			{
				this.txtDo_Bam_Kim.Value = this.txtSo_Lan_Rua.Value;
			}
			if (this.txtSo_Lan_Rua.NumericValue != 0m && this.txtReWetting1.NumericValue == 0m)
			{
				this.txtReWetting1.Value = this.txtSo_Lan_Rua.Value;
			}
			if (this.txtSo_Lan_Rua.NumericValue != 0m && this.txtDoWick.NumericValue == 0m)
			{
				this.txtDoWick.Value = this.txtSo_Lan_Rua.Value;
			}
			if (this.txtSo_Lan_Rua.NumericValue != 0m && this.txtDamNuoc.NumericValue == 0m)
			{
				this.txtDamNuoc.Value = this.txtSo_Lan_Rua.Value;
			}
			if (this.txtSo_Lan_Rua.NumericValue != 0m && this.txtThoi_Gian_Spot.NumericValue == 0m)
			{
				this.txtThoi_Gian_Spot.Value = this.txtSo_Lan_Rua.Value;
			}
			if (this.txtSo_Lan_Rua.NumericValue != 0m && this.txtTG_Delipid_Spot.NumericValue == 0m)
			{
				this.txtTG_Delipid_Spot.Value = this.txtSo_Lan_Rua.Value;
			}
		}
		
		/// <summary>
		/// Refreshes the master unit from the lookup's DV_DO column, but only when txtSL_Co reads
		/// exactly "Y". Otherwise, or when the lookup returns null for DV_DO, the unit is cleared.
		/// </summary>
		private void OnMaMauLostFocus(object sender, EventArgs e)
		{
			if (this.txtSL_Co.Text.Equals("Y") && this.txtMa_Mau.GetFieldData("DV_DO") != null)
			{
				this.lblDV_Rua.Text = this.txtMa_Mau.GetFieldData("DV_DO").ToString();
			}
			else
			{
				this.lblDV_Rua.Text = string.Empty;
			}
			// Mirrors the master unit onto the eleven per-field unit labels, so they always end
			// equal to lblDV_Rua. lblDV_Do is left alone because it belongs to txtMau_Hang.
			this.lblDV_Chieu.Text = this.lblDV_Rua.Text;
			this.lblDV_Spot_Rua.Text = this.lblDV_Rua.Text;
			this.lblDV_Nhiet_Do_Rua.Text = this.lblDV_Rua.Text;
			this.lblDV_Do_PH.Text = this.lblDV_Rua.Text;
			this.lblDV_Cuong_Do_Phang.Text = this.lblDV_Rua.Text;
			this.lblDV_Do_Bam_Kim.Text = this.lblDV_Rua.Text;
			this.lblDV_Re_Wetting.Text = this.lblDV_Rua.Text;
			this.lblDV_Do_Wick.Text = this.lblDV_Rua.Text;
			this.lblDV_Dam_Nuoc.Text = this.lblDV_Rua.Text;
			this.lblDV_Thoi_Gian_Spot.Text = this.lblDV_Rua.Text;
			this.lblDV_Delipid_Spot.Text = this.lblDV_Rua.Text;
		}
		
		/// <summary>
		/// Shows the unit of the chosen txtMau_Hang code, or clears it when the lookup returns null
		/// for DV_DO.
		/// </summary>
		private void OnMauHangLostFocus(object sender, EventArgs e)
		{
			object unit = this.txtMau_Hang.GetFieldData("DV_DO");
			this.lblDV_Do.Text = unit != null ? unit.ToString() : string.Empty;
		}
		
		/// <summary>
		/// Runs on both GotFocus and LostFocus, so a zero turns into 1 when the box is entered and
		/// again when it is left. A nonzero value passes through untouched.
		/// </summary>
		private void OnDoDVMauFocusChanged(object sender, EventArgs e)
		{
			if (this.txtDo_DV_Mau.Value.Equals(0m))
			{
				this.txtDo_DV_Mau.Value = 1;
			}
		}
		
		/// <summary>
		/// Acts only on an empty box. It copies the code, name and unit from the parent lister's
		/// current row, reading the code from the column named by LocalFieldName; DBNull becomes
		/// empty text through ToString. A box that already holds text is left unchanged.
		/// </summary>
		private void OnMauHangGotFocus(object sender, EventArgs e)
		{
			if (this.txtMau_Hang.Text.Equals(string.Empty))
			{
				this.txtMau_Hang.Text = LocalFormLister.ParentFormLister.LocalCurrentRow[LocalFormLister.ParentFormLister.LocalFieldName].ToString();
				this.lblTen_Mau_Hang.Text = LocalFormLister.ParentFormLister.LocalCurrentRow["TEN_MAU_HANG"].ToString();
				this.lblDV_Do.Text = LocalFormLister.ParentFormLister.LocalCurrentRow["DV_DO"].ToString();
			}
		}
		
		/// <summary>
		/// Chooses the lookup source on every entry from the current text of the two option boxes.
		/// Y with N gives V_DM_MAU_CO showing TEN_MAU, Y with anything else gives V_DM_MAU_CO_YC
		/// showing TEN_MAU_KHAC, and any SL_CO text other than Y gives V_DM_MAU_KHAC showing
		/// TEN_MAU_CO. The comparisons are exact and case-sensitive.
		/// </summary>
		private void OnMaMauGotFocus(object sender, EventArgs e)
		{
			if (this.txtSL_Co.Text.Equals("Y"))
			{
				if (this.txtSL_Khac.Text.Equals("N"))
				{
					this.txtMa_Mau.TableName = "BANTHU.V_DM_MAU_CO";
					this.txtMa_Mau.FieldDisplay = "TEN_MAU";
				}
				else
				{
					this.txtMa_Mau.TableName = "BANTHU.V_DM_MAU_CO_YC";
					this.txtMa_Mau.FieldDisplay = "TEN_MAU_KHAC";
				}
			}
			else
			{
				this.txtMa_Mau.TableName = "BANTHU.V_DM_MAU_KHAC";
				this.txtMa_Mau.FieldDisplay = "TEN_MAU_CO";
			}
		}
		
		/// <summary>
		/// Loads the codes, flags, name and unit of LocalCurrentRow into the controls; the numeric
		/// values are loaded in OnReset instead. With no current row it returns before base.OnShow
		/// runs.
		/// </summary>
		public override void OnShow()
		{
			if (base.LocalCurrentRow == null)
			{
				return;
			}
			this.txtSL_Co.Value = base.LocalCurrentRow["SL_CO"];
			this.txtSL_Khac.Value = base.LocalCurrentRow["SL_KHAC"];
			this.txtMau_Hang.Value = base.LocalCurrentRow["MAU_HANG"];
			this.txtMa_Mau.Value = base.LocalCurrentRow["MA_MAU"];
			this.lblTen_Mau.Value = base.LocalCurrentRow["TEN_MAU"];
			this.lblDV_Rua.Value = base.LocalCurrentRow["DV_DO"];
			this.txtMa_Loai1.Value = base.LocalCurrentRow["MA_LOAI1"];
			this.txtMa_Loai2.Value = base.LocalCurrentRow["MA_LOAI2"];
			this.txtMa_Loai3.Value = base.LocalCurrentRow["MA_LOAI3"];
			// The product name and its unit come from the parent lister's current row, not from
			// this record.
			this.lblTen_Mau_Hang.Value = LocalFormLister.ParentFormLister.LocalCurrentRow["TEN_MAU_HANG"];
			this.lblDV_Do.Value = LocalFormLister.ParentFormLister.LocalCurrentRow["DV_DO"];
			// Every per-field unit label shows the record's DV_DO, the same value held by
			// lblDV_Rua.
			this.lblDV_Chieu.Value = this.lblDV_Rua.Value;
			this.lblDV_Spot_Rua.Value = this.lblDV_Rua.Value;
			this.lblDV_Nhiet_Do_Rua.Value = this.lblDV_Rua.Value;
			this.lblDV_Do_PH.Value = this.lblDV_Rua.Value;
			this.lblDV_Cuong_Do_Phang.Value = this.lblDV_Rua.Value;
			this.lblDV_Do_Bam_Kim.Value = this.lblDV_Rua.Value;
			this.lblDV_Re_Wetting.Value = this.lblDV_Rua.Value;
			this.lblDV_Do_Wick.Value = this.lblDV_Rua.Value;
			this.lblDV_Dam_Nuoc.Value = this.lblDV_Rua.Value;
			this.lblDV_Thoi_Gian_Spot.Value = this.lblDV_Rua.Value;
			this.lblDV_Delipid_Spot.Value = this.lblDV_Rua.Value;
			// Base handling runs only after the controls are filled.
			base.OnShow();
		}
		
		/// <summary>
		/// Sets the visibility of the optional rows from EZInstance flags. It then either loads the
		/// eighteen numeric values of the current record or blanks them for a new one, and calls
		/// base.OnReset last.
		/// </summary>
		protected override void OnReset()
		{
			// Visibility goes by row, label and box together: QualityCtrl for the Do_Chuan row,
			// DampCtrl for lblKhoi_Luong_Doc with txtCuong_Do_Phang beside it, and AlcoholCtrl for
			// the Khoi_Luong_Ngang row.
			this.lblDo_Chuan.Visible = EZInstance.QualityCtrl;
			this.txtDo_Chuan.Visible = EZInstance.QualityCtrl;
			this.lblKhoi_Luong_Doc.Visible = EZInstance.DampCtrl;
			this.txtCuong_Do_Phang.Visible = EZInstance.DampCtrl;
			this.lblKhoi_Luong_Ngang.Visible = EZInstance.AlcoholCtrl;
			this.txtKhoi_Luong_Ngang.Visible = EZInstance.AlcoholCtrl;
			if (!base.NewChecked)
			{
				this.txtDo_DV_Mau.Value = base.LocalCurrentRow["DO_DV_MAU"];
				this.txtSo_Lan_Rua.Value = base.LocalCurrentRow["SO_LAN_RUA"];
				this.txtSpot_Rua.Value = base.LocalCurrentRow["SPOT_RUA"];
				this.txtNhiet_Do_Rua.Value = base.LocalCurrentRow["NHIET_DO_RUA"];
				this.txtDo_pH.Value = base.LocalCurrentRow["DO_PH"];
				this.txtRewetting.Value = base.LocalCurrentRow["RE_WETTING"];
				this.txtCDPhang.Value = base.LocalCurrentRow["CDPHANG"];
				this.txtDo_Bam_Kim.Value = base.LocalCurrentRow["DD_BAM_KIM"];
				this.txtReWetting1.Value = base.LocalCurrentRow["RE_WETTING1"];
				this.txtDoWick.Value = base.LocalCurrentRow["DD_WICK"];
				this.txtDamNuoc.Value = base.LocalCurrentRow["DAM_NUOC"];
				this.txtThoi_Gian_Spot.Value = base.LocalCurrentRow["DD_SPOT_NUOC"];
				this.txtTG_Delipid_Spot.Value = base.LocalCurrentRow["TG_DI_SPOT_NUOC"];
				this.txtDD_Khoi_Luong.Value = base.LocalCurrentRow["DD_KHOI_LUONG_DOC"];
				this.txtCuong_Do_Phang_Dja.Value = base.LocalCurrentRow["DD_CDF_DAJ"];
				this.txtDo_Chuan.Value = base.LocalCurrentRow["DO_CHUAN"];
				this.txtCuong_Do_Phang.Value = base.LocalCurrentRow["DD_CDF"];
				this.txtKhoi_Luong_Ngang.Value = base.LocalCurrentRow["KL_NGANG"];
			}
			else
			{
				// A new record starts with txtDo_DV_Mau at 1, the same value OnDoDVMauFocusChanged
				// enforces, and with DBNull in every other numeric box.
				this.txtDo_DV_Mau.Value = 1;
				this.txtSo_Lan_Rua.Value = DBNull.Value;
				this.txtSpot_Rua.Value = DBNull.Value;
				this.txtNhiet_Do_Rua.Value = DBNull.Value;
				this.txtDo_pH.Value = DBNull.Value;
				this.txtRewetting.Value = DBNull.Value;
				this.txtCDPhang.Value = DBNull.Value;
				this.txtDo_Bam_Kim.Value = DBNull.Value;
				this.txtReWetting1.Value = DBNull.Value;
				this.txtDoWick.Value = DBNull.Value;
				this.txtDamNuoc.Value = DBNull.Value;
				this.txtThoi_Gian_Spot.Value = DBNull.Value;
				this.txtTG_Delipid_Spot.Value = DBNull.Value;
				this.txtDD_Khoi_Luong.Value = DBNull.Value;
				this.txtCuong_Do_Phang_Dja.Value = DBNull.Value;
				this.txtDo_Chuan.Value = DBNull.Value;
				this.txtCuong_Do_Phang.Value = DBNull.Value;
				this.txtKhoi_Luong_Ngang.Value = DBNull.Value;
			}
			base.OnReset();
		}
		
		/// <summary>
		/// Returns false without touching any row when either required code is empty. Otherwise it
		/// fills a DataRow from the controls, passes it to DmDmSpDataAccess.SaveRow and lets
		/// base.ShowMessage judge the result. On success the row joins LocalTable, becomes
		/// LocalCurrentRow and the table's changes are accepted.
		/// </summary>
		public override bool OnSave()
		{
			// txtMau_Hang is checked first, so when both codes are empty only message 87 appears.
			if (string.IsNullOrEmpty(this.txtMau_Hang.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(87), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (string.IsNullOrEmpty(this.txtMa_Mau.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(88), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			DataRow dataRow;
			// A new record gets a detached row from LocalTable; an edit writes straight into the
			// current row.
			if (base.NewChecked)
			{
				dataRow = base.LocalTable.NewRow();
			}
			else
			{
				dataRow = base.LocalCurrentRow;
			}
			// The year comes from EZInstance.WorkingYear, not from any control.
			dataRow["SSX_YEAR"] = EZInstance.WorkingYear;
			dataRow["SL_CO"] = this.txtSL_Co.Value;
			dataRow["SL_KHAC"] = this.txtSL_Khac.Value;
			dataRow["MAU_HANG"] = this.txtMau_Hang.Value;
			dataRow["MA_MAU"] = this.txtMa_Mau.Value;
			dataRow["TEN_MAU"] = this.lblTen_Mau.Value;
			// DV_DO is taken from lblDV_Rua, and lblDV_Do is not written.
			dataRow["DV_DO"] = this.lblDV_Rua.Value;
			dataRow["DO_DV_MAU"] = this.txtDo_DV_Mau.Value;
			dataRow["SO_LAN_RUA"] = this.txtSo_Lan_Rua.Value;
			dataRow["SPOT_RUA"] = this.txtSpot_Rua.Value;
			dataRow["NHIET_DO_RUA"] = this.txtNhiet_Do_Rua.Value;
			dataRow["DO_PH"] = this.txtDo_pH.Value;
			dataRow["RE_WETTING"] = this.txtRewetting.Value;
			dataRow["CDPHANG"] = this.txtCDPhang.Value;
			dataRow["DD_BAM_KIM"] = this.txtDo_Bam_Kim.Value;
			dataRow["RE_WETTING1"] = this.txtReWetting1.Value;
			dataRow["DD_WICK"] = this.txtDoWick.Value;
			dataRow["DAM_NUOC"] = this.txtDamNuoc.Value;
			dataRow["DD_SPOT_NUOC"] = this.txtThoi_Gian_Spot.Value;
			dataRow["TG_DI_SPOT_NUOC"] = this.txtTG_Delipid_Spot.Value;
			dataRow["DD_KHOI_LUONG_DOC"] = this.txtDD_Khoi_Luong.Value;
			dataRow["DD_CDF_DAJ"] = this.txtCuong_Do_Phang_Dja.Value;
			dataRow["DO_CHUAN"] = this.txtDo_Chuan.Value;
			dataRow["DD_CDF"] = this.txtCuong_Do_Phang.Value;
			dataRow["KL_NGANG"] = this.txtKhoi_Luong_Ngang.Value;
			dataRow["MA_LOAI1"] = this.txtMa_Loai1.Value;
			dataRow["MA_LOAI2"] = this.txtMa_Loai2.Value;
			dataRow["MA_LOAI3"] = this.txtMa_Loai3.Value;
			DmDmSpDataAccess dmDmSpDataAccess = new DmDmSpDataAccess();
			// A true result from ShowMessage stops the save before a new row is added to
			// LocalTable.
			if (base.ShowMessage(dataRow, dmDmSpDataAccess.SaveRow(base.NewChecked, dataRow)))
			{
				return false;
			}
			// Only a new row needs adding, because an edited row is already in the table.
			if (base.NewChecked)
			{
				base.LocalTable.Rows.Add(dataRow);
			}
			base.LocalCurrentRow = dataRow;
			// AcceptChanges marks every row in LocalTable as unchanged after the save.
			base.LocalTable.AcceptChanges();
			// Focus returns to the first tab stop, txtMau_Hang, whose GotFocus handler refills it
			// only if it is empty.
			this.txtMau_Hang.Focus();
			return base.OnSave();
		}
	}
}
