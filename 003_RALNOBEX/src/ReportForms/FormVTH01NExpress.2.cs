/*
 * A fixed dialog that collects extra filter values: a voucher-type list, two voucher numbers, two
 * foreign-currency amounts, and codes for a department, a contract, an object label, a product, a
 * loan and two further lookups. Callers may preload values through the properties, whose setters
 * store the value and also push it into the matching control. On OK or Ctrl+Enter,
 * FormVTH01N_Param reads the controls back into the properties and the form closes. Cancel or Esc
 * closes without reading anything, so the properties keep whatever was preloaded. Each code box is
 * a lookup control that fills a disabled name box beside it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	public class FormVTH01NExpress : FormControl
	{
		/// <summary>
		/// Backing stores for the public properties. They change only through the setters, so after
		/// a cancelled dialog a property returns the last preloaded value, not the user's edits.
		/// </summary>
		private object _Ma_Ct_List;
		private object _So_Ct1;
		private object _So_Ct2;
		private object _TTien_Nt1;
		private object _TTien_Nt2;
		private object _Ma_Bp;
		private object _Ten_Bp;
		private object _Ma_Hd;
		private object _Ten_Hd;
		private object _Ma_Nh_Dt;
		private object _Ten_Nh_Dt;
		private object _Ma_Sp;
		private object _Ten_Sp;
		private object _Ma_Km;
		private object _Ten_Km;
		private object _Ma_Nx;
		private object _Ten_Nx;
		private object _Ma_Nh_Vt;
		private object _Ten_Nh_Vt;
		private object _Ten_Nh_Vt_E;

		/// <summary>
		/// InitializeComponent must run before any property setter is used, because every setter
		/// except Ten_Nh_Vt_E writes to a control created there.
		/// </summary>
		public FormVTH01NExpress()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loại chứng từ
		/// </summary>
		public object Ma_Ct_List { get { return _Ma_Ct_List; } set { _Ma_Ct_List = value; txtMa_Ct_List.Value = value; } }

		/// <summary>
		/// Số chứng từ gốc
		/// </summary>
		public object So_Ct1 { get { return _So_Ct1; } set { _So_Ct1 = value; txtSo_Ct1.Value = value; } }

		/// <summary>
		/// Số chứng từ gốc
		/// </summary>
		public object So_Ct2 { get { return _So_Ct2; } set { _So_Ct2 = value; txtSo_Ct2.Value = value; } }

		/// <summary>
		/// Thành tiền ngoại tệ
		/// </summary>
		public object TTien_Nt1 { get { return _TTien_Nt1; } set { _TTien_Nt1 = value; nmbTTien_Nt1.Value = value; } }

		/// <summary>
		/// Thành tiền ngoại tệ
		/// </summary>
		public object TTien_Nt2 { get { return _TTien_Nt2; } set { _TTien_Nt2 = value; nmbTTien_Nt2.Value = value; } }

		/// <summary>
		/// Bộ phận
		/// </summary>
		public object Ma_Bp { get { return _Ma_Bp; } set { _Ma_Bp = value; txtMa_Bp.Value = value; } }

		/// <summary>
		/// Tên bộ phận
		/// </summary>
		public object Ten_Bp { get { return _Ten_Bp; } set { _Ten_Bp = value; txtTen_Bp.Value = value; } }

		/// <summary>
		/// Hợp đồng
		/// </summary>
		public object Ma_Hd { get { return _Ma_Hd; } set { _Ma_Hd = value; txtMa_Hd.Value = value; } }

		/// <summary>
		/// Tên Hợp đồng
		/// </summary>
		public object Ten_Hd { get { return _Ten_Hd; } set { _Ten_Hd = value; txtTen_Hd.Value = value; } }

		/// <summary>
		/// Nhãn của đối tượng
		/// </summary>
		public object Ma_Nh_Dt { get { return _Ma_Nh_Dt; } set { _Ma_Nh_Dt = value; txtMa_Nh_Dt.Value = value; } }

		/// <summary>
		/// Tên nhãn của đối tượng
		/// </summary>
		public object Ten_Nh_Dt { get { return _Ten_Nh_Dt; } set { _Ten_Nh_Dt = value; txtTen_Nh_Dt.Value = value; } }

		/// <summary>
		/// Mã Sản phẩm
		/// </summary>
		public object Ma_Sp { get { return _Ma_Sp; } set { _Ma_Sp = value; txtMa_Sp.Value = value; } }

		/// <summary>
		/// Tên Sản phẩm
		/// </summary>
		public object Ten_Sp { get { return _Ten_Sp; } set { _Ten_Sp = value; txtTen_Sp.Value = value; } }

		/// <summary>
		/// Mã Khế ước
		/// </summary>
		public object Ma_Km { get { return _Ma_Km; } set { _Ma_Km = value; txtMa_Km.Value = value; } }

		/// <summary>
		/// Tên Khế ước
		/// </summary>
		public object Ten_Km { get { return _Ten_Km; } set { _Ten_Km = value; txtTen_Km.Value = value; } }

		/// <summary>
		/// Nhà xưởng
		/// </summary>
		public object Ma_Nx { get { return _Ma_Nx; } set { _Ma_Nx = value; txtMa_Nh_Vt.Value = value; } }

		/// <summary>
		/// Tên nhà xưởng
		/// </summary>
		public object Ten_Nx { get { return _Ten_Nx; } set { _Ten_Nx = value; txtTen_Nh_Vt.Value = value; } }

		/// <summary>
		/// Mã nhãn vật tư
		/// </summary>
		public object Ma_Nh_Vt { get { return _Ma_Nh_Vt; } set { _Ma_Nh_Vt = value; txtMa_Nx.Value = value; } }

		/// <summary>
		/// tên nhãn vật tư
		/// </summary>
		public object Ten_Nh_Vt { get { return _Ten_Nh_Vt; } set { _Ten_Nh_Vt = value; txtTen_Nx.Value = value; } }

		/// <summary>
		/// Nhãn hàng
		/// </summary>
		public object Ten_Nh_Vt_E { get { return _Ten_Nh_Vt_E; } set { _Ten_Nh_Vt_E = value; } }

		/// <summary>
		/// Khởi tạo giá trị cho các biến
		/// </summary>
		private void FormVTH01N_Param()
		{
			// Each copy goes through the property setter, so the control gets its own Value
			// assigned back to it. The property ends up holding that same Value object.
			Ma_Ct_List = txtMa_Ct_List.Value;
			So_Ct1 = txtSo_Ct1.Value;
			So_Ct2 = txtSo_Ct2.Value;
			TTien_Nt1 = nmbTTien_Nt1.Value;
			TTien_Nt2 = nmbTTien_Nt2.Value;
			// Ma_Bp and Ten_Bp use txtMa_Bp/txtTen_Bp, and Ma_Hd and Ten_Hd use
			// txtMa_Hd/txtTen_Hd. The setters use the same pairing, so keep both sides in step.
			Ma_Bp = txtMa_Bp.Value;
			Ten_Bp = txtTen_Bp.Value;
			Ma_Hd = txtMa_Hd.Value;
			Ten_Hd = txtTen_Hd.Value;
			Ma_Nh_Dt = txtMa_Nh_Dt.Value;
			Ten_Nh_Dt = txtTen_Nh_Dt.Value;
			Ma_Sp = txtMa_Sp.Value;
			Ten_Sp = txtTen_Sp.Value;
			Ma_Km = txtMa_Km.Value;
			Ten_Km = txtTen_Km.Value;
			Ma_Nx = txtMa_Nh_Vt.Value;
			Ten_Nx = txtTen_Nh_Vt.Value;
			Ma_Nh_Vt = txtMa_Nx.Value;
			Ten_Nh_Vt = txtTen_Nx.Value;
			// Ten_Nh_Vt_E has no control of its own. Its value is asked from txtMa_Nx as the field
			// data named Ten_Nh_Vt_E, and its setter touches no control.
			Ten_Nh_Vt_E = txtMa_Nx.GetFieldData("Ten_Nh_Vt_E");
		}

		/// <summary>
		/// Trả giá trị và đóng cửa sổ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOk_Click(object sender, EventArgs e)
		{
			// The values must be read before Close, while the controls still hold the user's
			// input.
			FormVTH01N_Param();

			Close();
		}

		/// <summary>
		/// Hủy bỏ - Đóng cửa sổ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Nothing is copied back. btnCancel is also the form's CancelButton and carries
			// DialogResult.Cancel, so Esc ends up here as well.
			Close();
		}

		
		/// <summary>
		/// Nhấn Ctrl + Enter sẽ trả giá trị và thoát cửa sổ, 
		/// Esc thoát mà không trả giá trị
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="keyData"></param>
		/// <returns></returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Only this exact key combination matches: Enter alone or Ctrl+Shift+Enter falls
			// through. Even after the form closes, the key is still passed to the base class for
			// its own handling.
			if (keyData == (Keys.Control | Keys.Enter)) // Ctrl + Enter
			{
				FormVTH01N_Param();
				Close();
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		
		/// <summary>
		/// Giải phóng các tài nguyên đang dùng
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01NExpress));
            this.lblMa_Ct_List = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.nmbTTien_Nt1 = new RALNOBEX.Controls.TextNumeric();
            this.nmbTTien_Nt2 = new RALNOBEX.Controls.TextNumeric();
            this.lblTTien_Nt1 = new RALNOBEX.Controls.LabelControl();
            this.lblTTien_Nt2 = new RALNOBEX.Controls.LabelControl();
            this.lblLine1 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
            this.lblMa_Sp = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Sp = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Sp = new RALNOBEX.Controls.TextControl();
            this.lblMa_Km = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Km = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Km = new RALNOBEX.Controls.TextControl();
            this.lblLine2 = new RALNOBEX.Controls.LabelControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.txtMa_Ct_List = new RALNOBEX.Controls.TextControl();
            this.lblLoai_Ct = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Nh_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nh_Vt = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nh_Vt = new RALNOBEX.Controls.TextControl();
            this.txtTen_Nx = new RALNOBEX.Controls.TextControl();
            this.lblMa_Nx = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nx = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblInfo = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // lblMa_Ct_List
            // 
            this.lblMa_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ct_List.Location = new System.Drawing.Point(12, 47);
            this.lblMa_Ct_List.Name = "lblMa_Ct_List";
            this.lblMa_Ct_List.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Ct_List.TabIndex = 2;
            this.lblMa_Ct_List.Text = "Số chứng từ gốc:";
            this.lblMa_Ct_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ct_List.TextStringID = EZInstance.StringID.CONTRACT;
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct1.Location = new System.Drawing.Point(126, 51);
            this.txtSo_Ct1.MaxLength = 20;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 3;
            this.txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_Ct1.Value = ((object)(resources.GetObject("txtSo_Ct1.Value")));
            // 
            // lblSo_Ct1
            // 
            this.lblSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Ct1.Location = new System.Drawing.Point(236, 47);
            this.lblSo_Ct1.Name = "lblSo_Ct1";
            this.lblSo_Ct1.Size = new System.Drawing.Size(108, 28);
            this.lblSo_Ct1.TabIndex = 4;
            this.lblSo_Ct1.Text = "Số chứng từ:";
            this.lblSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Ct1.TextStringID = EZInstance.StringID.INV_NO;
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct2.Location = new System.Drawing.Point(350, 51);
            this.txtSo_Ct2.MaxLength = 20;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 5;
            this.txtSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_Ct2.Value = ((object)(resources.GetObject("txtSo_Ct2.Value")));
            // 
            // nmbTTien_Nt1
            // 
            this.nmbTTien_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmbTTien_Nt1.Location = new System.Drawing.Point(126, 83);
            this.nmbTTien_Nt1.Name = "nmbTTien_Nt1";
            this.nmbTTien_Nt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmbTTien_Nt1.OldValue = null;
            this.nmbTTien_Nt1.Size = new System.Drawing.Size(100, 20);
            this.nmbTTien_Nt1.TabIndex = 7;
            this.nmbTTien_Nt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmbTTien_Nt1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.nmbTTien_Nt1.Value = ((object)(resources.GetObject("nmbTTien_Nt1.Value")));
            // 
            // nmbTTien_Nt2
            // 
            this.nmbTTien_Nt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmbTTien_Nt2.Location = new System.Drawing.Point(350, 83);
            this.nmbTTien_Nt2.Name = "nmbTTien_Nt2";
            this.nmbTTien_Nt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmbTTien_Nt2.OldValue = null;
            this.nmbTTien_Nt2.Size = new System.Drawing.Size(100, 20);
            this.nmbTTien_Nt2.TabIndex = 9;
            this.nmbTTien_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmbTTien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.nmbTTien_Nt2.Value = ((object)(resources.GetObject("nmbTTien_Nt2.Value")));
            // 
            // lblTTien_Nt1
            // 
            this.lblTTien_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTTien_Nt1.Location = new System.Drawing.Point(12, 79);
            this.lblTTien_Nt1.Name = "lblTTien_Nt1";
            this.lblTTien_Nt1.Size = new System.Drawing.Size(108, 28);
            this.lblTTien_Nt1.TabIndex = 6;
            this.lblTTien_Nt1.Text = "Thành tiền ngoài tệ:";
            this.lblTTien_Nt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTTien_Nt1.TextStringID = EZInstance.StringID.AMOUNT_F;
            // 
            // lblTTien_Nt2
            // 
            this.lblTTien_Nt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTTien_Nt2.Location = new System.Drawing.Point(236, 79);
            this.lblTTien_Nt2.Name = "lblTTien_Nt2";
            this.lblTTien_Nt2.Size = new System.Drawing.Size(108, 28);
            this.lblTTien_Nt2.TabIndex = 8;
            this.lblTTien_Nt2.Text = "Số chứng từ:";
            this.lblTTien_Nt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTTien_Nt2.TextStringID = EZInstance.StringID.INV_NO;
            // 
            // lblLine1
            // 
            this.lblLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLine1.Location = new System.Drawing.Point(12, 114);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(542, 2);
            this.lblLine1.TabIndex = 0;
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(232, 130);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(322, 13);
            this.txtTen_Bp.TabIndex = 12;
            this.txtTen_Bp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Bp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Bp.Value = ((object)(resources.GetObject("txtTen_Bp.Value")));
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ten_Bp:Text";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.Location = new System.Drawing.Point(126, 126);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 11;
            this.txtMa_Bp.TableName = "DMBP";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = ((object)(resources.GetObject("txtMa_Bp.Value")));
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 122);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Bp.TabIndex = 10;
            this.lblMa_Bp.Text = "Bộ phận:";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = EZInstance.StringID.DEPTID;
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 154);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Hd.TabIndex = 13;
            this.lblMa_Hd.Text = "Hợp đồng:";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = EZInstance.StringID.CONT_NO;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Ten_Hd:Text";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.Location = new System.Drawing.Point(126, 158);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 14;
            this.txtMa_Hd.TableName = "CONTRACTVK";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = ((object)(resources.GetObject("txtMa_Hd.Value")));
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(232, 162);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(322, 13);
            this.txtTen_Hd.TabIndex = 15;
            this.txtTen_Hd.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Hd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Hd.Value = ((object)(resources.GetObject("txtTen_Hd.Value")));
            // 
            // lblMa_Sp
            // 
            this.lblMa_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Sp.Location = new System.Drawing.Point(12, 218);
            this.lblMa_Sp.Name = "lblMa_Sp";
            this.lblMa_Sp.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Sp.TabIndex = 19;
            this.lblMa_Sp.Text = "Sản phẩm:";
            this.lblMa_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Sp.TextStringID = EZInstance.StringID.ITEM_CODE;
            // 
            // txtMa_Sp
            // 
            this.txtMa_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Sp.CheckTextSearched = false;
            this.txtMa_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Sp.EmptyIsValid = true;
            this.txtMa_Sp.FieldDisplay = "Ten_Sp:Text";
            this.txtMa_Sp.FieldName = "";
            this.txtMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Sp.Location = new System.Drawing.Point(126, 222);
            this.txtMa_Sp.MaxLength = 32;
            this.txtMa_Sp.Name = "txtMa_Sp";
            this.txtMa_Sp.OldValue = null;
            this.txtMa_Sp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Sp.TabIndex = 20;
            this.txtMa_Sp.TableName = "ITEM";
            this.txtMa_Sp.TextDisplay = this.txtTen_Sp;
            this.txtMa_Sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Sp.Value = ((object)(resources.GetObject("txtMa_Sp.Value")));
            // 
            // txtTen_Sp
            // 
            this.txtTen_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Sp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Sp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Sp.CheckTextSearched = false;
            this.txtTen_Sp.Enabled = false;
            this.txtTen_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Sp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Sp.Location = new System.Drawing.Point(232, 226);
            this.txtTen_Sp.Name = "txtTen_Sp";
            this.txtTen_Sp.OldValue = null;
            this.txtTen_Sp.Size = new System.Drawing.Size(322, 13);
            this.txtTen_Sp.TabIndex = 21;
            this.txtTen_Sp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Sp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Sp.Value = ((object)(resources.GetObject("txtTen_Sp.Value")));
            // 
            // lblMa_Km
            // 
            this.lblMa_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Km.Location = new System.Drawing.Point(12, 250);
            this.lblMa_Km.Name = "lblMa_Km";
            this.lblMa_Km.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Km.TabIndex = 22;
            this.lblMa_Km.Text = "Kế ước:";
            this.lblMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Km.TextStringID = EZInstance.StringID.LOAN_NO;
            // 
            // txtMa_Km
            // 
            this.txtMa_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Km.CheckTextSearched = false;
            this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Km.EmptyIsValid = true;
            this.txtMa_Km.FieldDisplay = "Ten_Km:Text";
            this.txtMa_Km.FieldName = "";
            this.txtMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Km.Location = new System.Drawing.Point(126, 254);
            this.txtMa_Km.MaxLength = 32;
            this.txtMa_Km.Name = "txtMa_Km";
            this.txtMa_Km.OldValue = null;
            this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Km.TabIndex = 23;
            this.txtMa_Km.TableName = "INVENTORYITEMCUST";
            this.txtMa_Km.TextDisplay = this.txtTen_Km;
            this.txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Km.Value = ((object)(resources.GetObject("txtMa_Km.Value")));
            // 
            // txtTen_Km
            // 
            this.txtTen_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Km.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Km.CheckTextSearched = false;
            this.txtTen_Km.Enabled = false;
            this.txtTen_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Km.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Km.Location = new System.Drawing.Point(232, 258);
            this.txtTen_Km.Name = "txtTen_Km";
            this.txtTen_Km.OldValue = null;
            this.txtTen_Km.Size = new System.Drawing.Size(322, 13);
            this.txtTen_Km.TabIndex = 24;
            this.txtTen_Km.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Km.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Km.Value = ((object)(resources.GetObject("txtTen_Km.Value")));
            // 
            // lblLine2
            // 
            this.lblLine2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLine2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLine2.Location = new System.Drawing.Point(12, 349);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size(542, 2);
            this.lblLine2.TabIndex = 99;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(434, 363);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "Đóng";
            this.btnCancel.TextStringID = EZInstance.StringID.CLOSE;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(308, 363);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 23);
            this.btnOk.TabIndex = 31;
            this.btnOk.Text = "Xác nhận";
            this.btnOk.TextStringID = EZInstance.StringID.OK;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtMa_Ct_List
            // 
            this.txtMa_Ct_List.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ct_List.CheckTextSearched = false;
            this.txtMa_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ct_List.Location = new System.Drawing.Point(126, 19);
            this.txtMa_Ct_List.MaxLength = 128;
            this.txtMa_Ct_List.Name = "txtMa_Ct_List";
            this.txtMa_Ct_List.OldValue = null;
            this.txtMa_Ct_List.Size = new System.Drawing.Size(428, 20);
            this.txtMa_Ct_List.TabIndex = 1;
            this.txtMa_Ct_List.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ct_List.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ct_List.Value = ((object)(resources.GetObject("txtMa_Ct_List.Value")));
            // 
            // lblLoai_Ct
            // 
            this.lblLoai_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLoai_Ct.Location = new System.Drawing.Point(12, 15);
            this.lblLoai_Ct.Name = "lblMa_Bp";
            this.lblLoai_Ct.Size = new System.Drawing.Size(108, 28);
            this.lblLoai_Ct.TabIndex = 0;
            this.lblLoai_Ct.Text = "Loại chứng từ:";
            this.lblLoai_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Ct.TextStringID = EZInstance.StringID.MA_CT_LIST;
            // 
            // lblMa_Nh_Vt
            // 
            this.lblMa_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nh_Vt.Location = new System.Drawing.Point(12, 282);
            this.lblMa_Nh_Vt.Name = "lblMa_Nh_Vt";
            this.lblMa_Nh_Vt.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Nh_Vt.TabIndex = 25;
            this.lblMa_Nh_Vt.Text = "Nhãn vật tư:";
            this.lblMa_Nh_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh_Vt.TextStringID = EZInstance.StringID.DIM2;
            // 
            // txtMa_Nh_Vt
            // 
            this.txtMa_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Vt.CheckTextSearched = false;
            this.txtMa_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Vt.EmptyIsValid = true;
            this.txtMa_Nh_Vt.FieldDisplay = "Ten_Nh_Vt:Text";
            this.txtMa_Nh_Vt.FieldName = "";
            this.txtMa_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Vt.Location = new System.Drawing.Point(126, 286);
            this.txtMa_Nh_Vt.MaxLength = 32;
            this.txtMa_Nh_Vt.Name = "txtMa_Nh_Vt";
            this.txtMa_Nh_Vt.OldValue = null;
            this.txtMa_Nh_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Vt.TabIndex = 26;
            this.txtMa_Nh_Vt.TableName = "NHVT";
            this.txtMa_Nh_Vt.TextDisplay = this.txtTen_Nh_Vt;
            this.txtMa_Nh_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Vt.Value = ((object)(resources.GetObject("txtMa_Nh_Vt.Value")));
            // 
            // txtTen_Nh_Vt
            // 
            this.txtTen_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Nh_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Vt.CheckTextSearched = false;
            this.txtTen_Nh_Vt.Enabled = false;
            this.txtTen_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nh_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Vt.Location = new System.Drawing.Point(232, 290);
            this.txtTen_Nh_Vt.Name = "txtTen_Nh_Vt";
            this.txtTen_Nh_Vt.OldValue = null;
            this.txtTen_Nh_Vt.Size = new System.Drawing.Size(322, 13);
            this.txtTen_Nh_Vt.TabIndex = 27;
            this.txtTen_Nh_Vt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nh_Vt.Value = ((object)(resources.GetObject("txtTen_Nh_Vt.Value")));
            // 
            // txtTen_Nx
            // 
            this.txtTen_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Nx.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nx.CheckTextSearched = false;
            this.txtTen_Nx.Enabled = false;
            this.txtTen_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nx.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nx.Location = new System.Drawing.Point(232, 321);
            this.txtTen_Nx.Name = "txtTen_Bp";
            this.txtTen_Nx.OldValue = null;
            this.txtTen_Nx.Size = new System.Drawing.Size(322, 13);
            this.txtTen_Nx.TabIndex = 30;
            this.txtTen_Nx.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Nx.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nx.Value = ((object)(resources.GetObject("txtTen_Bp.Value")));
            // 
            // lblMa_Nx
            // 
            this.lblMa_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nx.Location = new System.Drawing.Point(12, 314);
            this.lblMa_Nx.Name = "lblMa_Nx";
            this.lblMa_Nx.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Nx.TabIndex = 28;
            this.lblMa_Nx.Text = "Nhà xưởng";
            this.lblMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMa_Nx
            // 
            this.txtMa_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nx.CheckTextSearched = false;
            this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nx.EmptyIsValid = true;
            this.txtMa_Nx.FieldDisplay = "Ten_Nx:Text";
            this.txtMa_Nx.FieldName = "";
            this.txtMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nx.FoundIsValid = true;
            this.txtMa_Nx.Location = new System.Drawing.Point(126, 318);
            this.txtMa_Nx.MaxLength = 32;
            this.txtMa_Nx.Name = "txtMa_Nx";
            this.txtMa_Nx.OldValue = null;
            this.txtMa_Nx.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nx.TabIndex = 29;
            this.txtMa_Nx.TableName = "CONTRACTADICT";
            this.txtMa_Nx.TextDisplay = this.txtTen_Nx;
            this.txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nx.Value = ((object)(resources.GetObject("txtMa_Nx.Value")));
            // 
            // txtTen_Nh_Dt
            // 
            this.txtTen_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Dt.CheckTextSearched = false;
            this.txtTen_Nh_Dt.Enabled = false;
            this.txtTen_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Dt.Location = new System.Drawing.Point(232, 194);
            this.txtTen_Nh_Dt.Name = "txtTen_Nh_Dt";
            this.txtTen_Nh_Dt.OldValue = null;
            this.txtTen_Nh_Dt.Size = new System.Drawing.Size(322, 13);
            this.txtTen_Nh_Dt.TabIndex = 18;
            this.txtTen_Nh_Dt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nh_Dt.Value = ((object)(resources.GetObject("txtTen_Nh_Dt.Value")));
            // 
            // txtMa_Nh_Dt
            // 
            this.txtMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Dt.CheckTextSearched = false;
            this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Dt.EmptyIsValid = true;
            this.txtMa_Nh_Dt.FieldDisplay = "Ten_Nh_Dt:Text";
            this.txtMa_Nh_Dt.FieldName = "";
            this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Dt.FoundIsValid = true;
            this.txtMa_Nh_Dt.Location = new System.Drawing.Point(126, 190);
            this.txtMa_Nh_Dt.MaxLength = 32;
            this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
            this.txtMa_Nh_Dt.OldValue = null;
            this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Dt.TabIndex = 17;
            this.txtMa_Nh_Dt.TableName = "NHDT";
            this.txtMa_Nh_Dt.TextDisplay = this.txtTen_Nh_Dt;
            this.txtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Dt.Value = ((object)(resources.GetObject("txtMa_Nh_Dt.Value")));
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblInfo.Location = new System.Drawing.Point(12, 186);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(100, 28);
            this.lblInfo.TabIndex = 16;
            this.lblInfo.Text = "Nhãn đối tượng:";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo.TextStringID = EZInstance.StringID.DIM1;
            // 
            // FormVTH01NExpress
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(566, 398);
            this.Controls.Add(this.txtTen_Nh_Dt);
            this.Controls.Add(this.txtMa_Nh_Dt);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.txtTen_Nx);
            this.Controls.Add(this.txtMa_Nx);
            this.Controls.Add(this.lblMa_Nx);
            this.Controls.Add(this.txtMa_Ct_List);
            this.Controls.Add(this.lblLoai_Ct);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblLine2);
            this.Controls.Add(this.txtTen_Km);
            this.Controls.Add(this.txtTen_Sp);
            this.Controls.Add(this.txtTen_Nh_Vt);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.txtMa_Km);
            this.Controls.Add(this.lblMa_Km);
            this.Controls.Add(this.txtMa_Sp);
            this.Controls.Add(this.txtMa_Nh_Vt);
            this.Controls.Add(this.lblMa_Sp);
            this.Controls.Add(this.lblMa_Nh_Vt);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.lblMa_Hd);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.nmbTTien_Nt2);
            this.Controls.Add(this.nmbTTien_Nt1);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.lblTTien_Nt2);
            this.Controls.Add(this.lblSo_Ct1);
            this.Controls.Add(this.lblLine1);
            this.Controls.Add(this.lblTTien_Nt1);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.lblMa_Ct_List);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVTH01NExpress";
            this.Text = "Thông tin bổ xung kho";
            this.TextStringID = EZInstance.StringID.EXPRESS;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblMa_Ct_List, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.lblTTien_Nt1, 0);
            this.Controls.SetChildIndex(this.lblLine1, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct1, 0);
            this.Controls.SetChildIndex(this.lblTTien_Nt2, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.nmbTTien_Nt1, 0);
            this.Controls.SetChildIndex(this.nmbTTien_Nt2, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.lblMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.lblMa_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.lblMa_Sp, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_Sp, 0);
            this.Controls.SetChildIndex(this.lblMa_Km, 0);
            this.Controls.SetChildIndex(this.txtMa_Km, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.txtTen_Sp, 0);
            this.Controls.SetChildIndex(this.txtTen_Km, 0);
            this.Controls.SetChildIndex(this.lblLine2, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblLoai_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Ct_List, 0);
            this.Controls.SetChildIndex(this.lblMa_Nx, 0);
            this.Controls.SetChildIndex(this.txtMa_Nx, 0);
            this.Controls.SetChildIndex(this.txtTen_Nx, 0);
            this.Controls.SetChildIndex(this.lblInfo, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh_Dt, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region Controls

		private IContainer components = null;

		private LabelControl lblMa_Ct_List;
		private TextControl txtSo_Ct1;
		private LabelControl lblSo_Ct1;
		private TextControl txtSo_Ct2;
		/// <summary>
		/// Both amount boxes use the ForeignAmount numeric format, are right-aligned and start with
		/// a numeric value of zero.
		/// </summary>
		private TextNumeric nmbTTien_Nt1, nmbTTien_Nt2;
		private LabelControl lblTTien_Nt1;
		private LabelControl lblTTien_Nt2;
		private LabelControl lblLine1;
		
		private TextControl txtTen_Bp;
		/// <summary>
		/// A lookup box. TableName selects the source table, and FieldDisplay with TextDisplay
		/// routes the found Ten_Bp into the Text of txtTen_Bp, which is disabled and display-only.
		/// EmptyIsValid lets the code be left blank.
		/// </summary>
		private TextSearch txtMa_Bp;
		private LabelControl lblMa_Bp;

		private LabelControl lblMa_Hd;
		private TextSearch txtMa_Hd;
		private TextControl txtTen_Hd;

		private LabelControl lblMa_Sp;
		private TextSearch txtMa_Sp;
		private TextControl txtTen_Sp;

		private LabelControl lblMa_Km;
		private TextSearch txtMa_Km;
		private TextControl txtTen_Km;

		private LabelControl lblLine2;
		private BtnControl btnCancel;
		private BtnControl btnOk;

		/// <summary>
		/// A plain text box with a 128-character limit and upper-casing. Unlike the code boxes it
		/// has no lookup table, so its text is passed on as typed.
		/// </summary>
		private TextControl txtMa_Ct_List;

		private LabelControl lblLoai_Ct;

		private LabelControl lblMa_Nh_Vt;
		private TextSearch txtMa_Nh_Vt;
		private TextControl txtTen_Nh_Vt;

		private TextControl txtTen_Nx;

		private LabelControl lblMa_Nx;
		/// <summary>
		/// txtMa_Nx and txtMa_Nh_Dt are the only lookup boxes that set FoundIsValid. The other five
		/// leave it at the control's default.
		/// </summary>
		private TextSearch txtMa_Nx;

		private TextControl txtTen_Nh_Dt;
		private TextSearch txtMa_Nh_Dt;
		private LabelControl lblInfo;
		#endregion
	}
}
