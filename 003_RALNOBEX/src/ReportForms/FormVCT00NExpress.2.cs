/*
 * A fixed-size dialog that collects values for a report: a document code list, two document
 * numbers, two amounts, several code lookups with their names, and free-text fields. Each public
 * property keeps a private field. Its setter also writes the value into the matching control, so a
 * caller can preload the dialog before showing it. On OK or Ctrl+Enter, FormOk copies every
 * control's value back through those properties, sets DialogResult to OK and closes the form.
 * Cancel only closes, so the properties keep whatever was last assigned.
 */
using System;
using System.Windows.Forms;
using static RALNOBEX.EZInstance;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Derives from FormControl, which supplies TextValidateLastControl and TextStringID;
	/// InitializeComponent sets both of these.
	/// </summary>
	public class FormVCT00NExpress : FormControl
	{
		/// <summary>
		/// Backing fields for the properties below. Each starts null and changes only through a
		/// property setter, so reading a property before any assignment or before FormOk returns
		/// null, not the control's initial value.
		/// </summary>
		private object _fld_Ma_Ct_List;
		private object _fld_So_Ct1;
		private object _fld_So_Ct2;
		private object _fld_TTien_Nt1;
		private object _fld_TTien_Nt2;
		private object _fld_Ma_Bp;
		private object _fld_Ten_Bp;
		private object _fld_Ma_Hd;
		private object _fld_Ten_Hd;
		private object _fld_Ma_Nh_Dt;
		private object _fld_Ten_Nh_Dt;
		private object _fld_Ma_Sp;
		private object _fld_Ten_Sp;
		private object _fld_Ma_Km;
		private object _fld_Ten_Km;
		private object _fld_Ma_Nx;
		private object _fld_Ten_Nx;
		private object _fld_Ma_Nh_Vt;
		private object _fld_Ten_Nh_Vt;
		/// <summary>
		/// No control shows this value; FormOk fills it from the txtMa_Nh_Vt search box.
		/// </summary>
		private object _fld_Ten_Nh_Vt_E;
		private object _fld_Tk_No;
		private object _fld_Ten_Tk_No;
		private object _fld_Tk_Co;
		private object _fld_Ten_Tk_Co;
		private object _fld_Dien_Giai;
		private object _fld_Desc_EN;
		private object _fld_Ong_Ba;

		/// <summary>
		/// InitializeComponent has to run before any property setter is used, because every setter
		/// except Ten_Nh_Vt_E writes into a control that this call creates.
		/// </summary>
		public FormVCT00NExpress()
		{
			InitializeComponent();
		}

		// Form Result Variables
		public object Ma_Ct_List
		{
			get { return _fld_Ma_Ct_List; }
			// Setting the property writes both the field and the control, so a value assigned
			// before the dialog is shown appears in its box.
			set { _fld_Ma_Ct_List = value; txtMa_Ct_List.Value = value; }
		}

		public object So_Ct1
		{
			get { return _fld_So_Ct1; }
			set { _fld_So_Ct1 = value; txtSo_Ct1.Value = value; }
		}

		public object So_Ct2
		{
			get { return _fld_So_Ct2; }
			set { _fld_So_Ct2 = value; txtSo_Ct2.Value = value; }
		}

		public object TTien_Nt1
		{
			get { return _fld_TTien_Nt1; }
			set { _fld_TTien_Nt1 = value; txtTTien_Nt1.Value = value; }
		}

		public object TTien_Nt2
		{
			get { return _fld_TTien_Nt2; }
			set { _fld_TTien_Nt2 = value; txtTTien_Nt2.Value = value; }
		}

		public object Ma_Bp
		{
			get { return _fld_Ma_Bp; }
			set { _fld_Ma_Bp = value; txtMa_Bp.Value = value; }
		}

		public object Ten_Bp
		{
			get { return _fld_Ten_Bp; }
			set { _fld_Ten_Bp = value; txtTen_Bp.Value = value; }
		}

		public object Ma_Hd
		{
			get { return _fld_Ma_Hd; }
			set { _fld_Ma_Hd = value; txtMa_Hd.Value = value; }
		}

		public object Ten_Hd
		{
			get { return _fld_Ten_Hd; }
			set { _fld_Ten_Hd = value; txtTen_Hd.Value = value; }
		}

		public object Ma_Nh_Dt
		{
			get { return _fld_Ma_Nh_Dt; }
			set { _fld_Ma_Nh_Dt = value; txtMa_Nh_Dt.Value = value; }
		}

		public object Ten_Nh_Dt
		{
			get { return _fld_Ten_Nh_Dt; }
			set { _fld_Ten_Nh_Dt = value; txtTen_Nh_Dt.Value = value; }
		}

		public object Ma_Sp
		{
			get { return _fld_Ma_Sp; }
			set { _fld_Ma_Sp = value; txtMa_Sp.Value = value; }
		}

		public object Ten_Sp
		{
			get { return _fld_Ten_Sp; }
			set { _fld_Ten_Sp = value; txtTen_Sp.Value = value; }
		}

		public object Ma_Km
		{
			get { return _fld_Ma_Km; }
			set { _fld_Ma_Km = value; txtMa_Km.Value = value; }
		}

		public object Ten_Km
		{
			get { return _fld_Ten_Km; }
			set { _fld_Ten_Km = value; txtTen_Km.Value = value; }
		}

		public object Ma_Nx
		{
			get { return _fld_Ma_Nx; }
			set { _fld_Ma_Nx = value; txtMa_Nx.Value = value; }
		}

		public object Ten_Nx
		{
			get { return _fld_Ten_Nx; }
			set { _fld_Ten_Nx = value; txtTen_Nx.Value = value; }
		}

		public object Ma_Nh_Vt
		{
			get { return _fld_Ma_Nh_Vt; }
			set { _fld_Ma_Nh_Vt = value; txtMa_Nh_Vt.Value = value; }
		}

		public object Ten_Nh_Vt
		{
			get { return _fld_Ten_Nh_Vt; }
			set { _fld_Ten_Nh_Vt = value; txtTen_Nh_Vt.Value = value; }
		}

		public object Ten_Nh_Vt_E
		{
			get { return _fld_Ten_Nh_Vt_E; }
			// Unlike the other setters, this one writes only the field, because no box on the form
			// is bound to it.
			set { _fld_Ten_Nh_Vt_E = value; }
		}

		public object Tk_No
		{
			get { return _fld_Tk_No; }
			set { _fld_Tk_No = value; txtTk_No.Value = value; }
		}

		public object Ten_Tk_No
		{
			get { return _fld_Ten_Tk_No; }
			set { _fld_Ten_Tk_No = value; txtTen_Tk_No.Value = value; }
		}

		public object Tk_Co
		{
			get { return _fld_Tk_Co; }
			set { _fld_Tk_Co = value; txtTk_Co.Value = value; }
		}

		public object Ten_Tk_Co
		{
			get { return _fld_Ten_Tk_Co; }
			set { _fld_Ten_Tk_Co = value; txtTen_Tk_Co.Value = value; }
		}

		public object Dien_Giai
		{
			get { return _fld_Dien_Giai; }
			set { _fld_Dien_Giai = value; txtDien_Giai.Value = value; }
		}

		public object Desc_EN
		{
			get { return _fld_Desc_EN; }
			set { _fld_Desc_EN = value; txtDesc_EN.Value = value; }
		}

		public object Ong_Ba
		{
			get { return _fld_Ong_Ba; }
			set { _fld_Ong_Ba = value; txtOng_Ba.Value = value; }
		}

		// Process

		void FormOk()
		{
			// Form Result
			Ma_Ct_List = txtMa_Ct_List.Value;
			// Each assignment goes through its property setter, which also writes the value back
			// into the same control it was just read from.
			So_Ct1 = txtSo_Ct1.Value;
			So_Ct2 = txtSo_Ct2.Value;
			TTien_Nt1 = txtTTien_Nt1.Value;
			TTien_Nt2 = txtTTien_Nt2.Value;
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
			Ma_Nx = txtMa_Nx.Value;
			Ten_Nx = txtTen_Nx.Value;
			Ma_Nh_Vt = txtMa_Nh_Vt.Value;
			Ten_Nh_Vt = txtTen_Nh_Vt.Value;
			// This value comes from GetFieldData on txtMa_Nh_Vt with the column name Ten_Nh_Vt_E,
			// not from a visible box.
			Ten_Nh_Vt_E = txtMa_Nh_Vt.GetFieldData("Ten_Nh_Vt_E");
			Tk_No = txtTk_No.Value;
			Ten_Tk_No = txtTen_Tk_No.Value;
			Tk_Co = txtTk_Co.Value;
			Ten_Tk_Co = txtTen_Tk_Co.Value;
			Dien_Giai = txtDien_Giai.Value;
			Desc_EN = txtDesc_EN.Value;
			Ong_Ba = txtOng_Ba.Value;
		}
		#region GUI events

		/// <summary>
		/// The entries are stored before Close, so the caller can read the properties once the
		/// dialog returns. The button sets DialogResult to OK before closing.
		/// </summary>
		void BtnOkClick(object sender, EventArgs e)
		{
			FormOk();
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Closes without calling FormOk, so every property keeps its previous value. The designer
		/// gives btnCancel DialogResult.Cancel and makes it the form's CancelButton, so pressing
		/// Esc reaches this handler too.
		/// </summary>
		void BtnQuitClick(object sender, EventArgs e)
		{
			Close();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+Enter stores and closes the same way the OK button does. The key is marked
			// handled after Close.
			if (keyData == (Keys.Control | Keys.Return))
			{
				FormOk();
				DialogResult = DialogResult.OK;
				Close();
				return true;
			}
			// This is reached for every other key, so the base class keeps its own shortcuts.
			return base.ProcessCmdKey(ref msg, keyData);
		}
		# endregion

		#region Designer

		/// <summary>
		/// The null check in Dispose guards this container, because InitializeComponent never
		/// assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.LabelControl lblSo_Ct1;
		private RALNOBEX.Controls.TextControl txtSo_Ct1;
		private RALNOBEX.Controls.LabelControl lblSo_Ct2;
		private RALNOBEX.Controls.TextControl txtSo_Ct2;
		/// <summary>
		/// Both amount boxes start at NumericValue zero, are right-aligned and use the
		/// ForeignAmount format.
		/// </summary>
		private RALNOBEX.Controls.TextNumeric txtTTien_Nt1;
		private RALNOBEX.Controls.TextNumeric txtTTien_Nt2;
		private RALNOBEX.Controls.LabelControl lblTTien_Nt1;
		private RALNOBEX.Controls.LabelControl lblTTien_Nt2;
		private RALNOBEX.Controls.LabelControl lblUserControlPane;
		private RALNOBEX.Controls.TextControl txtTen_Hd;
		/// <summary>
		/// Each TextSearch code box is linked through TextDisplay to a disabled, borderless
		/// TextControl to its right. The link uses the box's TableName and FieldDisplay, and
		/// EmptyIsValid lets the box be left blank.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txtMa_Hd;
		private RALNOBEX.Controls.LabelControl lblMa_Hd;
		private RALNOBEX.Controls.LabelControl lblMa_Bp;
		private RALNOBEX.Controls.TextSearch txtMa_Bp;
		private RALNOBEX.Controls.TextControl txtTen_Bp;
		private RALNOBEX.Controls.LabelControl lblMa_Sp;
		private RALNOBEX.Controls.TextSearch txtMa_Sp;
		private RALNOBEX.Controls.TextControl txtTen_Sp;
		private RALNOBEX.Controls.LabelControl lblMa_Km;
		private RALNOBEX.Controls.TextSearch txtMa_Km;
		private RALNOBEX.Controls.TextControl txtTen_Km;
		private RALNOBEX.Controls.TextControl txtDien_Giai;
		private RALNOBEX.Controls.TextControl txtDesc_EN;
		private RALNOBEX.Controls.TextControl txtOng_Ba;
		private RALNOBEX.Controls.LabelControl lblDien_Giai;
		private RALNOBEX.Controls.LabelControl lblDesc_EN;
		private RALNOBEX.Controls.LabelControl lblOng_Ba;
		private RALNOBEX.Controls.LabelControl lblLastControlPane;
		/// <summary>
		/// The Cancel button is wired to BtnQuitClick and the OK button to BtnOkClick in
		/// InitializeComponent.
		/// </summary>
		private RALNOBEX.Controls.BtnControl btnCancel;
		private RALNOBEX.Controls.BtnControl btnOk;
		private RALNOBEX.Controls.TextControl txtMa_Ct_List;
		private RALNOBEX.Controls.LabelControl lblMa_Ct_List;
		private RALNOBEX.Controls.LabelControl lblMa_Nx;
		private RALNOBEX.Controls.TextSearch txtMa_Nx;
		private RALNOBEX.Controls.TextControl txtTen_Nx;
		private RALNOBEX.Controls.LabelControl lblTk_No;
		private RALNOBEX.Controls.TextSearch txtTk_No;
		private RALNOBEX.Controls.TextControl txtTen_Tk_No;
		private RALNOBEX.Controls.LabelControl lblTk_Co;
		private RALNOBEX.Controls.TextSearch txtTk_Co;
		private RALNOBEX.Controls.TextControl txtTen_Tk_Co;
		private RALNOBEX.Controls.TextControl txtTen_Nh_Vt;
		private RALNOBEX.Controls.TextSearch txtMa_Nh_Vt;
		private RALNOBEX.Controls.LabelControl lblMa_Nh_Vt;
		private RALNOBEX.Controls.TextControl txtTen_Nh_Dt;
		private RALNOBEX.Controls.TextSearch txtMa_Nh_Dt;
		private RALNOBEX.Controls.LabelControl lblMa_Nh_Dt;

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only when disposing is true and it has been
			// assigned; base.Dispose runs in every case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control and sets its properties between SuspendLayout and ResumeLayout,
		/// then adds all of them to the form. Each box reads its starting Value from the form's
		/// resources. Code boxes are tied to their name boxes, and the two buttons get their click
		/// handlers. The closing run of SetChildIndex calls, each with index 0, puts the control
		/// named last at the front of the z-order.
		/// </summary>
		void InitializeComponent()
		{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT00NExpress));
			this.lblSo_Ct1 = new RALNOBEX.Controls.LabelControl();
			this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
			this.lblSo_Ct2 = new RALNOBEX.Controls.LabelControl();
			this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
			this.txtTTien_Nt1 = new RALNOBEX.Controls.TextNumeric();
			this.txtTTien_Nt2 = new RALNOBEX.Controls.TextNumeric();
			this.lblTTien_Nt1 = new RALNOBEX.Controls.LabelControl();
			this.lblTTien_Nt2 = new RALNOBEX.Controls.LabelControl();
			this.lblUserControlPane = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
			this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
			this.lblMa_Sp = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Sp = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Sp = new RALNOBEX.Controls.TextControl();
			this.lblMa_Km = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Km = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Km = new RALNOBEX.Controls.TextControl();
			this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
			this.txtDesc_EN = new RALNOBEX.Controls.TextControl();
			this.txtOng_Ba = new RALNOBEX.Controls.TextControl();
			this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
			this.lblDesc_EN = new RALNOBEX.Controls.LabelControl();
			this.lblOng_Ba = new RALNOBEX.Controls.LabelControl();
			this.lblLastControlPane = new RALNOBEX.Controls.LabelControl();
			this.btnCancel = new RALNOBEX.Controls.BtnControl();
			this.btnOk = new RALNOBEX.Controls.BtnControl();
			this.txtMa_Ct_List = new RALNOBEX.Controls.TextControl();
			this.lblMa_Ct_List = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Nx = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Nx = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Nx = new RALNOBEX.Controls.TextControl();
			this.lblTk_No = new RALNOBEX.Controls.LabelControl();
			this.txtTk_No = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Tk_No = new RALNOBEX.Controls.TextControl();
			this.lblTk_Co = new RALNOBEX.Controls.LabelControl();
			this.txtTk_Co = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Tk_Co = new RALNOBEX.Controls.TextControl();
			this.txtTen_Nh_Vt = new RALNOBEX.Controls.TextControl();
			this.txtMa_Nh_Vt = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Nh_Vt = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Nh_Dt = new RALNOBEX.Controls.TextControl();
			this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			// 
			// txtValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
			// 
			// lblSo_Ct1
			// 
			this.lblSo_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblSo_Ct1.Location = new System.Drawing.Point(12, 47);
			this.lblSo_Ct1.Name = "lblSo_Ct1";
			this.lblSo_Ct1.Size = new System.Drawing.Size(108, 28);
			this.lblSo_Ct1.TabIndex = 2;
			this.lblSo_Ct1.Text = "Số Chứng Từ 1";
			this.lblSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSo_Ct1.TextStringID = 341;
			// 
			// txtSo_Ct1
			// 
			this.txtSo_Ct1.CharacterCasing = CharacterCasing.Upper;
			this.txtSo_Ct1.CheckTextSearched = false;
			this.txtSo_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtSo_Ct1.Location = new System.Drawing.Point(126, 51);
			this.txtSo_Ct1.MaxLength = 20;
			this.txtSo_Ct1.Name = "txtSo_Ct1";
			this.txtSo_Ct1.OldValue = null;
			this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
			this.txtSo_Ct1.TabIndex = 3;
			this.txtSo_Ct1.UserTextLength = TextControlLength.InvoiceNumber;
			this.txtSo_Ct1.UserTrimMode = TextControlTrimMode.All;
			this.txtSo_Ct1.Value = resources.GetObject("txtSo_Ct1.Value");
			// 
			// lblSo_Ct2
			// 
			this.lblSo_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblSo_Ct2.Location = new System.Drawing.Point(236, 47);
			this.lblSo_Ct2.Name = "lblSo_Ct2";
			this.lblSo_Ct2.Size = new System.Drawing.Size(108, 28);
			this.lblSo_Ct2.TabIndex = 4;
			this.lblSo_Ct2.Text = "Số Chứng Từ 2";
			this.lblSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSo_Ct2.TextStringID = 342;
			// 
			// txtSo_Ct2
			// 
			this.txtSo_Ct2.CharacterCasing = CharacterCasing.Upper;
			this.txtSo_Ct2.CheckTextSearched = false;
			this.txtSo_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtSo_Ct2.Location = new System.Drawing.Point(350, 51);
			this.txtSo_Ct2.MaxLength = 20;
			this.txtSo_Ct2.Name = "txtSo_Ct2";
			this.txtSo_Ct2.OldValue = null;
			this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
			this.txtSo_Ct2.TabIndex = 5;
			this.txtSo_Ct2.UserTextLength = TextControlLength.InvoiceNumber;
			this.txtSo_Ct2.UserTrimMode = TextControlTrimMode.All;
			this.txtSo_Ct2.Value = resources.GetObject("txtSo_Ct2.Value");
			// 
			// txtTTien_Nt1
			// 
			this.txtTTien_Nt1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTTien_Nt1.Location = new System.Drawing.Point(126, 83);
			this.txtTTien_Nt1.Name = "txtTTien_Nt1";
			this.txtTTien_Nt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTTien_Nt1.OldValue = null;
			this.txtTTien_Nt1.Size = new System.Drawing.Size(100, 20);
			this.txtTTien_Nt1.TabIndex = 7;
			this.txtTTien_Nt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTTien_Nt1.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
			this.txtTTien_Nt1.Value = resources.GetObject("txtTTien_Nt1.Value");
			// 
			// txtTTien_Nt2
			// 
			this.txtTTien_Nt2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTTien_Nt2.Location = new System.Drawing.Point(350, 83);
			this.txtTTien_Nt2.Name = "txtTTien_Nt2";
			this.txtTTien_Nt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTTien_Nt2.OldValue = null;
			this.txtTTien_Nt2.Size = new System.Drawing.Size(100, 20);
			this.txtTTien_Nt2.TabIndex = 9;
			this.txtTTien_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTTien_Nt2.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
			this.txtTTien_Nt2.Value = resources.GetObject("txtTTien_Nt2.Value");
			// 
			// lblTTien_Nt1
			// 
			this.lblTTien_Nt1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblTTien_Nt1.Location = new System.Drawing.Point(12, 79);
			this.lblTTien_Nt1.Name = "lblTTien_Nt1";
			this.lblTTien_Nt1.Size = new System.Drawing.Size(108, 28);
			this.lblTTien_Nt1.TabIndex = 6;
			this.lblTTien_Nt1.Text = "Doanh số";
			this.lblTTien_Nt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTTien_Nt1.TextStringID = 1434;
			// 
			// lblTTien_Nt2
			// 
			this.lblTTien_Nt2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblTTien_Nt2.Location = new System.Drawing.Point(236, 79);
			this.lblTTien_Nt2.Name = "lblTTien_Nt2";
			this.lblTTien_Nt2.Size = new System.Drawing.Size(108, 28);
			this.lblTTien_Nt2.TabIndex = 8;
			this.lblTTien_Nt2.Text = "Số Chứng Từ 2";
			this.lblTTien_Nt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTTien_Nt2.TextStringID = 342;
			// 
			// lblUserControlPane
			// 
			this.lblUserControlPane.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right));
			this.lblUserControlPane.BorderStyle = BorderStyle.Fixed3D;
			this.lblUserControlPane.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblUserControlPane.Location = new System.Drawing.Point(12, 114);
			this.lblUserControlPane.Name = "lblUserControlPane";
			this.lblUserControlPane.Size = new System.Drawing.Size(647, 2);
			this.lblUserControlPane.TabIndex = 0;
			// 
			// txtTen_Hd
			// 
			this.txtTen_Hd.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right));
			this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Hd.BorderStyle = BorderStyle.None;
			this.txtTen_Hd.CheckTextSearched = false;
			this.txtTen_Hd.Enabled = false;
			this.txtTen_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Hd.Location = new System.Drawing.Point(232, 130);
			this.txtTen_Hd.Name = "txtTen_Hd";
			this.txtTen_Hd.OldValue = null;
			this.txtTen_Hd.Size = new System.Drawing.Size(427, 13);
			this.txtTen_Hd.TabIndex = 12;
			this.txtTen_Hd.UserTextLength = TextControlLength.None;
			this.txtTen_Hd.UserTrimMode = TextControlTrimMode.Right;
			this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
			// 
			// txtMa_Hd
			// 
			this.txtMa_Hd.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Hd.CheckTextSearched = false;
			this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Hd.EmptyIsValid = true;
			this.txtMa_Hd.FieldDisplay = "ten_hd";
			this.txtMa_Hd.FieldName = "";
			this.txtMa_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMa_Hd.Location = new System.Drawing.Point(126, 126);
			this.txtMa_Hd.MaxLength = 32;
			this.txtMa_Hd.Name = "txtMa_Hd";
			this.txtMa_Hd.OldValue = null;
			this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Hd.TabIndex = 11;
			this.txtMa_Hd.TableName = "HOA_DON";
			this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
			this.txtMa_Hd.UserTextLength = TextControlLength.ItemCode;
			this.txtMa_Hd.UserTrimMode = TextControlTrimMode.All;
			this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
			// 
			// lblMa_Hd
			// 
			this.lblMa_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblMa_Hd.Location = new System.Drawing.Point(12, 122);
			this.lblMa_Hd.Name = "lblMa_Hd";
			this.lblMa_Hd.Size = new System.Drawing.Size(108, 28);
			this.lblMa_Hd.TabIndex = 10;
			this.lblMa_Hd.Text = "Mã Hóa đơn";
			this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Hd.TextStringID = 324;
			// 
			// lblMa_Bp
			// 
			this.lblMa_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblMa_Bp.Location = new System.Drawing.Point(12, 154);
			this.lblMa_Bp.Name = "lblMa_Bp";
			this.lblMa_Bp.Size = new System.Drawing.Size(108, 28);
			this.lblMa_Bp.TabIndex = 13;
			this.lblMa_Bp.Text = "Nhóm đối tượng";
			this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Bp.TextStringID = 323;
			// 
			// txtMa_Bp
			// 
			this.txtMa_Bp.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Bp.CheckTextSearched = false;
			this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Bp.EmptyIsValid = true;
			this.txtMa_Bp.FieldDisplay = "ten_nhom_hd";
			this.txtMa_Bp.FieldName = "";
			this.txtMa_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMa_Bp.Location = new System.Drawing.Point(126, 158);
			this.txtMa_Bp.MaxLength = 32;
			this.txtMa_Bp.Name = "txtMa_Bp";
			this.txtMa_Bp.OldValue = null;
			this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Bp.TabIndex = 14;
			this.txtMa_Bp.TableName = "nhom_hd";
			this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
			this.txtMa_Bp.UserTextLength = TextControlLength.ItemCode;
			this.txtMa_Bp.UserTrimMode = TextControlTrimMode.All;
			this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
			// 
			// txtTen_Bp
			// 
			this.txtTen_Bp.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right));
			this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Bp.BorderStyle = BorderStyle.None;
			this.txtTen_Bp.CheckTextSearched = false;
			this.txtTen_Bp.Enabled = false;
			this.txtTen_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Bp.Location = new System.Drawing.Point(232, 162);
			this.txtTen_Bp.Name = "txtTen_Bp";
			this.txtTen_Bp.OldValue = null;
			this.txtTen_Bp.Size = new System.Drawing.Size(427, 13);
			this.txtTen_Bp.TabIndex = 15;
			this.txtTen_Bp.UserTextLength = TextControlLength.None;
			this.txtTen_Bp.UserTrimMode = TextControlTrimMode.Right;
			this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
			// 
			// lblMa_Sp
			// 
			this.lblMa_Sp.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblMa_Sp.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblMa_Sp.Location = new System.Drawing.Point(12, 218);
			this.lblMa_Sp.Name = "lblMa_Sp";
			this.lblMa_Sp.Size = new System.Drawing.Size(108, 28);
			this.lblMa_Sp.TabIndex = 19;
			this.lblMa_Sp.Text = "MaNhomHD";
			this.lblMa_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Sp.TextStringID = 463;
			// 
			// txtMa_Sp
			// 
			this.txtMa_Sp.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtMa_Sp.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Sp.CheckTextSearched = false;
			this.txtMa_Sp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Sp.EmptyIsValid = true;
			this.txtMa_Sp.FieldDisplay = "ten_sp";
			this.txtMa_Sp.FieldName = "";
			this.txtMa_Sp.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMa_Sp.Location = new System.Drawing.Point(126, 222);
			this.txtMa_Sp.MaxLength = 32;
			this.txtMa_Sp.Name = "txtMa_Sp";
			this.txtMa_Sp.OldValue = null;
			this.txtMa_Sp.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Sp.TabIndex = 20;
			this.txtMa_Sp.TableName = "SAN_PHAM";
			this.txtMa_Sp.TextDisplay = this.txtTen_Sp;
			this.txtMa_Sp.UserTextLength = TextControlLength.ItemCode;
			this.txtMa_Sp.UserTrimMode = TextControlTrimMode.All;
			this.txtMa_Sp.Value = resources.GetObject("txtMa_Sp.Value");
			// 
			// txtTen_Sp
			// 
			this.txtTen_Sp.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtTen_Sp.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Sp.BorderStyle = BorderStyle.None;
			this.txtTen_Sp.CheckTextSearched = false;
			this.txtTen_Sp.Enabled = false;
			this.txtTen_Sp.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTen_Sp.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Sp.Location = new System.Drawing.Point(232, 226);
			this.txtTen_Sp.Name = "txtTen_Sp";
			this.txtTen_Sp.OldValue = null;
			this.txtTen_Sp.Size = new System.Drawing.Size(427, 13);
			this.txtTen_Sp.TabIndex = 21;
			this.txtTen_Sp.UserTextLength = TextControlLength.None;
			this.txtTen_Sp.UserTrimMode = TextControlTrimMode.Right;
			this.txtTen_Sp.Value = resources.GetObject("txtTen_Sp.Value");
			// 
			// lblMa_Km
			// 
			this.lblMa_Km.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblMa_Km.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblMa_Km.Location = new System.Drawing.Point(12, 250);
			this.lblMa_Km.Name = "lblMa_Km";
			this.lblMa_Km.Size = new System.Drawing.Size(108, 28);
			this.lblMa_Km.TabIndex = 22;
			this.lblMa_Km.Text = "Paytype";
			this.lblMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Km.TextStringID = 363;
			// 
			// txtMa_Km
			// 
			this.txtMa_Km.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtMa_Km.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Km.CheckTextSearched = false;
			this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Km.EmptyIsValid = true;
			this.txtMa_Km.FieldDisplay = "ma_nx";
			this.txtMa_Km.FieldName = "";
			this.txtMa_Km.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMa_Km.Location = new System.Drawing.Point(126, 254);
			this.txtMa_Km.MaxLength = 32;
			this.txtMa_Km.Name = "txtMa_Km";
			this.txtMa_Km.OldValue = null;
			this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Km.TabIndex = 23;
			this.txtMa_Km.TableName = "NHOM_VT";
			this.txtMa_Km.TextDisplay = this.txtTen_Km;
			this.txtMa_Km.UserTextLength = TextControlLength.ItemCode;
			this.txtMa_Km.UserTrimMode = TextControlTrimMode.All;
			this.txtMa_Km.Value = resources.GetObject("txtMa_Km.Value");
			// 
			// txtTen_Km
			// 
			this.txtTen_Km.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtTen_Km.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Km.BorderStyle = BorderStyle.None;
			this.txtTen_Km.CheckTextSearched = false;
			this.txtTen_Km.Enabled = false;
			this.txtTen_Km.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTen_Km.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Km.Location = new System.Drawing.Point(232, 258);
			this.txtTen_Km.Name = "txtTen_Km";
			this.txtTen_Km.OldValue = null;
			this.txtTen_Km.Size = new System.Drawing.Size(427, 13);
			this.txtTen_Km.TabIndex = 24;
			this.txtTen_Km.UserTextLength = TextControlLength.None;
			this.txtTen_Km.UserTrimMode = TextControlTrimMode.Right;
			this.txtTen_Km.Value = resources.GetObject("txtTen_Km.Value");
			// 
			// txtDien_Giai
			// 
			this.txtDien_Giai.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtDien_Giai.CheckTextSearched = false;
			this.txtDien_Giai.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtDien_Giai.Location = new System.Drawing.Point(126, 414);
			this.txtDien_Giai.MaxLength = 254;
			this.txtDien_Giai.Name = "txtDien_Giai";
			this.txtDien_Giai.OldValue = null;
			this.txtDien_Giai.Size = new System.Drawing.Size(533, 20);
			this.txtDien_Giai.TabIndex = 38;
			this.txtDien_Giai.UserTextLength = TextControlLength.InvoiceDescription;
			this.txtDien_Giai.UserTrimMode = TextControlTrimMode.Right;
			this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
			// 
			// txtDesc_EN
			// 
			this.txtDesc_EN.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtDesc_EN.CheckTextSearched = false;
			this.txtDesc_EN.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtDesc_EN.Location = new System.Drawing.Point(126, 446);
			this.txtDesc_EN.MaxLength = 254;
			this.txtDesc_EN.Name = "txtDesc_EN";
			this.txtDesc_EN.OldValue = null;
			this.txtDesc_EN.Size = new System.Drawing.Size(533, 20);
			this.txtDesc_EN.TabIndex = 40;
			this.txtDesc_EN.UserTextLength = TextControlLength.InvoiceDescription;
			this.txtDesc_EN.UserTrimMode = TextControlTrimMode.Right;
			this.txtDesc_EN.Value = resources.GetObject("txtDesc_EN.Value");
			// 
			// txtOng_Ba
			// 
			this.txtOng_Ba.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtOng_Ba.CheckTextSearched = false;
			this.txtOng_Ba.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtOng_Ba.Location = new System.Drawing.Point(126, 478);
			this.txtOng_Ba.MaxLength = 128;
			this.txtOng_Ba.Name = "txtOng_Ba";
			this.txtOng_Ba.OldValue = null;
			this.txtOng_Ba.Size = new System.Drawing.Size(533, 20);
			this.txtOng_Ba.TabIndex = 42;
			this.txtOng_Ba.UserTextLength = TextControlLength.ItemDescription;
			this.txtOng_Ba.UserTrimMode = TextControlTrimMode.Right;
			this.txtOng_Ba.Value = resources.GetObject("txtOng_Ba.Value");
			// 
			// lblDien_Giai
			// 
			this.lblDien_Giai.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblDien_Giai.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblDien_Giai.Location = new System.Drawing.Point(12, 410);
			this.lblDien_Giai.Name = "lblDien_Giai";
			this.lblDien_Giai.Size = new System.Drawing.Size(108, 28);
			this.lblDien_Giai.TabIndex = 37;
			this.lblDien_Giai.Text = "Diễn giải";
			this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDien_Giai.TextStringID = 285;
			// 
			// lblDesc_EN
			// 
			this.lblDesc_EN.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblDesc_EN.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblDesc_EN.Location = new System.Drawing.Point(12, 442);
			this.lblDesc_EN.Name = "lblDesc_EN";
			this.lblDesc_EN.Size = new System.Drawing.Size(108, 28);
			this.lblDesc_EN.TabIndex = 39;
			this.lblDesc_EN.Text = "Diễn giải EN";
			this.lblDesc_EN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDesc_EN.TextStringID = 286;
			// 
			// lblOng_Ba
			// 
			this.lblOng_Ba.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblOng_Ba.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblOng_Ba.Location = new System.Drawing.Point(12, 474);
			this.lblOng_Ba.Name = "lblOng_Ba";
			this.lblOng_Ba.Size = new System.Drawing.Size(108, 28);
			this.lblOng_Ba.TabIndex = 41;
			this.lblOng_Ba.Text = "Ông/Bà";
			this.lblOng_Ba.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblOng_Ba.TextStringID = 326;
			// 
			// lblLastControlPane
			// 
			this.lblLastControlPane.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblLastControlPane.BorderStyle = BorderStyle.Fixed3D;
			this.lblLastControlPane.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblLastControlPane.Location = new System.Drawing.Point(12, 509);
			this.lblLastControlPane.Name = "lblLastControlPane";
			this.lblLastControlPane.Size = new System.Drawing.Size(647, 2);
			this.lblLastControlPane.TabIndex = 99;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F);
			this.btnCancel.Location = new System.Drawing.Point(539, 523);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(120, 23);
			this.btnCancel.TabIndex = 44;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextStringID = 517;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnQuitClick);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.btnOk.Font = new System.Drawing.Font("Arial", 8.25F);
			this.btnOk.Location = new System.Drawing.Point(413, 523);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(120, 23);
			this.btnOk.TabIndex = 43;
			this.btnOk.Text = "OK";
			this.btnOk.TextStringID = 275;
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.BtnOkClick);
			// 
			// txtMa_Ct_List
			// 
			this.txtMa_Ct_List.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right));
			this.txtMa_Ct_List.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Ct_List.CheckTextSearched = false;
			this.txtMa_Ct_List.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMa_Ct_List.Location = new System.Drawing.Point(126, 19);
			this.txtMa_Ct_List.MaxLength = 128;
			this.txtMa_Ct_List.Name = "txtMa_Ct_List";
			this.txtMa_Ct_List.OldValue = null;
			this.txtMa_Ct_List.Size = new System.Drawing.Size(533, 20);
			this.txtMa_Ct_List.TabIndex = 1;
			this.txtMa_Ct_List.UserTextLength = TextControlLength.ItemDescription;
			this.txtMa_Ct_List.UserTrimMode = TextControlTrimMode.All;
			this.txtMa_Ct_List.Value = resources.GetObject("txtMa_Ct_List.Value");
			// 
			// lblMa_Ct_List
			// 
			this.lblMa_Ct_List.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblMa_Ct_List.Location = new System.Drawing.Point(12, 15);
			this.lblMa_Ct_List.Name = "lblMa_Ct_List";
			this.lblMa_Ct_List.Size = new System.Drawing.Size(108, 28);
			this.lblMa_Ct_List.TabIndex = 0;
			this.lblMa_Ct_List.Text = "Mã Chứng từ";
			this.lblMa_Ct_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Ct_List.TextStringID = 1433;
			// 
			// lblMa_Nx
			// 
			this.lblMa_Nx.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblMa_Nx.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblMa_Nx.Location = new System.Drawing.Point(12, 282);
			this.lblMa_Nx.Name = "lblMa_Nx";
			this.lblMa_Nx.Size = new System.Drawing.Size(108, 28);
			this.lblMa_Nx.TabIndex = 25;
			this.lblMa_Nx.Text = "Kỳ hạn";
			this.lblMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Nx.TextStringID = 364;
			// 
			// txtMa_Nx
			// 
			this.txtMa_Nx.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtMa_Nx.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Nx.CheckTextSearched = false;
			this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Nx.EmptyIsValid = true;
			this.txtMa_Nx.FieldDisplay = "ten_nx";
			this.txtMa_Nx.FieldName = "";
			this.txtMa_Nx.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMa_Nx.Location = new System.Drawing.Point(126, 286);
			this.txtMa_Nx.MaxLength = 32;
			this.txtMa_Nx.Name = "txtMa_Nx";
			this.txtMa_Nx.OldValue = null;
			this.txtMa_Nx.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Nx.TabIndex = 26;
			this.txtMa_Nx.TableName = "KY_HAN";
			this.txtMa_Nx.TextDisplay = this.txtTen_Nx;
			this.txtMa_Nx.UserTextLength = TextControlLength.ItemCode;
			this.txtMa_Nx.UserTrimMode = TextControlTrimMode.All;
			this.txtMa_Nx.Value = resources.GetObject("txtMa_Nx.Value");
			// 
			// txtTen_Nx
			// 
			this.txtTen_Nx.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtTen_Nx.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Nx.BorderStyle = BorderStyle.None;
			this.txtTen_Nx.CheckTextSearched = false;
			this.txtTen_Nx.Enabled = false;
			this.txtTen_Nx.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTen_Nx.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Nx.Location = new System.Drawing.Point(232, 290);
			this.txtTen_Nx.Name = "txtTen_Nx";
			this.txtTen_Nx.OldValue = null;
			this.txtTen_Nx.Size = new System.Drawing.Size(427, 13);
			this.txtTen_Nx.TabIndex = 27;
			this.txtTen_Nx.UserTextLength = TextControlLength.None;
			this.txtTen_Nx.UserTrimMode = TextControlTrimMode.Right;
			this.txtTen_Nx.Value = resources.GetObject("txtTen_Nx.Value");
			// 
			// lblTk_No
			// 
			this.lblTk_No.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblTk_No.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblTk_No.Location = new System.Drawing.Point(12, 346);
			this.lblTk_No.Name = "lblTk_No";
			this.lblTk_No.Size = new System.Drawing.Size(108, 28);
			this.lblTk_No.TabIndex = 31;
			this.lblTk_No.Text = "Tài khoản Nợ";
			this.lblTk_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTk_No.TextStringID = 1337;
			// 
			// txtTk_No
			// 
			this.txtTk_No.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtTk_No.CharacterCasing = CharacterCasing.Upper;
			this.txtTk_No.CheckTextSearched = false;
			this.txtTk_No.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTk_No.EmptyIsValid = true;
			this.txtTk_No.FieldDisplay = "ten_nh_vt";
			this.txtTk_No.FieldName = "";
			this.txtTk_No.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTk_No.Location = new System.Drawing.Point(126, 350);
			this.txtTk_No.MaxLength = 32;
			this.txtTk_No.Name = "txtTk_No";
			this.txtTk_No.OldValue = null;
			this.txtTk_No.Size = new System.Drawing.Size(100, 20);
			this.txtTk_No.TabIndex = 32;
			this.txtTk_No.TableName = "oe_forder";
			this.txtTk_No.TextDisplay = this.txtTen_Tk_No;
			this.txtTk_No.UserTextLength = TextControlLength.ItemCode;
			this.txtTk_No.UserTrimMode = TextControlTrimMode.All;
			this.txtTk_No.Value = resources.GetObject("txtTk_No.Value");
			// 
			// txtTen_Tk_No
			// 
			this.txtTen_Tk_No.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtTen_Tk_No.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Tk_No.BorderStyle = BorderStyle.None;
			this.txtTen_Tk_No.CheckTextSearched = false;
			this.txtTen_Tk_No.Enabled = false;
			this.txtTen_Tk_No.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTen_Tk_No.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Tk_No.Location = new System.Drawing.Point(232, 354);
			this.txtTen_Tk_No.Name = "txtTen_Tk_No";
			this.txtTen_Tk_No.OldValue = null;
			this.txtTen_Tk_No.Size = new System.Drawing.Size(427, 13);
			this.txtTen_Tk_No.TabIndex = 33;
			this.txtTen_Tk_No.UserTextLength = TextControlLength.None;
			this.txtTen_Tk_No.UserTrimMode = TextControlTrimMode.Right;
			this.txtTen_Tk_No.Value = resources.GetObject("txtTen_Tk_No.Value");
			// 
			// lblTk_Co
			// 
			this.lblTk_Co.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblTk_Co.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblTk_Co.Location = new System.Drawing.Point(12, 378);
			this.lblTk_Co.Name = "lblTk_Co";
			this.lblTk_Co.Size = new System.Drawing.Size(108, 28);
			this.lblTk_Co.TabIndex = 34;
			this.lblTk_Co.Text = "Description_EN";
			this.lblTk_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTk_Co.TextStringID = 1338;
			// 
			// txtTk_Co
			// 
			this.txtTk_Co.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtTk_Co.CharacterCasing = CharacterCasing.Upper;
			this.txtTk_Co.CheckTextSearched = false;
			this.txtTk_Co.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTk_Co.EmptyIsValid = true;
			this.txtTk_Co.FieldDisplay = "ten_nh_vt";
			this.txtTk_Co.FieldName = "";
			this.txtTk_Co.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTk_Co.Location = new System.Drawing.Point(126, 382);
			this.txtTk_Co.MaxLength = 32;
			this.txtTk_Co.Name = "txtTk_Co";
			this.txtTk_Co.OldValue = null;
			this.txtTk_Co.Size = new System.Drawing.Size(100, 20);
			this.txtTk_Co.TabIndex = 35;
			this.txtTk_Co.TableName = "oe_forder";
			this.txtTk_Co.TextDisplay = this.txtTen_Tk_Co;
			this.txtTk_Co.UserTextLength = TextControlLength.ItemCode;
			this.txtTk_Co.UserTrimMode = TextControlTrimMode.All;
			this.txtTk_Co.Value = resources.GetObject("txtTk_Co.Value");
			// 
			// txtTen_Tk_Co
			// 
			this.txtTen_Tk_Co.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtTen_Tk_Co.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Tk_Co.BorderStyle = BorderStyle.None;
			this.txtTen_Tk_Co.CheckTextSearched = false;
			this.txtTen_Tk_Co.Enabled = false;
			this.txtTen_Tk_Co.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTen_Tk_Co.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Tk_Co.Location = new System.Drawing.Point(232, 386);
			this.txtTen_Tk_Co.Name = "txtTen_Tk_Co";
			this.txtTen_Tk_Co.OldValue = null;
			this.txtTen_Tk_Co.Size = new System.Drawing.Size(427, 13);
			this.txtTen_Tk_Co.TabIndex = 36;
			this.txtTen_Tk_Co.UserTextLength = TextControlLength.None;
			this.txtTen_Tk_Co.UserTrimMode = TextControlTrimMode.Right;
			this.txtTen_Tk_Co.Value = resources.GetObject("txtTen_Tk_Co.Value");
			// 
			// txtTen_Nh_Vt
			// 
			this.txtTen_Nh_Vt.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtTen_Nh_Vt.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Nh_Vt.BorderStyle = BorderStyle.None;
			this.txtTen_Nh_Vt.CheckTextSearched = false;
			this.txtTen_Nh_Vt.Enabled = false;
			this.txtTen_Nh_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTen_Nh_Vt.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Nh_Vt.Location = new System.Drawing.Point(232, 321);
			this.txtTen_Nh_Vt.Name = "txtTen_Nh_Vt";
			this.txtTen_Nh_Vt.OldValue = null;
			this.txtTen_Nh_Vt.Size = new System.Drawing.Size(427, 13);
			this.txtTen_Nh_Vt.TabIndex = 30;
			this.txtTen_Nh_Vt.UserTextLength = TextControlLength.None;
			this.txtTen_Nh_Vt.UserTrimMode = TextControlTrimMode.Right;
			this.txtTen_Nh_Vt.Value = resources.GetObject("txtTen_Nh_Vt.Value");
			// 
			// txtMa_Nh_Vt
			// 
			this.txtMa_Nh_Vt.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtMa_Nh_Vt.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Nh_Vt.CheckTextSearched = false;
			this.txtMa_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Nh_Vt.EmptyIsValid = true;
			this.txtMa_Nh_Vt.FieldDisplay = "ten_bp";
			this.txtMa_Nh_Vt.FieldName = "";
			this.txtMa_Nh_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMa_Nh_Vt.FoundIsValid = true;
			this.txtMa_Nh_Vt.Location = new System.Drawing.Point(126, 318);
			this.txtMa_Nh_Vt.MaxLength = 32;
			this.txtMa_Nh_Vt.Name = "txtMa_Nh_Vt";
			this.txtMa_Nh_Vt.OldValue = null;
			this.txtMa_Nh_Vt.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Nh_Vt.TabIndex = 29;
			this.txtMa_Nh_Vt.TableName = "bo_phan";
			this.txtMa_Nh_Vt.TextDisplay = this.txtTen_Nh_Vt;
			this.txtMa_Nh_Vt.UserTextLength = TextControlLength.ItemCode;
			this.txtMa_Nh_Vt.UserTrimMode = TextControlTrimMode.All;
			this.txtMa_Nh_Vt.Value = resources.GetObject("txtMa_Nh_Vt.Value");
			// 
			// lblMa_Nh_Vt
			// 
			this.lblMa_Nh_Vt.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblMa_Nh_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblMa_Nh_Vt.Location = new System.Drawing.Point(12, 314);
			this.lblMa_Nh_Vt.Name = "lblMa_Nh_Vt";
			this.lblMa_Nh_Vt.Size = new System.Drawing.Size(108, 28);
			this.lblMa_Nh_Vt.TabIndex = 28;
			this.lblMa_Nh_Vt.Text = "Bộ phận";
			this.lblMa_Nh_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Nh_Vt.TextStringID = 426;
			// 
			// txtTen_Nh_Dt
			// 
			this.txtTen_Nh_Dt.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right));
			this.txtTen_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Nh_Dt.BorderStyle = BorderStyle.None;
			this.txtTen_Nh_Dt.CheckTextSearched = false;
			this.txtTen_Nh_Dt.Enabled = false;
			this.txtTen_Nh_Dt.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Nh_Dt.Location = new System.Drawing.Point(232, 194);
			this.txtTen_Nh_Dt.Name = "txtTen_Nh_Dt";
			this.txtTen_Nh_Dt.OldValue = null;
			this.txtTen_Nh_Dt.Size = new System.Drawing.Size(427, 13);
			this.txtTen_Nh_Dt.TabIndex = 18;
			this.txtTen_Nh_Dt.UserTextLength = TextControlLength.None;
			this.txtTen_Nh_Dt.UserTrimMode = TextControlTrimMode.Right;
			this.txtTen_Nh_Dt.Value = resources.GetObject("txtTen_Nh_Dt.Value");
			// 
			// txtMa_Nh_Dt
			// 
			this.txtMa_Nh_Dt.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Nh_Dt.CheckTextSearched = false;
			this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Nh_Dt.EmptyIsValid = true;
			this.txtMa_Nh_Dt.FieldDisplay = "ten_nganh_hang";
			this.txtMa_Nh_Dt.FieldName = "";
			this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMa_Nh_Dt.FoundIsValid = true;
			this.txtMa_Nh_Dt.Location = new System.Drawing.Point(126, 190);
			this.txtMa_Nh_Dt.MaxLength = 32;
			this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
			this.txtMa_Nh_Dt.OldValue = null;
			this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Nh_Dt.TabIndex = 17;
			this.txtMa_Nh_Dt.TableName = "ma_nhom_hd";
			this.txtMa_Nh_Dt.TextDisplay = this.txtTen_Nh_Dt;
			this.txtMa_Nh_Dt.UserTextLength = TextControlLength.ItemCode;
			this.txtMa_Nh_Dt.UserTrimMode = TextControlTrimMode.All;
			this.txtMa_Nh_Dt.Value = resources.GetObject("txtMa_Nh_Dt.Value");
			// 
			// lblMa_Nh_Dt
			// 
			this.lblMa_Nh_Dt.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblMa_Nh_Dt.Location = new System.Drawing.Point(12, 186);
			this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
			this.lblMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Nh_Dt.TabIndex = 16;
			this.lblMa_Nh_Dt.Text = "Ngành hàng";
			this.lblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Nh_Dt.TextStringID = 1040;
			// 
			// FormVCT00NExpress
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(671, 558);
			this.Controls.Add(this.txtTen_Nh_Dt);
			this.Controls.Add(this.txtMa_Nh_Dt);
			this.Controls.Add(this.lblMa_Nh_Dt);
			this.Controls.Add(this.txtTen_Nh_Vt);
			this.Controls.Add(this.txtMa_Nh_Vt);
			this.Controls.Add(this.lblMa_Nh_Vt);
			this.Controls.Add(this.txtMa_Ct_List);
			this.Controls.Add(this.lblMa_Ct_List);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblLastControlPane);
			this.Controls.Add(this.txtOng_Ba);
			this.Controls.Add(this.txtDesc_EN);
			this.Controls.Add(this.txtDien_Giai);
			this.Controls.Add(this.txtTen_Tk_Co);
			this.Controls.Add(this.txtTen_Km);
			this.Controls.Add(this.txtTen_Tk_No);
			this.Controls.Add(this.txtTen_Sp);
			this.Controls.Add(this.txtTen_Nx);
			this.Controls.Add(this.txtTen_Bp);
			this.Controls.Add(this.txtTen_Hd);
			this.Controls.Add(this.txtTk_Co);
			this.Controls.Add(this.txtMa_Km);
			this.Controls.Add(this.lblOng_Ba);
			this.Controls.Add(this.lblDesc_EN);
			this.Controls.Add(this.lblTk_Co);
			this.Controls.Add(this.lblDien_Giai);
			this.Controls.Add(this.txtTk_No);
			this.Controls.Add(this.lblMa_Km);
			this.Controls.Add(this.lblTk_No);
			this.Controls.Add(this.txtMa_Sp);
			this.Controls.Add(this.txtMa_Nx);
			this.Controls.Add(this.lblMa_Sp);
			this.Controls.Add(this.lblMa_Nx);
			this.Controls.Add(this.txtMa_Bp);
			this.Controls.Add(this.lblMa_Bp);
			this.Controls.Add(this.txtMa_Hd);
			this.Controls.Add(this.lblMa_Hd);
			this.Controls.Add(this.txtTTien_Nt2);
			this.Controls.Add(this.txtTTien_Nt1);
			this.Controls.Add(this.txtSo_Ct2);
			this.Controls.Add(this.lblTTien_Nt2);
			this.Controls.Add(this.lblSo_Ct2);
			this.Controls.Add(this.lblUserControlPane);
			this.Controls.Add(this.lblTTien_Nt1);
			this.Controls.Add(this.txtSo_Ct1);
			this.Controls.Add(this.lblSo_Ct1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormVCT00N";
			this.Text = "ButtonTable";
			this.TextStringID = 276;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblSo_Ct1, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
			this.Controls.SetChildIndex(this.lblTTien_Nt1, 0);
			this.Controls.SetChildIndex(this.lblUserControlPane, 0);
			this.Controls.SetChildIndex(this.lblSo_Ct2, 0);
			this.Controls.SetChildIndex(this.lblTTien_Nt2, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
			this.Controls.SetChildIndex(this.txtTTien_Nt1, 0);
			this.Controls.SetChildIndex(this.txtTTien_Nt2, 0);
			this.Controls.SetChildIndex(this.lblMa_Hd, 0);
			this.Controls.SetChildIndex(this.txtMa_Hd, 0);
			this.Controls.SetChildIndex(this.lblMa_Bp, 0);
			this.Controls.SetChildIndex(this.txtMa_Bp, 0);
			this.Controls.SetChildIndex(this.lblMa_Nx, 0);
			this.Controls.SetChildIndex(this.lblMa_Sp, 0);
			this.Controls.SetChildIndex(this.txtMa_Nx, 0);
			this.Controls.SetChildIndex(this.txtMa_Sp, 0);
			this.Controls.SetChildIndex(this.lblTk_No, 0);
			this.Controls.SetChildIndex(this.lblMa_Km, 0);
			this.Controls.SetChildIndex(this.txtTk_No, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai, 0);
			this.Controls.SetChildIndex(this.lblTk_Co, 0);
			this.Controls.SetChildIndex(this.lblDesc_EN, 0);
			this.Controls.SetChildIndex(this.lblOng_Ba, 0);
			this.Controls.SetChildIndex(this.txtMa_Km, 0);
			this.Controls.SetChildIndex(this.txtTk_Co, 0);
			this.Controls.SetChildIndex(this.txtTen_Hd, 0);
			this.Controls.SetChildIndex(this.txtTen_Bp, 0);
			this.Controls.SetChildIndex(this.txtTen_Nx, 0);
			this.Controls.SetChildIndex(this.txtTen_Sp, 0);
			this.Controls.SetChildIndex(this.txtTen_Tk_No, 0);
			this.Controls.SetChildIndex(this.txtTen_Km, 0);
			this.Controls.SetChildIndex(this.txtTen_Tk_Co, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai, 0);
			this.Controls.SetChildIndex(this.txtDesc_EN, 0);
			this.Controls.SetChildIndex(this.txtOng_Ba, 0);
			this.Controls.SetChildIndex(this.lblLastControlPane, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.lblMa_Ct_List, 0);
			this.Controls.SetChildIndex(this.txtMa_Ct_List, 0);
			this.Controls.SetChildIndex(this.lblMa_Nh_Vt, 0);
			this.Controls.SetChildIndex(this.txtMa_Nh_Vt, 0);
			this.Controls.SetChildIndex(this.txtTen_Nh_Vt, 0);
			this.Controls.SetChildIndex(this.lblMa_Nh_Dt, 0);
			this.Controls.SetChildIndex(this.txtMa_Nh_Dt, 0);
			this.Controls.SetChildIndex(this.txtTen_Nh_Dt, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
