/*
 * Shows a saved record read-only, with header fields above and detail rows in a grid, on top of
 * FormHistoryViewer. The constructor builds the controls and sets grid headers from EZInstance
 * text strings. ApplyColumnLayout hides header rows and grid columns based on EZInvoiceParameters
 * and moves the remaining controls up to close the gaps. OnResize splits the width between the two
 * name boxes when the bilingual option is on. LoadHistory runs the base load, then copies fields
 * from LocalMasterRow into the header controls.
 */
using System;
using System.ComponentModel;
using System.Data; using System.IO;
using System.Drawing;
using System.Windows.Forms;

using NorvaVel;

using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
	public class FormCTSXViewer: FormHistoryViewer
	{
		private IContainer components;
		private TextControl txtTen_Ten;
		private TextControl txtTen;
		private TextControl txtMa_Vu_Viec_Ten;
		private TextControl txtMa_Hop_Dong_Ten;
		private LabelControl lblTen_Ten;
		private LabelControl lblTen;
		private TextSearch txtMa_Vu_Viec;
		private LabelControl lblMa_Vu_Viec;
		private TextSearch txtMa_Hop_Dong;
		private LabelControl lblMa_Hop_Dong;
		private LabelControl lblNhan_Xet;
		/// <summary>
		/// Its columns are added in a fixed order in InitializeComponent, and ApplyColumnLayout
		/// hides columns by position, so that order must not change.
		/// </summary>
		private GridDetail grdDetailBrowser;
		private TextControl txtNhan_Xet;
		private TextControl txtMa_Ref2_Ten;
		private TextControl txtMa_Ref1_Ten;
		private TextSearch txtMa_Ref2;
		private TextSearch txtMa_Ref1;
		private LabelControl lblMa_Ref2;
		private LabelControl lblMa_Ref1;
		private TextDate txtNgay_Ref;
		private LabelControl lblNgay_Ref;
		private SearchColumn dgColSoPhieu;
		private DataGridViewTextBoxColumn dgColNgayStr;
		private OptionColumn dgColMa_Nhom;
		private SearchColumn dgColMa_Hop_Dong;
		private SearchColumn dgColMa_Vu_Viec;
		private NumericColumn dgColTon;
		private CTSXDataAccess ctsxDataAccess = new CTSXDataAccess();

		public FormCTSXViewer() 
		{
			InitializeComponent();

			// The first three headers join two text strings with a separator.
			dgColSoPhieu.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true);
			dgColNgayStr.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true);
			dgColMa_Nhom.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(334, true);
			dgColMa_Vu_Viec.HeaderText = EZInstance.GetTextString(324, true);
			dgColMa_Hop_Dong.HeaderText = EZInstance.GetTextString(323, true);
			dgColTon.HeaderText = EZInstance.GetTextString(335, true);
		}

		internal override void ApplyColumnLayout()
		{
			this.DetailGridBrowser = grdDetailBrowser;
			// Both gaps are measured from designer positions before anything moves. If both rows
			// are hidden, the gap is (178-146)+(210-178)=64, so txtTen moves from 210 to 146 and
			// the grid moves from 237 to 173 and grows 64 taller.
			int controlLocationOffset = 0;

			if (EZInvoiceParameters.AllowDepartmentControl != 1)
			{
				controlLocationOffset += txtMa_Vu_Viec.Top - txtMa_Hop_Dong.Top;
				lblMa_Hop_Dong.Visible = false;
				txtMa_Hop_Dong.Visible = false;
				txtMa_Hop_Dong_Ten.Visible = false;
			}

			if (EZInvoiceParameters.AllowContractControl != 1)
			{
				controlLocationOffset += txtTen.Top - txtMa_Vu_Viec.Top;
				lblMa_Vu_Viec.Visible = false;
				txtMa_Vu_Viec.Visible = false;
				txtMa_Vu_Viec_Ten.Visible = false;
			}

			if (controlLocationOffset != 0)
			{
				// The Vu_Viec row moves only while it is visible. If just the Hop_Dong row is
				// hidden, it rises 32 pixels to 146.
				if (EZInvoiceParameters.AllowContractControl == 1)
				{
					lblMa_Vu_Viec.Top = lblMa_Vu_Viec.Top - controlLocationOffset;
					txtMa_Vu_Viec.Top = txtMa_Vu_Viec.Top - controlLocationOffset;
					txtMa_Vu_Viec_Ten.Top = txtMa_Vu_Viec_Ten.Top - controlLocationOffset;
				}

				lblTen.Top = lblTen.Top - controlLocationOffset;
				txtTen.Top = txtTen.Top - controlLocationOffset;
				lblTen_Ten.Top = lblTen_Ten.Top - controlLocationOffset;
				txtTen_Ten.Top = txtTen_Ten.Top - controlLocationOffset;
				grdDetailBrowser.Top = grdDetailBrowser.Top - controlLocationOffset;
				grdDetailBrowser.Height = grdDetailBrowser.Height + controlLocationOffset;
			}

			if (EZInvoiceParameters.BilingualUsed == false)
			{
				lblTen_Ten.Visible = false;
				txtTen_Ten.Visible = false;

				// Stretches txtTen to the right edge of the hidden box: 594+400-98=896.
				txtTen.Width = txtTen_Ten.Left + txtTen_Ten.Width - txtTen.Left;
				txtTen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			}

			// A value of 1 shows the header field and 2 shows the grid column. Any other value
			// shows neither. Columns 3 and 4 are dgColMa_Hop_Dong and dgColMa_Vu_Viec in the order
			// they were added.
			if (EZInvoiceParameters.AllowDepartmentControl != 2)
			{
				this.DetailGridBrowser.Columns[3].Visible = false;
			}

			if (EZInvoiceParameters.AllowContractControl != 2)
			{
				this.DetailGridBrowser.Columns[4].Visible = false;
			}

			if (EZInvoiceParameters.FreeFields <= 0)
			{
				// The offset is reset here. The note row moves to the Top of the inherited
				// txtMa_Loai1, and the grid grows by the same amount.
				controlLocationOffset = txtMa_Loai1.Top - txtNhan_Xet.Top;
				lblNhan_Xet.Top = lblNhan_Xet.Top + controlLocationOffset;
				txtNhan_Xet.Top = txtNhan_Xet.Top + controlLocationOffset;
				grdDetailBrowser.Height = grdDetailBrowser.Height + controlLocationOffset;
			}

			// Runs last, after DetailGridBrowser is assigned and column visibility is set.
			base.ApplyColumnLayout();
		}

		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);

			// The null checks let resize events raised before the controls or parameters exist
			// pass without doing any work.
			if (this.txtTen != null && EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
			{
				// At width 1006, editWidth is 803. txtTen gets 401, txtTen_Ten starts at
				// 98+401+92=591 with width 402, and lblTen_Ten starts at 591-80-6=505.
				int editWidth = this.ClientSize.Width - 203;
				txtTen.Width = editWidth / 2;
				txtTen_Ten.Left = txtTen.Left + txtTen.Width + 92;
				txtTen_Ten.Width = editWidth - txtTen.Width;
				lblTen_Ten.Left = txtTen_Ten.Left - lblTen_Ten.Width - 6;
			}
		}

		internal override void LoadHistory()
		{
			base.LoadHistory();

			// The key used for txtMa_Hop_Dong is the same one used as the DataPropertyName of
			// dgColMa_Hop_Dong, so the header field and the grid column read the same field.
			txtNgay_Ref.Value = LocalMasterRow[StringDecryptor.Get(-1796239117)];
			txtMa_Ref1.Value = LocalMasterRow[StringDecryptor.Get(-1796239131)];
			txtMa_Ref1_Ten.Value = LocalMasterRow[StringDecryptor.Get(-1796238014)];
			txtMa_Ref2.Value = LocalMasterRow[StringDecryptor.Get(-1796220772)];
			txtMa_Ref2_Ten.Value = LocalMasterRow[StringDecryptor.Get(-1796220784)];
			txtMa_Hop_Dong.Value = LocalMasterRow[StringDecryptor.Get(-1796331174)];
			txtMa_Hop_Dong.Value = LocalMasterRow[StringDecryptor.Get(-1796331174)];
			txtMa_Hop_Dong_Ten.Value = LocalMasterRow[StringDecryptor.Get(-1796331121)];
			txtMa_Vu_Viec.Value = LocalMasterRow[StringDecryptor.Get(-1796309179)];
			txtMa_Vu_Viec_Ten.Value = LocalMasterRow[StringDecryptor.Get(-1796331136)];
			txtTen.Value = LocalMasterRow[StringDecryptor.Get(-1796282359)];
			txtTen_Ten.Value = LocalMasterRow[StringDecryptor.Get(-1796282170)];
			txtNhan_Xet.Value = LocalMasterRow[StringDecryptor.Get(-1796296194)];
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each TextSearch is linked through TextDisplay to its _Ten box. SetChildIndex(…,0) brings
		/// each control to the front in turn, so the last one called ends up frontmost.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTSXViewer));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			this.txtTen_Ten = new TextControl();
			this.txtTen = new TextControl();
			this.txtMa_Vu_Viec_Ten = new TextControl();
			this.txtMa_Hop_Dong_Ten = new TextControl();
			this.lblTen_Ten = new LabelControl();
			this.lblTen = new LabelControl();
			this.txtMa_Vu_Viec = new TextSearch();
			this.lblMa_Vu_Viec = new LabelControl();
			this.txtMa_Hop_Dong = new TextSearch();
			this.lblMa_Hop_Dong = new LabelControl();
			this.lblNhan_Xet = new LabelControl();
			this.grdDetailBrowser = new GridDetail();
			this.txtNhan_Xet = new TextControl();
			this.txtMa_Ref2_Ten = new TextControl();
			this.txtMa_Ref1_Ten = new TextControl();
			this.txtMa_Ref2 = new TextSearch();
			this.txtMa_Ref1 = new TextSearch();
			this.lblMa_Ref2 = new LabelControl();
			this.lblMa_Ref1 = new LabelControl();
			this.txtNgay_Ref = new TextDate();
			this.lblNgay_Ref = new LabelControl();
			this.dgColSoPhieu = new SearchColumn();
			this.dgColNgayStr = new DataGridViewTextBoxColumn();
			this.dgColMa_Nhom = new OptionColumn();
			this.dgColMa_Hop_Dong = new SearchColumn();
			this.dgColMa_Vu_Viec = new SearchColumn();
			this.dgColTon = new NumericColumn();
			((ISupportInitialize)(this.grdDetailBrowser)).BeginInit();
			this.SuspendLayout();

			this.txtMa_Loai3.TabIndex = 16;
			this.txtMa_Loai2.TabIndex = 15;
			this.txtMa_Loai1.TabIndex = 14;
			this.txtNgay_Ct.TabIndex = 1;
			this.txtNgay_Ps.TabIndex = 0;
			this.txtSo_Ct.TabIndex = 2;

			this.txtTen_Ten.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtTen_Ten.CheckTextSearched = false;
			this.txtTen_Ten.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtTen_Ten.Location = new Point(594, 210);
			this.txtTen_Ten.MaxLength = 254;
			this.txtTen_Ten.Name = StringDecryptor.Get(-1796327915);
			this.txtTen_Ten.OldValue = null;
			this.txtTen_Ten.ReadOnly = true;
			this.txtTen_Ten.Size = new Size(400, 20);
			this.txtTen_Ten.TabIndex = 11;
			this.txtTen_Ten.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtTen_Ten.Value = resources.GetObject(StringDecryptor.Get(-1796327934));

			this.txtTen.CheckTextSearched = false;
			this.txtTen.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtTen.Location = new Point(98, 210);
			this.txtTen.MaxLength = 254;
			this.txtTen.Name = StringDecryptor.Get(-1796327891);
			this.txtTen.OldValue = null;
			this.txtTen.ReadOnly = true;
			this.txtTen.Size = new Size(400, 20);
			this.txtTen.TabIndex = 10;
			this.txtTen.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtTen.Value = resources.GetObject(StringDecryptor.Get(-1796327720));

			this.txtMa_Vu_Viec_Ten.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtMa_Vu_Viec_Ten.BackColor = SystemColors.Control;
			this.txtMa_Vu_Viec_Ten.BorderStyle = BorderStyle.None;
			this.txtMa_Vu_Viec_Ten.CheckTextSearched = false;
			this.txtMa_Vu_Viec_Ten.Enabled = false;
			this.txtMa_Vu_Viec_Ten.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Vu_Viec_Ten.ForeColor = Color.Blue;
			this.txtMa_Vu_Viec_Ten.Location = new Point(223, 181);
			this.txtMa_Vu_Viec_Ten.Name = StringDecryptor.Get(-1796327743);
			this.txtMa_Vu_Viec_Ten.OldValue = null;
			this.txtMa_Vu_Viec_Ten.Size = new Size(771, 13);
			this.txtMa_Vu_Viec_Ten.TabIndex = 86;
			this.txtMa_Vu_Viec_Ten.Value = resources.GetObject(StringDecryptor.Get(-1796327695));

			this.txtMa_Hop_Dong_Ten.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtMa_Hop_Dong_Ten.BackColor = SystemColors.Control;
			this.txtMa_Hop_Dong_Ten.BorderStyle = BorderStyle.None;
			this.txtMa_Hop_Dong_Ten.CheckTextSearched = false;
			this.txtMa_Hop_Dong_Ten.Enabled = false;
			this.txtMa_Hop_Dong_Ten.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Hop_Dong_Ten.ForeColor = Color.Blue;
			this.txtMa_Hop_Dong_Ten.Location = new Point(223, 149);
			this.txtMa_Hop_Dong_Ten.Name = StringDecryptor.Get(-1796327781);
			this.txtMa_Hop_Dong_Ten.OldValue = null;
			this.txtMa_Hop_Dong_Ten.Size = new Size(771, 13);
			this.txtMa_Hop_Dong_Ten.TabIndex = 87;
			this.txtMa_Hop_Dong_Ten.Value = resources.GetObject(StringDecryptor.Get(-1796327797));

			this.lblTen_Ten.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblTen_Ten.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblTen_Ten.Location = new Point(508, 206);
			this.lblTen_Ten.Name = StringDecryptor.Get(-1796327755);
			this.lblTen_Ten.Size = new Size(80, 28);
			this.lblTen_Ten.TabIndex = 80;
			this.lblTen_Ten.Text = StringDecryptor.Get(-1796282120);
			this.lblTen_Ten.TextAlign = ContentAlignment.MiddleRight;
			this.lblTen_Ten.TextStringID = 286;

			this.lblTen.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblTen.Location = new Point(12, 206);
			this.lblTen.Name = StringDecryptor.Get(-1796327774);
			this.lblTen.Size = new Size(80, 28);
			this.lblTen.TabIndex = 81;
			this.lblTen.Text = StringDecryptor.Get(-1796282311);
			this.lblTen.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTen.TextStringID = 285;

			this.txtMa_Vu_Viec.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Vu_Viec.CheckTextSearched = false;
			this.txtMa_Vu_Viec.DisabledForeColor = Color.Empty;
			this.txtMa_Vu_Viec.EmptyIsValid = true;
			this.txtMa_Vu_Viec.FieldDisplay = StringDecryptor.Get(-1796331136);
			this.txtMa_Vu_Viec.FieldName = string.Empty;
			this.txtMa_Vu_Viec.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Vu_Viec.FoundIsValid = true;
			this.txtMa_Vu_Viec.Location = new Point(99, 178);
			this.txtMa_Vu_Viec.MaxLength = 32;
			this.txtMa_Vu_Viec.Name = StringDecryptor.Get(-1796327599);
			this.txtMa_Vu_Viec.OldValue = null;
			this.txtMa_Vu_Viec.ReadOnly = true;
			this.txtMa_Vu_Viec.Size = new Size(118, 20);
			this.txtMa_Vu_Viec.TabIndex = 9;
			this.txtMa_Vu_Viec.TableName = StringDecryptor.Get(-1796298565);
			this.txtMa_Vu_Viec.TextDisplay = this.txtMa_Vu_Viec_Ten;
			this.txtMa_Vu_Viec.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Vu_Viec.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Vu_Viec.Value = resources.GetObject(StringDecryptor.Get(-1796327616));

			this.lblMa_Vu_Viec.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblMa_Vu_Viec.Location = new Point(12, 174);
			this.lblMa_Vu_Viec.Name = StringDecryptor.Get(-1796327571);
			this.lblMa_Vu_Viec.Size = new Size(80, 28);
			this.lblMa_Vu_Viec.TabIndex = 82;
			this.lblMa_Vu_Viec.Text = StringDecryptor.Get(-1796327652);
			this.lblMa_Vu_Viec.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMa_Vu_Viec.TextStringID = 324;

			this.txtMa_Hop_Dong.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Hop_Dong.CheckTextSearched = false;
			this.txtMa_Hop_Dong.DisabledForeColor = Color.Empty;
			this.txtMa_Hop_Dong.EmptyIsValid = true;
			this.txtMa_Hop_Dong.FieldDisplay = StringDecryptor.Get(-1796331121);
			this.txtMa_Hop_Dong.FieldName = string.Empty;
			this.txtMa_Hop_Dong.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Hop_Dong.FoundIsValid = true;
			this.txtMa_Hop_Dong.Location = new Point(99, 146);
			this.txtMa_Hop_Dong.MaxLength = 32;
			this.txtMa_Hop_Dong.Name = StringDecryptor.Get(-1796327673);
			this.txtMa_Hop_Dong.OldValue = null;
			this.txtMa_Hop_Dong.ReadOnly = true;
			this.txtMa_Hop_Dong.Size = new Size(118, 20);
			this.txtMa_Hop_Dong.TabIndex = 8;
			this.txtMa_Hop_Dong.TableName = StringDecryptor.Get(-1796298380);
			this.txtMa_Hop_Dong.TextDisplay = this.txtMa_Hop_Dong_Ten;
			this.txtMa_Hop_Dong.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Hop_Dong.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Hop_Dong.Value = resources.GetObject(StringDecryptor.Get(-1796327626));

			this.lblMa_Hop_Dong.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblMa_Hop_Dong.Location = new Point(12, 142);
			this.lblMa_Hop_Dong.Name = StringDecryptor.Get(-1796327645);
			this.lblMa_Hop_Dong.Size = new Size(80, 28);
			this.lblMa_Hop_Dong.TabIndex = 83;
			this.lblMa_Hop_Dong.Text = StringDecryptor.Get(-1796327470);
			this.lblMa_Hop_Dong.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMa_Hop_Dong.TextStringID = 323;

			this.lblNhan_Xet.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.lblNhan_Xet.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblNhan_Xet.Location = new Point(12, 625);
			this.lblNhan_Xet.Name = StringDecryptor.Get(-1796328364);
			this.lblNhan_Xet.Size = new Size(80, 28);
			this.lblNhan_Xet.TabIndex = 99;
			this.lblNhan_Xet.Text = StringDecryptor.Get(-1796307948);
			this.lblNhan_Xet.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNhan_Xet.TextStringID = 330;

			this.grdDetailBrowser.AllowUserToAddRows = false;
			this.grdDetailBrowser.AllowUserToDeleteRows = false;
			this.grdDetailBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.grdDetailBrowser.CheckAutoSize = true;
			this.grdDetailBrowser.CheckColor = false;
			this.grdDetailBrowser.ColumnHeadersHeight = 46;
			this.grdDetailBrowser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdDetailBrowser.Columns.AddRange(new DataGridViewColumn[] {
				this.dgColSoPhieu,
				this.dgColNgayStr,
				this.dgColMa_Nhom,
				this.dgColMa_Hop_Dong,
				this.dgColMa_Vu_Viec,
				this.dgColTon});
			this.grdDetailBrowser.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.grdDetailBrowser.IsParentBrowser = false;
			this.grdDetailBrowser.Location = new Point(0, 237);
			this.grdDetailBrowser.Name = StringDecryptor.Get(-1796281883);
			this.grdDetailBrowser.Size = new Size(1006, 385);
			this.grdDetailBrowser.TabIndex = 12;

			this.txtNhan_Xet.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.txtNhan_Xet.CheckTextSearched = false;
			this.txtNhan_Xet.DisabledForeColor = Color.Empty;
			this.txtNhan_Xet.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtNhan_Xet.Location = new Point(99, 629);
			this.txtNhan_Xet.MaxLength = 254;
			this.txtNhan_Xet.Name = StringDecryptor.Get(-1796328379);
			this.txtNhan_Xet.OldValue = null;
			this.txtNhan_Xet.ReadOnly = true;
			this.txtNhan_Xet.Size = new Size(895, 20);
			this.txtNhan_Xet.TabIndex = 13;
			this.txtNhan_Xet.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtNhan_Xet.Value = resources.GetObject(StringDecryptor.Get(-1796328334));

			this.txtMa_Ref2_Ten.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtMa_Ref2_Ten.BackColor = SystemColors.Control;
			this.txtMa_Ref2_Ten.BorderStyle = BorderStyle.None;
			this.txtMa_Ref2_Ten.CheckTextSearched = false;
			this.txtMa_Ref2_Ten.Enabled = false;
			this.txtMa_Ref2_Ten.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Ref2_Ten.ForeColor = Color.Blue;
			this.txtMa_Ref2_Ten.Location = new Point(223, 117);
			this.txtMa_Ref2_Ten.Name = StringDecryptor.Get(-1796239181);
			this.txtMa_Ref2_Ten.OldValue = null;
			this.txtMa_Ref2_Ten.Size = new Size(771, 13);
			this.txtMa_Ref2_Ten.TabIndex = 106;
			this.txtMa_Ref2_Ten.Value = resources.GetObject(StringDecryptor.Get(-1796239197));

			this.txtMa_Ref1_Ten.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtMa_Ref1_Ten.BackColor = SystemColors.Control;
			this.txtMa_Ref1_Ten.BorderStyle = BorderStyle.None;
			this.txtMa_Ref1_Ten.CheckTextSearched = false;
			this.txtMa_Ref1_Ten.Enabled = false;
			this.txtMa_Ref1_Ten.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Ref1_Ten.ForeColor = Color.Blue;
			this.txtMa_Ref1_Ten.Location = new Point(223, 85);
			this.txtMa_Ref1_Ten.Name = StringDecryptor.Get(-1796239027);
			this.txtMa_Ref1_Ten.OldValue = null;
			this.txtMa_Ref1_Ten.Size = new Size(771, 13);
			this.txtMa_Ref1_Ten.TabIndex = 107;
			this.txtMa_Ref1_Ten.Value = resources.GetObject(StringDecryptor.Get(-1796238979));

			this.txtMa_Ref2.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Ref2.CheckTextSearched = false;
			this.txtMa_Ref2.DisabledForeColor = Color.Empty;
			this.txtMa_Ref2.FieldDisplay = StringDecryptor.Get(-1796331095);
			this.txtMa_Ref2.FieldName = string.Empty;
			this.txtMa_Ref2.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Ref2.Location = new Point(99, 114);
			this.txtMa_Ref2.MaxLength = 32;
			this.txtMa_Ref2.Name = StringDecryptor.Get(-1796239001);
			this.txtMa_Ref2.OldValue = null;
			this.txtMa_Ref2.ReadOnly = true;
			this.txtMa_Ref2.Size = new Size(118, 20);
			this.txtMa_Ref2.TabIndex = 7;
			this.txtMa_Ref2.TableName = StringDecryptor.Get(-1796298298);
			this.txtMa_Ref2.TextDisplay = this.txtMa_Ref2_Ten;
			this.txtMa_Ref2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Ref2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Ref2.Value = resources.GetObject(StringDecryptor.Get(-1796239082));

			this.txtMa_Ref1.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Ref1.CheckTextSearched = false;
			this.txtMa_Ref1.DisabledForeColor = Color.Empty;
			this.txtMa_Ref1.FieldDisplay = StringDecryptor.Get(-1796331095);
			this.txtMa_Ref1.FieldName = string.Empty;
			this.txtMa_Ref1.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Ref1.Location = new Point(99, 82);
			this.txtMa_Ref1.MaxLength = 32;
			this.txtMa_Ref1.Name = StringDecryptor.Get(-1796239101);
			this.txtMa_Ref1.OldValue = null;
			this.txtMa_Ref1.ReadOnly = true;
			this.txtMa_Ref1.Size = new Size(118, 20);
			this.txtMa_Ref1.TabIndex = 6;
			this.txtMa_Ref1.TableName = StringDecryptor.Get(-1796298298);
			this.txtMa_Ref1.TextDisplay = this.txtMa_Ref1_Ten;
			this.txtMa_Ref1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Ref1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Ref1.Value = resources.GetObject(StringDecryptor.Get(-1796239054));

			this.lblMa_Ref2.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblMa_Ref2.Location = new Point(12, 110);
			this.lblMa_Ref2.Name = StringDecryptor.Get(-1796238881);
			this.lblMa_Ref2.Size = new Size(80, 28);
			this.lblMa_Ref2.TabIndex = 105;
			this.lblMa_Ref2.Text = StringDecryptor.Get(-1796238060);
			this.lblMa_Ref2.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMa_Ref2.TextStringID = 509;

			this.lblMa_Ref1.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblMa_Ref1.Location = new Point(12, 78);
			this.lblMa_Ref1.Name = StringDecryptor.Get(-1796238898);
			this.lblMa_Ref1.Size = new Size(80, 28);
			this.lblMa_Ref1.TabIndex = 104;
			this.lblMa_Ref1.Text = StringDecryptor.Get(-1796237961);
			this.lblMa_Ref1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMa_Ref1.TextStringID = 508;

			this.txtNgay_Ref.Enabled = false;
			this.txtNgay_Ref.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtNgay_Ref.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtNgay_Ref.Location = new Point(475, 50);
			this.txtNgay_Ref.Mask = StringDecryptor.Get(-1796285778);
			this.txtNgay_Ref.Name = StringDecryptor.Get(-1796238911);
			this.txtNgay_Ref.OldValue = null;
			this.txtNgay_Ref.Size = new Size(79, 20);
			this.txtNgay_Ref.TabIndex = 3;
			this.txtNgay_Ref.Value = resources.GetObject(StringDecryptor.Get(-1796238866));

			this.lblNgay_Ref.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblNgay_Ref.Location = new Point(352, 46);
			this.lblNgay_Ref.Name = StringDecryptor.Get(-1796238951);
			this.lblNgay_Ref.Size = new Size(117, 28);
			this.lblNgay_Ref.TabIndex = 109;
			this.lblNgay_Ref.Text = StringDecryptor.Get(-1796238970);
			this.lblNgay_Ref.TextAlign = ContentAlignment.MiddleRight;
			this.lblNgay_Ref.TextStringID = 512;

			this.dgColSoPhieu.DataPropertyName = StringDecryptor.Get(-1796292487);
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgColSoPhieu.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgColSoPhieu.DestinationFields = StringDecryptor.Get(-1796326330);
			this.dgColSoPhieu.DisabledForeColor = Color.Blue;
			this.dgColSoPhieu.EmptyIsValid = true;
			this.dgColSoPhieu.HeaderText = StringDecryptor.Get(-1796329382);
			this.dgColSoPhieu.Name = StringDecryptor.Get(-1796281963);
			this.dgColSoPhieu.ReadOnly = true;
			this.dgColSoPhieu.Resizable = DataGridViewTriState.True;
			this.dgColSoPhieu.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.dgColSoPhieu.SourceFields = StringDecryptor.Get(-1796326330);
			this.dgColSoPhieu.TableName = StringDecryptor.Get(-1796298431);
			this.dgColSoPhieu.Width = 102;

			this.dgColNgayStr.DataPropertyName = StringDecryptor.Get(-1796292499);
			this.dgColNgayStr.HeaderText = StringDecryptor.Get(-1796329405);
			this.dgColNgayStr.Name = StringDecryptor.Get(-1796281977);
			this.dgColNgayStr.ReadOnly = true;
			this.dgColNgayStr.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.dgColNgayStr.Width = 453;

			this.dgColMa_Nhom.DataPropertyName = StringDecryptor.Get(-1796292607);
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgColMa_Nhom.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgColMa_Nhom.DisabledForeColor = Color.Blue;
			this.dgColMa_Nhom.HeaderText = StringDecryptor.Get(-1796329370);
			this.dgColMa_Nhom.Name = StringDecryptor.Get(-1796281930);
			this.dgColMa_Nhom.ReadOnly = true;
			this.dgColMa_Nhom.Resizable = DataGridViewTriState.True;
			this.dgColMa_Nhom.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.dgColMa_Nhom.UserTextLength = EZInstance.TextControlLength.None;
			this.dgColMa_Nhom.Width = 76;

			this.dgColMa_Hop_Dong.DataPropertyName = StringDecryptor.Get(-1796331174);
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgColMa_Hop_Dong.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgColMa_Hop_Dong.DestinationFields = StringDecryptor.Get(-1796331121);
			this.dgColMa_Hop_Dong.DisabledForeColor = Color.Blue;
			this.dgColMa_Hop_Dong.EmptyIsValid = true;
			this.dgColMa_Hop_Dong.HeaderText = StringDecryptor.Get(-1796327470);
			this.dgColMa_Hop_Dong.Name = StringDecryptor.Get(-1796278672);
			this.dgColMa_Hop_Dong.ReadOnly = true;
			this.dgColMa_Hop_Dong.Resizable = DataGridViewTriState.True;
			this.dgColMa_Hop_Dong.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.dgColMa_Hop_Dong.SourceFields = StringDecryptor.Get(-1796331121);
			this.dgColMa_Hop_Dong.TableName = StringDecryptor.Get(-1796298380);
			this.dgColMa_Hop_Dong.Width = 102;

			this.dgColMa_Vu_Viec.DataPropertyName = StringDecryptor.Get(-1796309179);
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgColMa_Vu_Viec.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgColMa_Vu_Viec.DestinationFields = StringDecryptor.Get(-1796331136);
			this.dgColMa_Vu_Viec.DisabledForeColor = Color.Blue;
			this.dgColMa_Vu_Viec.EmptyIsValid = true;
			this.dgColMa_Vu_Viec.HeaderText = StringDecryptor.Get(-1796327652);
			this.dgColMa_Vu_Viec.Name = StringDecryptor.Get(-1796278726);
			this.dgColMa_Vu_Viec.ReadOnly = true;
			this.dgColMa_Vu_Viec.Resizable = DataGridViewTriState.True;
			this.dgColMa_Vu_Viec.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.dgColMa_Vu_Viec.SourceFields = StringDecryptor.Get(-1796331136);
			this.dgColMa_Vu_Viec.TableName = StringDecryptor.Get(-1796298565);
			this.dgColMa_Vu_Viec.Width = 102;

			this.dgColTon.DataPropertyName = StringDecryptor.Get(-1796292578);
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgColTon.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgColTon.HeaderText = StringDecryptor.Get(-1796328753);
			this.dgColTon.Name = StringDecryptor.Get(-1796326848);
			this.dgColTon.ReadOnly = true;
			this.dgColTon.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.dgColTon.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.dgColTon.Width = 128;
			this.dgColTon.ZeroIsValid = true;

			this.ClientSize = new Size(1006, 688);
			this.Controls.Add(this.txtNgay_Ref);
			this.Controls.Add(this.lblNgay_Ref);
			this.Controls.Add(this.txtMa_Ref2_Ten);
			this.Controls.Add(this.txtMa_Ref1_Ten);
			this.Controls.Add(this.txtMa_Ref2);
			this.Controls.Add(this.txtMa_Ref1);
			this.Controls.Add(this.lblMa_Ref2);
			this.Controls.Add(this.lblMa_Ref1);
			this.Controls.Add(this.lblNhan_Xet);
			this.Controls.Add(this.txtTen_Ten);
			this.Controls.Add(this.txtTen);
			this.Controls.Add(this.txtMa_Vu_Viec_Ten);
			this.Controls.Add(this.txtMa_Hop_Dong_Ten);
			this.Controls.Add(this.lblTen_Ten);
			this.Controls.Add(this.lblTen);
			this.Controls.Add(this.txtNhan_Xet);
			this.Controls.Add(this.txtMa_Vu_Viec);
			this.Controls.Add(this.lblMa_Vu_Viec);
			this.Controls.Add(this.txtMa_Hop_Dong);
			this.Controls.Add(this.lblMa_Hop_Dong);
			this.Controls.Add(this.grdDetailBrowser);
			this.Name = StringDecryptor.Get(-1796235591);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.grdDetailBrowser, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.lblMa_Hop_Dong, 0);
			this.Controls.SetChildIndex(this.txtMa_Hop_Dong, 0);
			this.Controls.SetChildIndex(this.lblMa_Vu_Viec, 0);
			this.Controls.SetChildIndex(this.txtMa_Vu_Viec, 0);
			this.Controls.SetChildIndex(this.txtNhan_Xet, 0);
			this.Controls.SetChildIndex(this.lblTen, 0);
			this.Controls.SetChildIndex(this.lblTen_Ten, 0);
			this.Controls.SetChildIndex(this.txtMa_Hop_Dong_Ten, 0);
			this.Controls.SetChildIndex(this.txtMa_Vu_Viec_Ten, 0);
			this.Controls.SetChildIndex(this.txtTen, 0);
			this.Controls.SetChildIndex(this.txtTen_Ten, 0);
			this.Controls.SetChildIndex(this.lblNhan_Xet, 0);
			this.Controls.SetChildIndex(this.lblMa_Ref1, 0);
			this.Controls.SetChildIndex(this.lblMa_Ref2, 0);
			this.Controls.SetChildIndex(this.txtMa_Ref1, 0);
			this.Controls.SetChildIndex(this.txtMa_Ref2, 0);
			this.Controls.SetChildIndex(this.txtMa_Ref1_Ten, 0);
			this.Controls.SetChildIndex(this.txtMa_Ref2_Ten, 0);
			this.Controls.SetChildIndex(this.lblNgay_Ref, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ref, 0);
			((ISupportInitialize)(this.grdDetailBrowser)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
