/*
 * Edits the detail rows that belong to the record selected in the inherited list editor. OnReset
 * loads those rows through DmTsDataAccess, keyed by column 7 of LocalCurrentRow, and binds them to
 * a read-only grid. Entering a grid cell makes that row the tracked row in LocalCurrentRowDetail
 * and copies its columns into the text boxes. OnAdd prepares a detached row. OnSave validates the
 * boxes, copies them back, adds a new row to the table and persists it. OnDelete and OnCancel then
 * re-read whichever row the grid lands on.
 */
namespace RALNOBEX.Lists
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using RALNOBEX.Controls;
	using RALNOBEX.Controls.ChildGridControls;
	using NorvaVel;

	/// <summary>
	/// Detail editor on top of FormListEditor; LocalTable and LocalCurrentRow come from the base
	/// class and hold the detail rows and the selected parent record.
	/// </summary>
	public class FormDmTs0Editor : FormListEditor
	{
		private System.ComponentModel.IContainer components;
		private GridControl GridDetail;
		private DataGridViewTextBoxColumn colMa_Ts;
		private DataGridViewTextBoxColumn colSo_Ct_Ps;
		private DataGridViewTextBoxColumn colDien_Giai;
		private NumericColumn colTien_Ps;
		public TextDate txtNgay_Ps;
		private LabelControl lblSo_Ct_Ps;
		private LabelControl lblNgay_Ps;
		public TextControl txtSo_Ct_Ps;
		private TextControl txtTy_Gia;
		private TextControl txtNguyen_Te;
		private TextControl txtMa_TsName;
		private LabelControl lblTy_Gia;
		private TextSearch txtMa_Ts;
		private LabelControl lblNguyen_Te;
		private LabelControl lblMa_Ts;
		private TextControl txtMaNVName;
		private TextSearch txtMaNV;
		private LabelControl lblMaNV;
		private TextNumeric txtTien_Ps;
		private LabelControl lblTien_Ps;
		private LabelControl lblDien_Giai;
		private TextNumeric txtDien_Giai;

		/// <summary>
		/// Detail row whose values the text boxes show and OnSave writes to; it is null when
		/// nothing is selected, and after OnAdd it is a detached row until the first save.
		/// </summary>
		private DataRow LocalCurrentRowDetail;
		private DmTsDataAccess LocalDataAccess = new DmTsDataAccess();
		/// <summary>
		/// Grid row index of LocalCurrentRowDetail; -1 means none, so the next CellEnter on any
		/// row, including row 0, reloads the fields.
		/// </summary>
		private int LocalIndexRowDetail = -1;

		public FormDmTs0Editor()
		{
			InitializeComponent();

			AddTitleText = EZInstance.GetTextString(1223); //"Cập nhật chi phí vận chuyển"
			EditTitleText = EZInstance.GetTextString(1223); //"Cập nhật chi phí vận chuyển"

			colMa_Ts.HeaderText = EZInstance.GetTextString(284, true);
			colSo_Ct_Ps.HeaderText = EZInstance.GetTextString(270, true);
			colDien_Giai.HeaderText = EZInstance.GetTextString(345, true);
			colTien_Ps.HeaderText = EZInstance.GetTextString(1226, true); //"Số tiền"

			GridDetail.AutoGenerateColumns = false;

			// With a single language the exchange-rate box is hidden and the currency box
			// stretches to the hidden box's right edge: 377 + 187 - 97 = 467 pixels wide. The
			// right anchor then lets it grow with the form.
			if (EZInstance.Bilingual != 1)
			{
				lblTy_Gia.Visible = false;
				txtTy_Gia.Visible = false;
				txtNguyen_Te.Width = txtTy_Gia.Left + txtTy_Gia.Width - txtNguyen_Te.Left;
				txtNguyen_Te.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		} 

		/// <summary>
		/// Lays out the controls and attaches CellEnter. Each code box fills its name box through
		/// TextDisplay, and the inherited category boxes are moved below the grid.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle amountCellStyle = new DataGridViewCellStyle();
			this.GridDetail = new GridControl();
			this.colMa_Ts = new DataGridViewTextBoxColumn();
			this.colSo_Ct_Ps = new DataGridViewTextBoxColumn();
			this.colDien_Giai = new DataGridViewTextBoxColumn();
			this.colTien_Ps = new NumericColumn();
			this.txtNgay_Ps = new TextDate();
			this.lblSo_Ct_Ps = new LabelControl();
			this.lblNgay_Ps = new LabelControl();
			this.txtSo_Ct_Ps = new TextControl();
			this.txtTy_Gia = new TextControl();
			this.txtNguyen_Te = new TextControl();
			this.txtMa_TsName = new TextControl();
			this.lblTy_Gia = new LabelControl();
			this.txtMa_Ts = new TextSearch();
			this.lblNguyen_Te = new LabelControl();
			this.lblMa_Ts = new LabelControl();
			this.txtMaNVName = new TextControl();
			this.txtMaNV = new TextSearch();
			this.lblMaNV = new LabelControl();
			this.txtTien_Ps = new TextNumeric();
			this.lblTien_Ps = new LabelControl();
			this.lblDien_Giai = new LabelControl();
			this.txtDien_Giai = new TextNumeric();
			((System.ComponentModel.ISupportInitialize)(this.GridDetail)).BeginInit();
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.Location = new System.Drawing.Point(379, 341);
			this.txtMa_Loai3.TabIndex = 11;
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.Location = new System.Drawing.Point(251, 341);
			this.txtMa_Loai2.TabIndex = 10;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 341);
			this.txtMa_Loai1.TabIndex = 9;
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 344);
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			// 
			// GridDetail
			// 
			this.GridDetail.AllowUserToAddRows = false;
			this.GridDetail.AllowUserToDeleteRows = false;
			this.GridDetail.AllowUserToResizeRows = false;
			this.GridDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.GridDetail.CheckAutoSize = true;
			this.GridDetail.CheckColor = false;
			this.GridDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridDetail.Columns.AddRange(new DataGridViewColumn[] {
				this.colMa_Ts,
				this.colSo_Ct_Ps,
				this.colDien_Giai,
				this.colTien_Ps});
			this.GridDetail.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.GridDetail.IsParentBrowser = false;
			this.GridDetail.Location = new System.Drawing.Point(0, 190);
			this.GridDetail.Name = "GridDetail";
			this.GridDetail.ReadOnly = true;
			this.GridDetail.Size = new System.Drawing.Size(576, 162);
			this.GridDetail.TabIndex = 8;
			this.GridDetail.CellEnter += new DataGridViewCellEventHandler(this.OnGridDetail_CellEnter);
			// 
			// colMa_Ts
			// 
			this.colMa_Ts.DataPropertyName = "Ngay_Ps";
			this.colMa_Ts.HeaderText = EZInstance.GetTextString(284, true);
			this.colMa_Ts.Name = "colMa_Ts";
			this.colMa_Ts.ReadOnly = true;
			this.colMa_Ts.Width = 62;
			// 
			// colSo_Ct_Ps
			// 
			this.colSo_Ct_Ps.DataPropertyName = "So_Ct0";
			this.colSo_Ct_Ps.HeaderText = EZInstance.GetTextString(270, true);
			this.colSo_Ct_Ps.Name = "colSo_Ct_Ps";
			this.colSo_Ct_Ps.ReadOnly = true;
			this.colSo_Ct_Ps.Width = 70;
			// 
			// colDien_Giai
			// 
			this.colDien_Giai.DataPropertyName = "Nguyen_Te";
			this.colDien_Giai.HeaderText = EZInstance.GetTextString(345, true);
			this.colDien_Giai.Name = "colDien_Giai";
			this.colDien_Giai.ReadOnly = true;
			this.colDien_Giai.Width = 301;
			// 
			// colTien_Ps
			// 
			this.colTien_Ps.DataPropertyName = "Tien_PS";
			amountCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colTien_Ps.DefaultCellStyle = amountCellStyle;
			this.colTien_Ps.HeaderText = EZInstance.GetTextString(1226, true);
			this.colTien_Ps.Name = "colTien_Ps";
			this.colTien_Ps.ReadOnly = true;
			this.colTien_Ps.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colTien_Ps.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			// 
			// txtNgay_Ps
			// 
			this.txtNgay_Ps.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.txtNgay_Ps.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.txtNgay_Ps.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtNgay_Ps.Location = new System.Drawing.Point(97, 35);
			this.txtNgay_Ps.Name = "txtNgay_Ps";
			this.txtNgay_Ps.OldValue = null;
			this.txtNgay_Ps.Size = new System.Drawing.Size(79, 20);
			this.txtNgay_Ps.TabIndex = 0;
			// 
			// lblSo_Ct_Ps
			// 
			this.lblSo_Ct_Ps.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.lblSo_Ct_Ps.Location = new System.Drawing.Point(248, 31);
			this.lblSo_Ct_Ps.Name = "lblSo_Ct_Ps";
			this.lblSo_Ct_Ps.Size = new System.Drawing.Size(67, 28);
			this.lblSo_Ct_Ps.TabIndex = 41;
			this.lblSo_Ct_Ps.Text = EZInstance.GetTextString(421);
			this.lblSo_Ct_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSo_Ct_Ps.TextStringID = 421;
			// 
			// lblNgay_Ps
			// 
			this.lblNgay_Ps.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.lblNgay_Ps.Location = new System.Drawing.Point(12, 31);
			this.lblNgay_Ps.Name = "lblNgay_Ps";
			this.lblNgay_Ps.Size = new System.Drawing.Size(80, 28);
			this.lblNgay_Ps.TabIndex = 42;
			this.lblNgay_Ps.Text = EZInstance.GetTextString(1224);
			this.lblNgay_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNgay_Ps.TextStringID = 1224;
			// 
			// txtSo_Ct_Ps
			// 
			this.txtSo_Ct_Ps.CharacterCasing = CharacterCasing.Upper;
			this.txtSo_Ct_Ps.CheckTextSearched = false;
			this.txtSo_Ct_Ps.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.txtSo_Ct_Ps.Location = new System.Drawing.Point(321, 35);
			this.txtSo_Ct_Ps.Name = "txtSo_Ct_Ps";
			this.txtSo_Ct_Ps.OldValue = null;
			this.txtSo_Ct_Ps.ReadOnly = true;
			this.txtSo_Ct_Ps.Size = new System.Drawing.Size(90, 20);
			this.txtSo_Ct_Ps.TabIndex = 1;
			this.txtSo_Ct_Ps.UserTextLength = EZInstance.TextControlLength.None;
			this.txtSo_Ct_Ps.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			// 
			// txtTy_Gia
			// 
			this.txtTy_Gia.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtTy_Gia.CheckTextSearched = false;
			this.txtTy_Gia.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.txtTy_Gia.Location = new System.Drawing.Point(377, 163);
			this.txtTy_Gia.Name = "txtTy_Gia";
			this.txtTy_Gia.OldValue = null;
			this.txtTy_Gia.ReadOnly = true;
			this.txtTy_Gia.Size = new System.Drawing.Size(187, 20);
			this.txtTy_Gia.TabIndex = 7;
			this.txtTy_Gia.UserTextLength = EZInstance.TextControlLength.None;
			this.txtTy_Gia.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			// 
			// txtNguyen_Te
			// 
			this.txtNguyen_Te.CheckTextSearched = false;
			this.txtNguyen_Te.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.txtNguyen_Te.Location = new System.Drawing.Point(97, 163);
			this.txtNguyen_Te.Name = "txtNguyen_Te";
			this.txtNguyen_Te.OldValue = null;
			this.txtNguyen_Te.ReadOnly = true;
			this.txtNguyen_Te.Size = new System.Drawing.Size(187, 20);
			this.txtNguyen_Te.TabIndex = 6;
			this.txtNguyen_Te.UserTextLength = EZInstance.TextControlLength.None;
			this.txtNguyen_Te.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			// 
			// txtMa_TsName
			// 
			this.txtMa_TsName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtMa_TsName.BackColor = System.Drawing.SystemColors.Control;
			this.txtMa_TsName.BorderStyle = BorderStyle.None;
			this.txtMa_TsName.CheckTextSearched = false;
			this.txtMa_TsName.Enabled = false;
			this.txtMa_TsName.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.txtMa_TsName.ForeColor = System.Drawing.Color.Blue;
			this.txtMa_TsName.Location = new System.Drawing.Point(203, 102);
			this.txtMa_TsName.Name = "txtMa_TsName";
			this.txtMa_TsName.OldValue = null;
			this.txtMa_TsName.Size = new System.Drawing.Size(361, 13);
			this.txtMa_TsName.TabIndex = 107;
			this.txtMa_TsName.UserTextLength = EZInstance.TextControlLength.None;
			this.txtMa_TsName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			// 
			// lblTy_Gia
			// 
			this.lblTy_Gia.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblTy_Gia.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.lblTy_Gia.Location = new System.Drawing.Point(300, 159);
			this.lblTy_Gia.Name = "lblTy_Gia";
			this.lblTy_Gia.Size = new System.Drawing.Size(71, 28);
			this.lblTy_Gia.TabIndex = 105;
			this.lblTy_Gia.Text = EZInstance.GetTextString(286);
			this.lblTy_Gia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTy_Gia.TextStringID = 286;
			// 
			// txtMa_Ts
			// 
			this.txtMa_Ts.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Ts.CheckTextSearched = false;
			this.txtMa_Ts.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Ts.FieldDisplay = "Ten_Ts";
			this.txtMa_Ts.FieldName = string.Empty;
			this.txtMa_Ts.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.txtMa_Ts.Location = new System.Drawing.Point(97, 99);
			this.txtMa_Ts.MaxLength = 32;
			this.txtMa_Ts.Name = "txtMa_Ts";
			this.txtMa_Ts.OldValue = null;
			this.txtMa_Ts.ReadOnly = true;
			this.txtMa_Ts.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Ts.TabIndex = 3;
			this.txtMa_Ts.TextDisplay = this.txtMa_TsName;
			this.txtMa_Ts.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Ts.UserTrimMode = EZInstance.TextControlTrimMode.All;
			// 
			// lblNguyen_Te
			// 
			this.lblNguyen_Te.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.lblNguyen_Te.Location = new System.Drawing.Point(12, 159);
			this.lblNguyen_Te.Name = "lblNguyen_Te";
			this.lblNguyen_Te.Size = new System.Drawing.Size(80, 28);
			this.lblNguyen_Te.TabIndex = 106;
			this.lblNguyen_Te.Text = EZInstance.GetTextString(285);
			this.lblNguyen_Te.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNguyen_Te.TextStringID = 285;
			// 
			// lblMa_Ts
			// 
			this.lblMa_Ts.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.lblMa_Ts.Location = new System.Drawing.Point(12, 95);
			this.lblMa_Ts.Name = "lblMa_Ts";
			this.lblMa_Ts.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Ts.TabIndex = 104;
			this.lblMa_Ts.Text = EZInstance.GetTextString(1131);
			this.lblMa_Ts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Ts.TextStringID = 1131;
			// 
			// txtMaNVName
			// 
			this.txtMaNVName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtMaNVName.BackColor = System.Drawing.SystemColors.Control;
			this.txtMaNVName.BorderStyle = BorderStyle.None;
			this.txtMaNVName.CheckTextSearched = false;
			this.txtMaNVName.Enabled = false;
			this.txtMaNVName.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.txtMaNVName.ForeColor = System.Drawing.Color.Blue;
			this.txtMaNVName.Location = new System.Drawing.Point(203, 70);
			this.txtMaNVName.Name = "txtMaNVName";
			this.txtMaNVName.OldValue = null;
			this.txtMaNVName.Size = new System.Drawing.Size(361, 13);
			this.txtMaNVName.TabIndex = 103;
			this.txtMaNVName.UserTextLength = EZInstance.TextControlLength.None;
			this.txtMaNVName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			// 
			// txtMaNV
			// 
			this.txtMaNV.CharacterCasing = CharacterCasing.Upper;
			this.txtMaNV.CheckTextSearched = false;
			this.txtMaNV.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMaNV.FieldDisplay = "Ten_KH";
			this.txtMaNV.FieldName = string.Empty;
			this.txtMaNV.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.txtMaNV.Location = new System.Drawing.Point(97, 67);
			this.txtMaNV.MaxLength = 32;
			this.txtMaNV.Name = "txtMaNV";
			this.txtMaNV.OldValue = null;
			this.txtMaNV.ReadOnly = true;
			this.txtMaNV.Size = new System.Drawing.Size(100, 20);
			this.txtMaNV.TabIndex = 2;
			this.txtMaNV.TextDisplay = this.txtMaNVName;
			this.txtMaNV.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMaNV.UserTrimMode = EZInstance.TextControlTrimMode.All;
			// 
			// lblMaNV
			// 
			this.lblMaNV.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.lblMaNV.Location = new System.Drawing.Point(12, 63);
			this.lblMaNV.Name = "lblMaNV";
			this.lblMaNV.Size = new System.Drawing.Size(80, 28);
			this.lblMaNV.TabIndex = 102;
			this.lblMaNV.Text = EZInstance.GetTextString(1225);
			this.lblMaNV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaNV.TextStringID = 1225;
			// 
			// txtTien_Ps
			// 
			this.txtTien_Ps.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.txtTien_Ps.Location = new System.Drawing.Point(97, 131);
			this.txtTien_Ps.Name = "txtTien_Ps";
			this.txtTien_Ps.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.txtTien_Ps.OldValue = null;
			this.txtTien_Ps.ReadOnly = true;
			this.txtTien_Ps.Size = new System.Drawing.Size(100, 20);
			this.txtTien_Ps.TabIndex = 4;
			this.txtTien_Ps.TextAlign = HorizontalAlignment.Right;
			this.txtTien_Ps.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			// 
			// lblTien_Ps
			// 
			this.lblTien_Ps.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.lblTien_Ps.Location = new System.Drawing.Point(12, 127);
			this.lblTien_Ps.Name = "lblTien_Ps";
			this.lblTien_Ps.Size = new System.Drawing.Size(80, 28);
			this.lblTien_Ps.TabIndex = 106;
			this.lblTien_Ps.Text = EZInstance.GetTextString(1226);
			this.lblTien_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTien_Ps.TextStringID = 1226;
			// 
			// lblDien_Giai
			// 
			this.lblDien_Giai.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.lblDien_Giai.Location = new System.Drawing.Point(218, 128);
			this.lblDien_Giai.Name = "lblDien_Giai";
			this.lblDien_Giai.Size = new System.Drawing.Size(97, 28);
			this.lblDien_Giai.TabIndex = 106;
			this.lblDien_Giai.Text = EZInstance.GetTextString(1227);
			this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDien_Giai.TextStringID = 1227;
			// 
			// txtDien_Giai
			// 
			this.txtDien_Giai.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F);
			this.txtDien_Giai.Location = new System.Drawing.Point(321, 131);
			this.txtDien_Giai.Name = "txtDien_Giai";
			this.txtDien_Giai.NumericScaleOnFocus = 0;
			this.txtDien_Giai.NumericScaleOnLostFocus = 0;
			this.txtDien_Giai.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.txtDien_Giai.OldValue = null;
			this.txtDien_Giai.ReadOnly = true;
			this.txtDien_Giai.Size = new System.Drawing.Size(90, 20);
			this.txtDien_Giai.TabIndex = 5;
			this.txtDien_Giai.TextAlign = HorizontalAlignment.Right;
			this.txtDien_Giai.UserTextNumericFormat = EZInstance.TextNumericFormat.None;
			// 
			// FormDmTs0Editor
			// 
			this.AddTitleText = EZInstance.GetTextString(1223);
			this.ClientSize = new System.Drawing.Size(576, 375);
			this.Controls.Add(this.lblTy_Gia);
			this.Controls.Add(this.lblDien_Giai);
			this.Controls.Add(this.txtDien_Giai);
			this.Controls.Add(this.txtTien_Ps);
			this.Controls.Add(this.txtMa_TsName);
			this.Controls.Add(this.txtTy_Gia);
			this.Controls.Add(this.txtNguyen_Te);
			this.Controls.Add(this.txtMa_Ts);
			this.Controls.Add(this.lblTien_Ps);
			this.Controls.Add(this.lblNguyen_Te);
			this.Controls.Add(this.lblMa_Ts);
			this.Controls.Add(this.lblMaNV);
			this.Controls.Add(this.lblSo_Ct_Ps);
			this.Controls.Add(this.txtMaNV);
			this.Controls.Add(this.lblNgay_Ps);
			this.Controls.Add(this.txtNgay_Ps);
			this.Controls.Add(this.GridDetail);
			this.Controls.Add(this.txtMaNVName);
			this.Controls.Add(this.txtSo_Ct_Ps);
			this.EditTitleText = EZInstance.GetTextString(1223);
			this.Name = "FormDmTs0Editor";
			this.ShowDeleteButton = true;
			this.ShowEditButton = true;
			this.ShowFreeFields = false;
			this.Text = EZInstance.GetTextString(1223);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct_Ps, 0);
			this.Controls.SetChildIndex(this.txtMaNVName, 0);
			this.Controls.SetChildIndex(this.GridDetail, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
			this.Controls.SetChildIndex(this.lblNgay_Ps, 0);
			this.Controls.SetChildIndex(this.txtMaNV, 0);
			this.Controls.SetChildIndex(this.lblSo_Ct_Ps, 0);
			this.Controls.SetChildIndex(this.lblMaNV, 0);
			this.Controls.SetChildIndex(this.lblMa_Ts, 0);
			this.Controls.SetChildIndex(this.lblNguyen_Te, 0);
			this.Controls.SetChildIndex(this.lblTien_Ps, 0);
			this.Controls.SetChildIndex(this.txtMa_Ts, 0);
			this.Controls.SetChildIndex(this.txtNguyen_Te, 0);
			this.Controls.SetChildIndex(this.txtTy_Gia, 0);
			this.Controls.SetChildIndex(this.txtMa_TsName, 0);
			this.Controls.SetChildIndex(this.txtTien_Ps, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai, 0);
			this.Controls.SetChildIndex(this.lblTy_Gia, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			((System.ComponentModel.ISupportInitialize)(this.GridDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Reacts only when the row index changes, so moving between cells of one row does not
		/// overwrite fields being edited; rows without a bound DataRowView are ignored.
		/// </summary>
		private void OnGridDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if ((GridDetail.Rows.Count > 0) && (LocalIndexRowDetail != e.RowIndex) && (GridDetail.CurrentRow != null) && (GridDetail.CurrentRow.DataBoundItem != null))
			{
				LocalIndexRowDetail = e.RowIndex;
				LocalCurrentRowDetail = ((DataRowView)GridDetail.CurrentRow.DataBoundItem).Row;

				this.OnMovedCurrentRowDetail();
			}
		}

		protected override void OnReset()
		{
			// Loads a fresh table for the current parent key and replaces LocalTable.
			LocalTable = LocalDataAccess.GetDetailTable0(LocalCurrentRow[7]);

			// The new table starts with no tracked row, so the next CellEnter reloads the fields.
			LocalIndexRowDetail = -1;
			LocalCurrentRowDetail = null;
			// Blanks the fields before the grid is rebound, so values from the previous parent's
			// rows are not left on screen.
			this.OnMovedCurrentRowDetail();

			GridDetail.DataSource = new BindingSource(LocalTable, LocalTable.TableName);

			base.OnReset();
		}

		/// <summary>
		/// Copies the tracked row into the boxes, or DBNull into every box when there is none;
		/// OnSave writes the same ten columns back.
		/// </summary>
		private void OnMovedCurrentRowDetail()
		{
			if (LocalCurrentRowDetail != null)
			{
				txtNgay_Ps.Value = LocalCurrentRowDetail["Ngay_Ps"];
				txtSo_Ct_Ps.Value = LocalCurrentRowDetail["So_Ct0"];
				txtMaNV.Value = LocalCurrentRowDetail["Ma_KH"];
				txtMaNVName.Value = LocalCurrentRowDetail["Ten_KH"];
				txtMa_Ts.Value = LocalCurrentRowDetail["Ma_Ts"];
				txtMa_TsName.Value = LocalCurrentRowDetail["Ten_Ts"];
				txtTien_Ps.Value = LocalCurrentRowDetail["Tien_PS"];
				txtDien_Giai.Value = LocalCurrentRowDetail["Dien_Giai0"];
				txtNguyen_Te.Value = LocalCurrentRowDetail["Nguyen_Te"];
				txtTy_Gia.Value = LocalCurrentRowDetail["Ty_Gia"];
			}
			else
			{
				txtNgay_Ps.Value = DBNull.Value;
				txtSo_Ct_Ps.Value = DBNull.Value;
				txtMaNV.Value = DBNull.Value;
				txtMaNVName.Value = DBNull.Value;
				txtMa_Ts.Value = DBNull.Value;
				txtMa_TsName.Value = DBNull.Value;
				txtTien_Ps.Value = DBNull.Value;
				txtDien_Giai.Value = DBNull.Value;
				txtNguyen_Te.Value = DBNull.Value;
				txtTy_Gia.Value = DBNull.Value;
			}
		}

		/// <summary>
		/// One flag drives both sides: true makes the boxes read-only and enables the grid, false
		/// opens the boxes and disables the grid, so the row cannot change in the middle of an
		/// edit.
		/// </summary>
		protected override void OnResetStatus(bool pb_Status)
		{
			txtNgay_Ps.ReadOnly = pb_Status;
			txtSo_Ct_Ps.ReadOnly = pb_Status;
			txtMaNV.ReadOnly = pb_Status;
			txtMa_Ts.ReadOnly = pb_Status;
			txtTien_Ps.ReadOnly = pb_Status;
			txtDien_Giai.ReadOnly = pb_Status;
			txtNguyen_Te.ReadOnly = pb_Status;
			txtTy_Gia.ReadOnly = pb_Status;

			GridDetail.Enabled = pb_Status;

			base.OnResetStatus(pb_Status);
		}

		/// <summary>
		/// The new row is not added to LocalTable here; OnSave adds it once it passes validation.
		/// Its Stt is assigned now, and OnSave uses it to find the row in the grid.
		/// </summary>
		protected override void OnAdd()
		{
			base.OnAdd();

			LocalCurrentRowDetail = LocalTable.NewRow();
			LocalCurrentRowDetail["Stt"] = NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);

			LocalCurrentRowDetail["Ngay_Ps"] = DateTime.Today;
			txtNgay_Ps.Value = DateTime.Today;
			txtNgay_Ps.Focus();
		}

		protected override void OnEdit()
		{
			base.OnEdit();

			txtNgay_Ps.Focus();
		} 

		public override bool OnSave()
		{
			// Having nothing to save counts as success. This covers no row, a deleted row, or a
			// detached row outside add mode, so the base save still runs.
			if ((LocalCurrentRowDetail == null) ||
				(LocalCurrentRowDetail.RowState == DataRowState.Deleted) ||
				((LocalCurrentRowDetail.RowState == DataRowState.Detached) && (!NewChecked)))
			{
				return true;
			}

			if (txtNgay_Ps.Value.Equals(DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(135), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if (((DateTime)txtNgay_Ps.Value) < EZInstance.OpeningDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(136) + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if (txtMaNV.Value.Equals(DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(137), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if (txtMa_Ts.Value.Equals(DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(117), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// Both numeric boxes must be non-zero, so a cleared amount or a zero second value
			// blocks the save with its own message.
			if (txtTien_Ps.NumericValue == 0)
			{
				MessageBox.Show(EZInstance.GetTextString(138), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if (txtDien_Giai.NumericValue == 0)
			{
				MessageBox.Show(EZInstance.GetTextString(139), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}


			// Assigns an Stt to a row that arrives without one, since OnDelete and the grid lookup
			// below identify rows by it.
			if (string.IsNullOrEmpty(LocalCurrentRowDetail["Stt"].ToString()))
			{
				LocalCurrentRowDetail["Stt"] = NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
			}

			if (LocalCurrentRowDetail != null)
			{
				LocalCurrentRowDetail["Ngay_Ps"] = txtNgay_Ps.Value;
				LocalCurrentRowDetail["So_Ct0"] = txtSo_Ct_Ps.Value;
				LocalCurrentRowDetail["Ma_KH"] = txtMaNV.Value;
				LocalCurrentRowDetail["Ten_KH"] = txtMaNVName.Value;
				LocalCurrentRowDetail["Ma_Ts"] = txtMa_Ts.Value;
				LocalCurrentRowDetail["Ten_Ts"] = txtMa_TsName.Value;
				LocalCurrentRowDetail["Tien_PS"] = txtTien_Ps.Value;
				LocalCurrentRowDetail["Dien_Giai0"] = txtDien_Giai.Value;
				LocalCurrentRowDetail["Nguyen_Te"] = txtNguyen_Te.Value;
				LocalCurrentRowDetail["Ty_Gia"] = txtTy_Gia.Value;
			}

			// A new row is added to the table only once; after the first save its state is Added
			// and later saves just update it. Find by Stt then moves the grid onto the added row.
			if (NewChecked && (LocalCurrentRowDetail.RowState != DataRowState.Added))
			{
				LocalTable.Rows.Add(LocalCurrentRowDetail);

				BindingSource _BindingSource = GridDetail.DataSource as BindingSource;
				_BindingSource.Position = _BindingSource.Find("Stt", LocalCurrentRowDetail["Stt"]);
			}

			// Persists the single row under the parent key before the base class finishes its own
			// save.
			LocalDataAccess.SaveDetailRow0(LocalCurrentRow[7], LocalCurrentRowDetail);

			return base.OnSave();
		}

		/// <summary>
		/// Does nothing unless the tracked row belongs to the table and the user confirms. After
		/// that it deletes by parent key and Stt, removes the row locally, and tracks whatever row
		/// the grid moves to, or clears the fields.
		/// </summary>
		protected override void OnDelete()
		{
			if ((LocalCurrentRowDetail == null) || (LocalCurrentRowDetail.RowState == DataRowState.Deleted) || (LocalCurrentRowDetail.RowState == DataRowState.Detached))
			{
				return;
			}

			if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}

			LocalIndexRowDetail = -1;

			LocalDataAccess.DeleteDetailRow0(LocalCurrentRow[7], LocalCurrentRowDetail["Stt"]);
			LocalTable.Rows.Remove(LocalCurrentRowDetail);

			if ((GridDetail.Rows.Count > 0) && (GridDetail.CurrentRow != null) && (GridDetail.CurrentRow.DataBoundItem != null))
			{
				LocalIndexRowDetail = GridDetail.CurrentCell.RowIndex;
				LocalCurrentRowDetail = ((DataRowView)GridDetail.CurrentRow.DataBoundItem).Row;

				this.OnMovedCurrentRowDetail();
			}
			else
			{
				LocalCurrentRowDetail = null;

				this.OnMovedCurrentRowDetail();
			}
		}

		/// <summary>
		/// Discards edits by reloading the boxes from the grid's current row; a new detached row is
		/// simply dropped.
		/// </summary>
		protected override void OnCancel()
		{
			if ((GridDetail.Rows.Count > 0) && (GridDetail.CurrentRow != null) && (GridDetail.CurrentRow.DataBoundItem != null))
			{
				LocalIndexRowDetail = GridDetail.CurrentCell.RowIndex;
				LocalCurrentRowDetail = ((DataRowView)GridDetail.CurrentRow.DataBoundItem).Row;

				this.OnMovedCurrentRowDetail();
			}

			base.OnCancel();
		}
	}
}
