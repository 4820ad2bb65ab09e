/*
 * Holds a fixed dialog of invoice-header fields, each backed by an object field and an input
 * control, so a caller can preload values, let the user edit them, and read the results back. Each
 * property setter stores the value and pushes it into its control. MatchingFields later pulls
 * every control's Value back through those same setters. Saving with the Save button or Ctrl+Enter
 * runs MatchingFields before closing, while Exit and the Escape key close without it, so the
 * properties keep whatever the caller last set. Lookup boxes are paired through TextDisplay with
 * disabled, borderless text boxes that show the matched name.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using EZInstance;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	public class FormVCT00HDExpress: FormControl
	{
		/// <summary>
		/// Backing fields hold the committed values; they change only when a setter runs, either
		/// from the caller or from MatchingFields.
		/// </summary>
		object _Ma_Ct_List;
		object _So_Ct1;
		object _So_Ct2;
		object _TTien_Nt1;
		object _TTien_Nt2;
		object _Ma_Bp;
		object _Ten_Bp;
		object _Ma_NVBH;
		object _Ten_NVBH;
		object _Ma_NVGH;
		object _Ten_NVGH;
		object _Ma_Hd;
		object _Ten_Hd;
		object _Ma_Nh_Dt;
		object _Ten_Nh_Dt;
		object _Ma_Km;
		object _Ten_Km;
		object _Ma_Nx;
		object _Ten_Nx;
		object _Ma_Nh_Vt;
		object _Ten_Nh_Vt;
		/// <summary>
		/// Has no control of its own; it is filled only from the row data of the Ma_Nh_Vt lookup.
		/// </summary>
		object _Ten_Nh_Vt_E;
		object _Tk_No;
		object _Ten_Tk_No;
		object _Tk_Co;
		object _Ten_Tk_Co;
		object _Dien_Giai;
		object _Desc_EN;
		object _Ong_Ba;
		

		/// <summary>
		/// InitializeComponent runs here, so every control exists before any property setter writes
		/// to it.
		/// </summary>
		public FormVCT00HDExpress()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Each setter below writes the field first, then mirrors the value into the matching
		/// control, so a value set before the dialog is shown appears on screen.
		/// </summary>
		public object Ma_Ct_List {
			get {return _Ma_Ct_List;}
			set
			{
				_Ma_Ct_List = value;
				m_Ma_Ct_List.Value = value;
			}
		}
		
		public object So_Ct1 {
			get {return _So_Ct1;}
			set
			{
				_So_Ct1 = value;
				m_So_Ct1.Value = value;
			}
		}
		
		public object So_Ct2 {
			get {return _So_Ct2;}
			set
			{
				_So_Ct2 = value;
				m_So_Ct2.Value = value;
			}
		}
		
		public object TTien_Nt1 {
			get {return _TTien_Nt1;}
			set
			{
				_TTien_Nt1 = value;
				m_TTien_Nt1.Value = value;
			}
		}
		
		public object TTien_Nt2 {
			get {return _TTien_Nt2;}
			set
			{
				_TTien_Nt2 = value;
				m_TTien_Nt2.Value = value;
			}
		}
		
		public object Ma_Bp {
			get {return _Ma_Bp;}
			set
			{
				_Ma_Bp = value;
				m_Ma_Bp.Value = value;
			}
		}
		
		public object Ten_Bp {
			get {return _Ten_Bp;}
			set
			{
				_Ten_Bp = value;
				m_Ten_Bp.Value = value;
			}
		}
		
		public object Ma_NVBH {
			get {return _Ma_NVBH;}
			set
			{
				_Ma_NVBH = value;
				m_Ma_NVBH.Value = value;
			}
		}
		
		public object Ten_NVBH {
			get {return _Ten_NVBH;}
			set
			{
				_Ten_NVBH = value;
				m_Ten_NVBH.Value = value;
			}
		}
		
		public object Ma_NVGH {
			get {return _Ma_NVGH;}
			set
			{
				_Ma_NVGH = value;
				m_Ma_NVGH.Value = value;
			}
		}
		
		public object Ten_NVGH {
			get {return _Ten_NVGH;}
			set
			{
				_Ten_NVGH = value;
				m_Ten_NVGH.Value = value;
			}
		}
		
		public object Ma_Hd {
			get {return _Ma_Hd;}
			set
			{
				_Ma_Hd = value;
				m_Ma_Hd.Value = value;
			}
		}
		
		public object Ten_Hd {
			get {return _Ten_Hd;}
			set
			{
				_Ten_Hd = value;
				m_Ten_Hd.Value = value;
			}
		}
		
		public object Ma_Nh_Dt {
			get {return _Ma_Nh_Dt;}
			set
			{
				_Ma_Nh_Dt = value;
				m_Ma_Nh_Dt.Value = value;
			}
		}
		
		public object Ten_Nh_Dt {
			get {return _Ten_Nh_Dt;}
			set
			{
				_Ten_Nh_Dt = value;
				m_Ten_Nh_Dt.Value = value;
			}
		}
		
		public object Ma_Km {
			get {return _Ma_Km;}
			set
			{
				_Ma_Km = value;
				m_Ma_Km.Value = value;
			}
		}
		
		public object Ten_Km {
			get {return _Ten_Km;}
			set
			{
				_Ten_Km = value;
				m_Ten_Km.Value = value;
			}
		}
		
		public object Ma_Nx {
			get {return _Ma_Nx;}
			set
			{
				_Ma_Nx = value;
				m_Ma_Nx.Value = value;
			}
		}
		
		public object Ten_Nx {
			get {return _Ten_Nx;}
			set
			{
				_Ten_Nx = value;
				m_Ten_Nx.Value = value;
			}
		}
		
		public object Ma_Nh_Vt {
			get {return _Ma_Nh_Vt;}
			set
			{
				_Ma_Nh_Vt = value;
				m_Ma_Nh_Vt.Value = value;
			}
		}
		
		public object Ten_Nh_Vt {
			get {return _Ten_Nh_Vt;}
			set
			{
				_Ten_Nh_Vt = value;
				m_Ten_Nh_Vt.Value = value;
			}
		}
		
		/// <summary>
		/// Unlike the other setters, this one updates only the field, since no control displays
		/// this value.
		/// </summary>
		public object Ten_Nh_Vt_E {
			get {return _Ten_Nh_Vt_E;}
			set
			{
				_Ten_Nh_Vt_E = value;
			}
		}
		
		public object Tk_No {
			get {return _Tk_No;}
			set
			{
				_Tk_No = value;
				m_Tk_No.Value = value;
			}
		}
		
		public object Ten_Tk_No {
			get {return _Ten_Tk_No;}
			set
			{
				_Ten_Tk_No = value;
				m_Ten_Tk_No.Value = value;
			}
		}
		
		public object Tk_Co {
			get {return _Tk_Co;}
			set
			{
				_Tk_Co = value;
				m_Tk_Co.Value = value;
			}
		}
		
		public object Ten_Tk_Co {
			get {return _Ten_Tk_Co;}
			set
			{
				_Ten_Tk_Co = value;
				m_Ten_Tk_Co.Value = value;
			}
		}
		
		public object Dien_Giai {
			get {return _Dien_Giai;}
			set
			{
				_Dien_Giai = value;
				m_Dien_Giai.Value = value;
			}
		}
		
		public object Desc_EN {
			get {return _Desc_EN;}
			set
			{
				_Desc_EN = value;
				m_Desc_EN.Value = value;
			}
		}
		
		public object Ong_Ba {
			get {return _Ong_Ba;}
			set
			{
				_Ong_Ba = value;
				m_Ong_Ba.Value = value;
			}
		}
		
		/// <summary>
		/// Copies each control's current Value through the property setters, which also write the
		/// same value back into the control. It must run before Close for the user's edits to reach
		/// the properties the caller reads.
		/// </summary>
		void MatchingFields()
		{
			Ma_Ct_List = m_Ma_Ct_List.Value;
			So_Ct1 = m_So_Ct1.Value;
			So_Ct2 = m_So_Ct2.Value;
			TTien_Nt1 = m_TTien_Nt1.Value;
			TTien_Nt2 = m_TTien_Nt2.Value;
			Ma_Bp = m_Ma_Bp.Value;
			Ten_Bp = m_Ten_Bp.Value;
			Ma_NVBH = m_Ma_NVBH.Value;
			Ten_NVBH = m_Ten_NVBH.Value;
			Ma_NVGH = m_Ma_NVGH.Value;
			Ten_NVGH = m_Ten_NVGH.Value;
			Ma_Hd = m_Ma_Hd.Value;
			Ten_Hd = m_Ten_Hd.Value;
			Ma_Nh_Dt = m_Ma_Nh_Dt.Value;
			Ten_Nh_Dt = m_Ten_Nh_Dt.Value;
			Ma_Km = m_Ma_Km.Value;
			Ten_Km = m_Ten_Km.Value;
			Ma_Nx = m_Ma_Nx.Value;
			Ten_Nx = m_Ten_Nx.Value;
			Ma_Nh_Vt = m_Ma_Nh_Vt.Value;
			Ten_Nh_Vt = m_Ten_Nh_Vt.Value;
			// Reads the Ten_Nh_Vt_E column from the row the Ma_Nh_Vt lookup matched; what it
			// returns when no row matched depends on TextSearch.
			Ten_Nh_Vt_E = m_Ma_Nh_Vt.GetFieldData("Ten_Nh_Vt_E");
			Tk_No = m_Tk_No.Value;
			Ten_Tk_No = m_Ten_Tk_No.Value;
			Tk_Co = m_Tk_Co.Value;
			Ten_Tk_Co = m_Ten_Tk_Co.Value;
			Dien_Giai = m_Dien_Giai.Value;
			Desc_EN = m_Desc_EN.Value;
			Ong_Ba = m_Ong_Ba.Value;

		}
		
		/// <summary>
		/// Wired to the button named m_btnCancel, which shows Save; commits the edits and closes.
		/// </summary>
		void BtnOKClick(object sender, System.EventArgs e)
		{
			MatchingFields();
			Close();
		}

		/// <summary>
		/// Wired to the button named m_btnOK, which shows Exit and is also the form's CancelButton,
		/// so Escape ends here too; closes without copying any control values.
		/// </summary>
		void BtnCancelClick(object sender, System.EventArgs e)
		{
			Close();
		}
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+Enter acts like Save from whichever control has focus.
			if (keyData == (Keys.Control | Keys.Enter))
			{
  				MatchingFields();
  				Close();
			}
			// The base call still runs after the commit, so the key is passed on and its return
			// value decides whether the key counts as handled.
			return base.ProcessCmdKey (ref msg, keyData);
		}

		/// <summary>
		/// Disposes the designer container when one was assigned, then lets the base form release
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds and places the controls. Each TextSearch is bound through TableName and
		/// FieldDisplay to a lookup table and shows the found name in the TextControl set as its
		/// TextDisplay; those name boxes are disabled so users cannot type in them. Initial values
		/// come from the form's resource file.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT00HDExpress));
			this.m_Label2 = new RALNOBEX.Controls.LabelControl();
			this.m_So_Ct1 = new RALNOBEX.Controls.TextControl();
			this.m_Label3 = new RALNOBEX.Controls.LabelControl();
			this.m_So_Ct2 = new RALNOBEX.Controls.TextControl();
			this.m_TTien_Nt1 = new RALNOBEX.Controls.TextNumeric();
			this.m_TTien_Nt2 = new RALNOBEX.Controls.TextNumeric();
			this.m_Label1 = new RALNOBEX.Controls.LabelControl();
			this.m_lblGST = new RALNOBEX.Controls.LabelControl();
			this.m_lblSeller = new RALNOBEX.Controls.LabelControl();
			this.m_Ten_Hd = new RALNOBEX.Controls.TextControl();
			this.m_Ma_Hd = new RALNOBEX.Controls.TextSearch();
			this.m_lblCustomer = new RALNOBEX.Controls.LabelControl();
			this.m_lblConsignee = new RALNOBEX.Controls.LabelControl();
			this.m_Ma_Bp = new RALNOBEX.Controls.TextSearch();
			this.m_Ten_Bp = new RALNOBEX.Controls.TextControl();
			this.m_lblUnitName = new RALNOBEX.Controls.LabelControl();
			this.m_Ma_Km = new RALNOBEX.Controls.TextSearch();
			this.m_Ten_Km = new RALNOBEX.Controls.TextControl();
			this.m_Dien_Giai = new RALNOBEX.Controls.TextControl();
			this.m_Desc_EN = new RALNOBEX.Controls.TextControl();
			this.m_Ong_Ba = new RALNOBEX.Controls.TextControl();
			this.m_lblTKNo = new RALNOBEX.Controls.LabelControl();
			this.m_lblTKCo = new RALNOBEX.Controls.LabelControl();
			this.m_lblDesc = new RALNOBEX.Controls.LabelControl();
			this.m_btnOK = new RALNOBEX.Controls.BtnControl();
			this.m_btnCancel = new RALNOBEX.Controls.BtnControl();
			this.m_Ma_Ct_List = new RALNOBEX.Controls.TextControl();
			this.m_lblCust = new RALNOBEX.Controls.LabelControl();
			this.m_lblSoDonHang = new RALNOBEX.Controls.LabelControl();
			this.m_Ma_Nx = new RALNOBEX.Controls.TextSearch();
			this.m_Ten_Nx = new RALNOBEX.Controls.TextControl();
			this.m_lblSONX = new RALNOBEX.Controls.LabelControl();
			this.m_Tk_No = new RALNOBEX.Controls.TextSearch();
			this.m_Ten_Tk_No = new RALNOBEX.Controls.TextControl();
			this.m_lblTELRADIO = new RALNOBEX.Controls.LabelControl();
			this.m_Tk_Co = new RALNOBEX.Controls.TextSearch();
			this.m_Ten_Tk_Co = new RALNOBEX.Controls.TextControl();
			this.m_Ten_Nh_Vt = new RALNOBEX.Controls.TextControl();
			this.m_Ma_Nh_Vt = new RALNOBEX.Controls.TextSearch();
			this.m_lblREQUIRE = new RALNOBEX.Controls.LabelControl();
			this.m_Ten_Nh_Dt = new RALNOBEX.Controls.TextControl();
			this.m_Ma_Nh_Dt = new RALNOBEX.Controls.TextSearch();
			this.m_lblTEL = new RALNOBEX.Controls.LabelControl();
			this.m_Ten_NVBH = new RALNOBEX.Controls.TextControl();
			this.m_Ten_NVGH = new RALNOBEX.Controls.TextControl();
			this.m_Ma_NVBH = new RALNOBEX.Controls.TextSearch();
			this.m_lblUnit = new RALNOBEX.Controls.LabelControl();
			this.m_Ma_NVGH = new RALNOBEX.Controls.TextSearch();
			this.m_lblPackingType = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// m_Label2
			// 
			this.m_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Label2.Location = new System.Drawing.Point(12, 36);
			this.m_Label2.Name = "m_Label2";
			this.m_Label2.Size = new System.Drawing.Size(108, 28);
			this.m_Label2.TabIndex = 2;
			this.m_Label2.Text = "Invoice No.";
			this.m_Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_Label2.TextStringID = 341;
			// 
			// m_So_Ct1
			// 
			this.m_So_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_So_Ct1.CheckTextSearched = false;
			this.m_So_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_So_Ct1.Location = new System.Drawing.Point(126, 40);
			this.m_So_Ct1.MaxLength = 20;
			this.m_So_Ct1.Name = "m_So_Ct1";
			this.m_So_Ct1.OldValue = null;
			this.m_So_Ct1.Size = new System.Drawing.Size(100, 20);
			this.m_So_Ct1.TabIndex = 3;
			this.m_So_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.m_So_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_So_Ct1.Value = ((object)(resources.GetObject("m_So_Ct1.Value")));
			// 
			// m_Label3
			// 
			this.m_Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Label3.Location = new System.Drawing.Point(236, 36);
			this.m_Label3.Name = "m_Label3";
			this.m_Label3.Size = new System.Drawing.Size(108, 28);
			this.m_Label3.TabIndex = 4;
			this.m_Label3.Text = "Reference No.";
			this.m_Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_Label3.TextStringID = 342;
			// 
			// m_So_Ct2
			// 
			this.m_So_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_So_Ct2.CheckTextSearched = false;
			this.m_So_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_So_Ct2.Location = new System.Drawing.Point(350, 40);
			this.m_So_Ct2.MaxLength = 20;
			this.m_So_Ct2.Name = "m_So_Ct2";
			this.m_So_Ct2.OldValue = null;
			this.m_So_Ct2.Size = new System.Drawing.Size(100, 20);
			this.m_So_Ct2.TabIndex = 5;
			this.m_So_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.m_So_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_So_Ct2.Value = ((object)(resources.GetObject("m_So_Ct2.Value")));
			// 
			// m_TTien_Nt1
			// 
			this.m_TTien_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_TTien_Nt1.Location = new System.Drawing.Point(126, 71);
			this.m_TTien_Nt1.Name = "m_TTien_Nt1";
			this.m_TTien_Nt1.NumericValue = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.m_TTien_Nt1.OldValue = null;
			this.m_TTien_Nt1.Size = new System.Drawing.Size(100, 20);
			this.m_TTien_Nt1.TabIndex = 7;
			this.m_TTien_Nt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_TTien_Nt1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.m_TTien_Nt1.Value = ((object)(resources.GetObject("m_TTien_Nt1.Value")));
			// 
			// m_TTien_Nt2
			// 
			this.m_TTien_Nt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_TTien_Nt2.Location = new System.Drawing.Point(350, 71);
			this.m_TTien_Nt2.Name = "m_TTien_Nt2";
			this.m_TTien_Nt2.NumericValue = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.m_TTien_Nt2.OldValue = null;
			this.m_TTien_Nt2.Size = new System.Drawing.Size(100, 20);
			this.m_TTien_Nt2.TabIndex = 9;
			this.m_TTien_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_TTien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.m_TTien_Nt2.Value = ((object)(resources.GetObject("m_TTien_Nt2.Value")));
			// 
			// m_Label1
			// 
			this.m_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Label1.Location = new System.Drawing.Point(12, 67);
			this.m_Label1.Name = "m_Label1";
			this.m_Label1.Size = new System.Drawing.Size(108, 28);
			this.m_Label1.TabIndex = 6;
			this.m_Label1.Text = "Amount";
			this.m_Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_Label1.TextStringID = 1434;
			// 
			// m_lblGST
			// 
			this.m_lblGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblGST.Location = new System.Drawing.Point(236, 67);
			this.m_lblGST.Name = "m_lblGST";
			this.m_lblGST.Size = new System.Drawing.Size(108, 28);
			this.m_lblGST.TabIndex = 8;
			this.m_lblGST.Text = "Reference No.";
			this.m_lblGST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_lblGST.TextStringID = 342;
			// 
			// m_lblSeller
			// 
			this.m_lblSeller.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_lblSeller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblSeller.Location = new System.Drawing.Point(12, 99);
			this.m_lblSeller.Name = "m_lblSeller";
			this.m_lblSeller.Size = new System.Drawing.Size(647, 2);
			this.m_lblSeller.TabIndex = 10;
			// 
			// m_Ten_Hd
			// 
			this.m_Ten_Hd.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_Hd.CheckTextSearched = false;
			this.m_Ten_Hd.Enabled = false;
			this.m_Ten_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ten_Hd.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_Hd.Location = new System.Drawing.Point(232, 113);
			this.m_Ten_Hd.Name = "m_Ten_Hd";
			this.m_Ten_Hd.OldValue = null;
			this.m_Ten_Hd.Size = new System.Drawing.Size(427, 13);
			this.m_Ten_Hd.TabIndex = 13;
			this.m_Ten_Hd.Value = ((object)(resources.GetObject("m_Ten_Hd.Value")));
			// 
			// m_Ma_Hd
			// 
			this.m_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_Hd.CheckTextSearched = false;
			this.m_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ma_Hd.EmptyIsValid = true;
			this.m_Ma_Hd.FieldDisplay = "Ma_Hd,Ten_Hd";
			this.m_Ma_Hd.FieldName = "";
			this.m_Ma_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ma_Hd.Location = new System.Drawing.Point(126, 109);
			this.m_Ma_Hd.MaxLength = 32;
			this.m_Ma_Hd.Name = "m_Ma_Hd";
			this.m_Ma_Hd.OldValue = null;
			this.m_Ma_Hd.Size = new System.Drawing.Size(100, 20);
			this.m_Ma_Hd.TabIndex = 12;
			this.m_Ma_Hd.TableName = "DMHD";
			this.m_Ma_Hd.TextDisplay = this.m_Ten_Hd;
			this.m_Ma_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_Hd.Value = ((object)(resources.GetObject("m_Ma_Hd.Value")));
			// 
			// m_lblCustomer
			// 
			this.m_lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblCustomer.Location = new System.Drawing.Point(12, 105);
			this.m_lblCustomer.Name = "m_lblCustomer";
			this.m_lblCustomer.Size = new System.Drawing.Size(108, 28);
			this.m_lblCustomer.TabIndex = 11;
			this.m_lblCustomer.Text = "Customer";
			this.m_lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblCustomer.TextStringID = 324;
			// 
			// m_lblConsignee
			// 
			this.m_lblConsignee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblConsignee.Location = new System.Drawing.Point(12, 136);
			this.m_lblConsignee.Name = "m_lblConsignee";
			this.m_lblConsignee.Size = new System.Drawing.Size(108, 28);
			this.m_lblConsignee.TabIndex = 14;
			this.m_lblConsignee.Text = "Consignee";
			this.m_lblConsignee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblConsignee.TextStringID = 323;
			// 
			// m_Ma_Bp
			// 
			this.m_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_Bp.CheckTextSearched = false;
			this.m_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ma_Bp.EmptyIsValid = true;
			this.m_Ma_Bp.FieldDisplay = "Ma_Bp,Ten_Bp";
			this.m_Ma_Bp.FieldName = "";
			this.m_Ma_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ma_Bp.Location = new System.Drawing.Point(126, 140);
			this.m_Ma_Bp.MaxLength = 32;
			this.m_Ma_Bp.Name = "m_Ma_Bp";
			this.m_Ma_Bp.OldValue = null;
			this.m_Ma_Bp.Size = new System.Drawing.Size(100, 20);
			this.m_Ma_Bp.TabIndex = 15;
			this.m_Ma_Bp.TableName = "BP";
			this.m_Ma_Bp.TextDisplay = this.m_Ten_Bp;
			this.m_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_Bp.Value = ((object)(resources.GetObject("m_Ma_Bp.Value")));
			// 
			// m_Ten_Bp
			// 
			this.m_Ten_Bp.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_Bp.CheckTextSearched = false;
			this.m_Ten_Bp.Enabled = false;
			this.m_Ten_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ten_Bp.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_Bp.Location = new System.Drawing.Point(232, 144);
			this.m_Ten_Bp.Name = "m_Ten_Bp";
			this.m_Ten_Bp.OldValue = null;
			this.m_Ten_Bp.Size = new System.Drawing.Size(427, 13);
			this.m_Ten_Bp.TabIndex = 16;
			this.m_Ten_Bp.Value = ((object)(resources.GetObject("m_Ten_Bp.Value")));
			// 
			// m_lblUnitName
			// 
			this.m_lblUnitName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblUnitName.Location = new System.Drawing.Point(12, 260);
			this.m_lblUnitName.Name = "m_lblUnitName";
			this.m_lblUnitName.Size = new System.Drawing.Size(108, 28);
			this.m_lblUnitName.TabIndex = 26;
			this.m_lblUnitName.Text = "Payment Condition";
			this.m_lblUnitName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblUnitName.TextStringID = 363;
			// 
			// m_Ma_Km
			// 
			this.m_Ma_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_Km.CheckTextSearched = false;
			this.m_Ma_Km.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ma_Km.EmptyIsValid = true;
			this.m_Ma_Km.FieldDisplay = "Ma_Nh_Vt,Ten_Nh_Vt";
			this.m_Ma_Km.FieldName = "";
			this.m_Ma_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ma_Km.Location = new System.Drawing.Point(126, 264);
			this.m_Ma_Km.MaxLength = 32;
			this.m_Ma_Km.Name = "m_Ma_Km";
			this.m_Ma_Km.OldValue = null;
			this.m_Ma_Km.Size = new System.Drawing.Size(100, 20);
			this.m_Ma_Km.TabIndex = 27;
			this.m_Ma_Km.TableName = "DMNH";
			this.m_Ma_Km.TextDisplay = this.m_Ten_Km;
			this.m_Ma_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Ma_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_Km.Value = ((object)(resources.GetObject("m_Ma_Km.Value")));
			// 
			// m_Ten_Km
			// 
			this.m_Ten_Km.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_Km.CheckTextSearched = false;
			this.m_Ten_Km.Enabled = false;
			this.m_Ten_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ten_Km.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_Km.Location = new System.Drawing.Point(232, 268);
			this.m_Ten_Km.Name = "m_Ten_Km";
			this.m_Ten_Km.OldValue = null;
			this.m_Ten_Km.Size = new System.Drawing.Size(427, 13);
			this.m_Ten_Km.TabIndex = 28;
			this.m_Ten_Km.Value = ((object)(resources.GetObject("m_Ten_Km.Value")));
			// 
			// m_Dien_Giai
			// 
			this.m_Dien_Giai.CheckTextSearched = false;
			this.m_Dien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Dien_Giai.Location = new System.Drawing.Point(126, 419);
			this.m_Dien_Giai.MaxLength = 254;
			this.m_Dien_Giai.Name = "m_Dien_Giai";
			this.m_Dien_Giai.OldValue = null;
			this.m_Dien_Giai.Size = new System.Drawing.Size(533, 20);
			this.m_Dien_Giai.TabIndex = 43;
			this.m_Dien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.m_Dien_Giai.Value = ((object)(resources.GetObject("m_Dien_Giai.Value")));
			// 
			// m_Desc_EN
			// 
			this.m_Desc_EN.CheckTextSearched = false;
			this.m_Desc_EN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Desc_EN.Location = new System.Drawing.Point(126, 450);
			this.m_Desc_EN.MaxLength = 254;
			this.m_Desc_EN.Name = "m_Desc_EN";
			this.m_Desc_EN.OldValue = null;
			this.m_Desc_EN.Size = new System.Drawing.Size(533, 20);
			this.m_Desc_EN.TabIndex = 45;
			this.m_Desc_EN.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.m_Desc_EN.Value = ((object)(resources.GetObject("m_Desc_EN.Value")));
			// 
			// m_Ong_Ba
			// 
			this.m_Ong_Ba.CheckTextSearched = false;
			this.m_Ong_Ba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ong_Ba.Location = new System.Drawing.Point(126, 481);
			this.m_Ong_Ba.MaxLength = 128;
			this.m_Ong_Ba.Name = "m_Ong_Ba";
			this.m_Ong_Ba.OldValue = null;
			this.m_Ong_Ba.Size = new System.Drawing.Size(533, 20);
			this.m_Ong_Ba.TabIndex = 47;
			this.m_Ong_Ba.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.m_Ong_Ba.Value = ((object)(resources.GetObject("m_Ong_Ba.Value")));
			// 
			// m_lblTKNo
			// 
			this.m_lblTKNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblTKNo.Location = new System.Drawing.Point(12, 415);
			this.m_lblTKNo.Name = "m_lblTKNo";
			this.m_lblTKNo.Size = new System.Drawing.Size(108, 28);
			this.m_lblTKNo.TabIndex = 42;
			this.m_lblTKNo.Text = "Debit No. A/C";
			this.m_lblTKNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblTKNo.TextStringID = 285;
			// 
			// m_lblTKCo
			// 
			this.m_lblTKCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblTKCo.Location = new System.Drawing.Point(12, 446);
			this.m_lblTKCo.Name = "m_lblTKCo";
			this.m_lblTKCo.Size = new System.Drawing.Size(108, 28);
			this.m_lblTKCo.TabIndex = 44;
			this.m_lblTKCo.Text = "Credit No. A/C";
			this.m_lblTKCo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblTKCo.TextStringID = 286;
			// 
			// m_lblDesc
			// 
			this.m_lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblDesc.Location = new System.Drawing.Point(12, 477);
			this.m_lblDesc.Name = "m_lblDesc";
			this.m_lblDesc.Size = new System.Drawing.Size(108, 28);
			this.m_lblDesc.TabIndex = 46;
			this.m_lblDesc.Text = "Remark";
			this.m_lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblDesc.TextStringID = 326;
			// 
			// m_btnOK
			// 
			this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnOK.Location = new System.Drawing.Point(509, 53);
			this.m_btnOK.Name = "m_btnOK";
			this.m_btnOK.Size = new System.Drawing.Size(120, 23);
			this.m_btnOK.TabIndex = 49;
			this.m_btnOK.Text = "&Exit";
			this.m_btnOK.TextStringID = 517;
			this.m_btnOK.UseVisualStyleBackColor = true;
			this.m_btnOK.Click += new System.EventHandler(this.BtnCancelClick);
			// 
			// m_btnCancel
			// 
			this.m_btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnCancel.Location = new System.Drawing.Point(509, 24);
			this.m_btnCancel.Name = "m_btnCancel";
			this.m_btnCancel.Size = new System.Drawing.Size(120, 23);
			this.m_btnCancel.TabIndex = 48;
			this.m_btnCancel.Text = "&Save";
			this.m_btnCancel.TextStringID = 275;
			this.m_btnCancel.UseVisualStyleBackColor = true;
			this.m_btnCancel.Click += new System.EventHandler(this.BtnOKClick);
			// 
			// m_Ma_Ct_List
			// 
			this.m_Ma_Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_Ct_List.CheckTextSearched = false;
			this.m_Ma_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ma_Ct_List.Location = new System.Drawing.Point(126, 9);
			this.m_Ma_Ct_List.MaxLength = 128;
			this.m_Ma_Ct_List.Name = "m_Ma_Ct_List";
			this.m_Ma_Ct_List.OldValue = null;
			this.m_Ma_Ct_List.Size = new System.Drawing.Size(324, 20);
			this.m_Ma_Ct_List.TabIndex = 1;
			this.m_Ma_Ct_List.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.m_Ma_Ct_List.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_Ct_List.Value = ((object)(resources.GetObject("m_Ma_Ct_List.Value")));
			// 
			// m_lblCust
			// 
			this.m_lblCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblCust.Location = new System.Drawing.Point(12, 5);
			this.m_lblCust.Name = "m_lblCust";
			this.m_lblCust.Size = new System.Drawing.Size(108, 28);
			this.m_lblCust.TabIndex = 0;
			this.m_lblCust.Text = "Customer";
			this.m_lblCust.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblCust.TextStringID = 1433;
			// 
			// m_lblSoDonHang
			// 
			this.m_lblSoDonHang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblSoDonHang.Location = new System.Drawing.Point(12, 291);
			this.m_lblSoDonHang.Name = "m_lblSoDonHang";
			this.m_lblSoDonHang.Size = new System.Drawing.Size(108, 28);
			this.m_lblSoDonHang.TabIndex = 30;
			this.m_lblSoDonHang.Text = "Debit No. A/C";
			this.m_lblSoDonHang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblSoDonHang.TextStringID = 364;
			// 
			// m_Ma_Nx
			// 
			this.m_Ma_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_Nx.CheckTextSearched = false;
			this.m_Ma_Nx.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ma_Nx.EmptyIsValid = true;
			this.m_Ma_Nx.FieldDisplay = "Ma_Bp,Ten_Bp2";
			this.m_Ma_Nx.FieldName = "";
			this.m_Ma_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ma_Nx.Location = new System.Drawing.Point(126, 295);
			this.m_Ma_Nx.MaxLength = 32;
			this.m_Ma_Nx.Name = "m_Ma_Nx";
			this.m_Ma_Nx.OldValue = null;
			this.m_Ma_Nx.Size = new System.Drawing.Size(100, 20);
			this.m_Ma_Nx.TabIndex = 31;
			this.m_Ma_Nx.TableName = "BP2";
			this.m_Ma_Nx.TextDisplay = this.m_Ten_Nx;
			this.m_Ma_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Ma_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_Nx.Value = ((object)(resources.GetObject("m_Ma_Nx.Value")));
			// 
			// m_Ten_Nx
			// 
			this.m_Ten_Nx.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_Nx.CheckTextSearched = false;
			this.m_Ten_Nx.Enabled = false;
			this.m_Ten_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ten_Nx.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_Nx.Location = new System.Drawing.Point(232, 299);
			this.m_Ten_Nx.Name = "m_Ten_Nx";
			this.m_Ten_Nx.OldValue = null;
			this.m_Ten_Nx.Size = new System.Drawing.Size(427, 13);
			this.m_Ten_Nx.TabIndex = 32;
			this.m_Ten_Nx.Value = ((object)(resources.GetObject("m_Ten_Nx.Value")));
			// 
			// m_lblSONX
			// 
			this.m_lblSONX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblSONX.Location = new System.Drawing.Point(12, 353);
			this.m_lblSONX.Name = "m_lblSONX";
			this.m_lblSONX.Size = new System.Drawing.Size(108, 28);
			this.m_lblSONX.TabIndex = 36;
			this.m_lblSONX.Text = "Debt Department";
			this.m_lblSONX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblSONX.TextStringID = 1337;
			// 
			// m_Tk_No
			// 
			this.m_Tk_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Tk_No.CheckTextSearched = false;
			this.m_Tk_No.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Tk_No.EmptyIsValid = true;
			this.m_Tk_No.FieldDisplay = "Tk,Ten_Tk";
			this.m_Tk_No.FieldName = "";
			this.m_Tk_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Tk_No.Location = new System.Drawing.Point(126, 357);
			this.m_Tk_No.MaxLength = 32;
			this.m_Tk_No.Name = "m_Tk_No";
			this.m_Tk_No.OldValue = null;
			this.m_Tk_No.Size = new System.Drawing.Size(100, 20);
			this.m_Tk_No.TabIndex = 37;
			this.m_Tk_No.TableName = "DMTK";
			this.m_Tk_No.TextDisplay = this.m_Ten_Tk_No;
			this.m_Tk_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Tk_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Tk_No.Value = ((object)(resources.GetObject("m_Tk_No.Value")));
			// 
			// m_Ten_Tk_No
			// 
			this.m_Ten_Tk_No.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_Tk_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_Tk_No.CheckTextSearched = false;
			this.m_Ten_Tk_No.Enabled = false;
			this.m_Ten_Tk_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ten_Tk_No.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_Tk_No.Location = new System.Drawing.Point(232, 361);
			this.m_Ten_Tk_No.Name = "m_Ten_Tk_No";
			this.m_Ten_Tk_No.OldValue = null;
			this.m_Ten_Tk_No.Size = new System.Drawing.Size(427, 13);
			this.m_Ten_Tk_No.TabIndex = 38;
			this.m_Ten_Tk_No.Value = ((object)(resources.GetObject("m_Ten_Tk_No.Value")));
			// 
			// m_lblTELRADIO
			// 
			this.m_lblTELRADIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblTELRADIO.Location = new System.Drawing.Point(12, 384);
			this.m_lblTELRADIO.Name = "m_lblTELRADIO";
			this.m_lblTELRADIO.Size = new System.Drawing.Size(108, 28);
			this.m_lblTELRADIO.TabIndex = 39;
			this.m_lblTELRADIO.Text = "Debt";
			this.m_lblTELRADIO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblTELRADIO.TextStringID = 1338;
			// 
			// m_Tk_Co
			// 
			this.m_Tk_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Tk_Co.CheckTextSearched = false;
			this.m_Tk_Co.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Tk_Co.EmptyIsValid = true;
			this.m_Tk_Co.FieldDisplay = "Tk,Ten_Tk";
			this.m_Tk_Co.FieldName = "";
			this.m_Tk_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Tk_Co.Location = new System.Drawing.Point(126, 388);
			this.m_Tk_Co.MaxLength = 32;
			this.m_Tk_Co.Name = "m_Tk_Co";
			this.m_Tk_Co.OldValue = null;
			this.m_Tk_Co.Size = new System.Drawing.Size(100, 20);
			this.m_Tk_Co.TabIndex = 40;
			this.m_Tk_Co.TableName = "DMTK";
			this.m_Tk_Co.TextDisplay = this.m_Ten_Tk_Co;
			this.m_Tk_Co.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Tk_Co.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Tk_Co.Value = ((object)(resources.GetObject("m_Tk_Co.Value")));
			// 
			// m_Ten_Tk_Co
			// 
			this.m_Ten_Tk_Co.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_Tk_Co.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_Tk_Co.CheckTextSearched = false;
			this.m_Ten_Tk_Co.Enabled = false;
			this.m_Ten_Tk_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ten_Tk_Co.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_Tk_Co.Location = new System.Drawing.Point(232, 392);
			this.m_Ten_Tk_Co.Name = "m_Ten_Tk_Co";
			this.m_Ten_Tk_Co.OldValue = null;
			this.m_Ten_Tk_Co.Size = new System.Drawing.Size(427, 13);
			this.m_Ten_Tk_Co.TabIndex = 41;
			this.m_Ten_Tk_Co.Value = ((object)(resources.GetObject("m_Ten_Tk_Co.Value")));
			// 
			// m_Ma_Nh_Vt
			// 
			this.m_Ma_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_Nh_Vt.CheckTextSearched = false;
			this.m_Ma_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ma_Nh_Vt.EmptyIsValid = true;
			this.m_Ma_Nh_Vt.FieldDisplay = "Ma_Nh_Vt,Ten_Nh_Vt";
			this.m_Ma_Nh_Vt.FieldName = "";
			this.m_Ma_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ma_Nh_Vt.FoundIsValid = true;
			this.m_Ma_Nh_Vt.Location = new System.Drawing.Point(126, 326);
			this.m_Ma_Nh_Vt.MaxLength = 32;
			this.m_Ma_Nh_Vt.Name = "m_Ma_Nh_Vt";
			this.m_Ma_Nh_Vt.OldValue = null;
			this.m_Ma_Nh_Vt.Size = new System.Drawing.Size(100, 20);
			this.m_Ma_Nh_Vt.TabIndex = 34;
			this.m_Ma_Nh_Vt.TableName = "DMNH_GIAO_HANG";
			this.m_Ma_Nh_Vt.TextDisplay = this.m_Ten_Nh_Vt;
			this.m_Ma_Nh_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Ma_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_Nh_Vt.Value = ((object)(resources.GetObject("m_Ma_Nh_Vt.Value")));
			// 
			// m_Ten_Nh_Vt
			// 
			this.m_Ten_Nh_Vt.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_Nh_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_Nh_Vt.CheckTextSearched = false;
			this.m_Ten_Nh_Vt.Enabled = false;
			this.m_Ten_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ten_Nh_Vt.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_Nh_Vt.Location = new System.Drawing.Point(232, 329);
			this.m_Ten_Nh_Vt.Name = "m_Ten_Nh_Vt";
			this.m_Ten_Nh_Vt.OldValue = null;
			this.m_Ten_Nh_Vt.Size = new System.Drawing.Size(427, 13);
			this.m_Ten_Nh_Vt.TabIndex = 35;
			this.m_Ten_Nh_Vt.Value = ((object)(resources.GetObject("m_Ten_Nh_Vt.Value")));
			// 
			// m_lblREQUIRE
			// 
			this.m_lblREQUIRE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblREQUIRE.Location = new System.Drawing.Point(12, 322);
			this.m_lblREQUIRE.Name = "m_lblREQUIRE";
			this.m_lblREQUIRE.Size = new System.Drawing.Size(108, 28);
			this.m_lblREQUIRE.TabIndex = 33;
			this.m_lblREQUIRE.Text = "Debt(E)";
			this.m_lblREQUIRE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblREQUIRE.TextStringID = 426;
			// 
			// m_Ten_Nh_Dt
			// 
			this.m_Ten_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_Nh_Dt.CheckTextSearched = false;
			this.m_Ten_Nh_Dt.Enabled = false;
			this.m_Ten_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ten_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_Nh_Dt.Location = new System.Drawing.Point(232, 237);
			this.m_Ten_Nh_Dt.Name = "m_Ten_Nh_Dt";
			this.m_Ten_Nh_Dt.OldValue = null;
			this.m_Ten_Nh_Dt.Size = new System.Drawing.Size(427, 13);
			this.m_Ten_Nh_Dt.TabIndex = 25;
			this.m_Ten_Nh_Dt.Value = ((object)(resources.GetObject("m_Ten_Nh_Dt.Value")));
			// 
			// m_Ma_Nh_Dt
			// 
			this.m_Ma_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_Nh_Dt.CheckTextSearched = false;
			this.m_Ma_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ma_Nh_Dt.EmptyIsValid = true;
			this.m_Ma_Nh_Dt.FieldDisplay = "Ma_Nh_Dt,Ten_Nh_Dt";
			this.m_Ma_Nh_Dt.FieldName = "";
			this.m_Ma_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ma_Nh_Dt.FoundIsValid = true;
			this.m_Ma_Nh_Dt.Location = new System.Drawing.Point(126, 233);
			this.m_Ma_Nh_Dt.MaxLength = 32;
			this.m_Ma_Nh_Dt.Name = "m_Ma_Nh_Dt";
			this.m_Ma_Nh_Dt.OldValue = null;
			this.m_Ma_Nh_Dt.Size = new System.Drawing.Size(100, 20);
			this.m_Ma_Nh_Dt.TabIndex = 24;
			this.m_Ma_Nh_Dt.TableName = "DMNH_DATHANG";
			this.m_Ma_Nh_Dt.TextDisplay = this.m_Ten_Nh_Dt;
			this.m_Ma_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Ma_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_Nh_Dt.Value = ((object)(resources.GetObject("m_Ma_Nh_Dt.Value")));
			// 
			// m_lblTEL
			// 
			this.m_lblTEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblTEL.Location = new System.Drawing.Point(12, 229);
			this.m_lblTEL.Name = "m_lblTEL";
			this.m_lblTEL.Size = new System.Drawing.Size(100, 28);
			this.m_lblTEL.TabIndex = 23;
			this.m_lblTEL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblTEL.TextStringID = 1040;
			// 
			// m_Ten_NVBH
			// 
			this.m_Ten_NVBH.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_NVBH.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_NVBH.CheckTextSearched = false;
			this.m_Ten_NVBH.Enabled = false;
			this.m_Ten_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ten_NVBH.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_NVBH.Location = new System.Drawing.Point(232, 175);
			this.m_Ten_NVBH.Name = "m_Ten_NVBH";
			this.m_Ten_NVBH.OldValue = null;
			this.m_Ten_NVBH.Size = new System.Drawing.Size(427, 13);
			this.m_Ten_NVBH.TabIndex = 19;
			this.m_Ten_NVBH.Value = ((object)(resources.GetObject("m_Ten_NVBH.Value")));
			// 
			// m_Ten_NVGH
			// 
			this.m_Ten_NVGH.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_NVGH.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_NVGH.CheckTextSearched = false;
			this.m_Ten_NVGH.Enabled = false;
			this.m_Ten_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ten_NVGH.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_NVGH.Location = new System.Drawing.Point(232, 206);
			this.m_Ten_NVGH.Name = "m_Ten_NVGH";
			this.m_Ten_NVGH.OldValue = null;
			this.m_Ten_NVGH.Size = new System.Drawing.Size(427, 13);
			this.m_Ten_NVGH.TabIndex = 22;
			this.m_Ten_NVGH.Value = ((object)(resources.GetObject("m_Ten_NVGH.Value")));
			// 
			// m_Ma_NVBH
			// 
			this.m_Ma_NVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_NVBH.CheckTextSearched = false;
			this.m_Ma_NVBH.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ma_NVBH.EmptyIsValid = true;
			this.m_Ma_NVBH.FieldDisplay = "Ten_Nh,Ten_Nh";
			this.m_Ma_NVBH.FieldName = "";
			this.m_Ma_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ma_NVBH.FoundIsValid = true;
			this.m_Ma_NVBH.Location = new System.Drawing.Point(126, 171);
			this.m_Ma_NVBH.MaxLength = 32;
			this.m_Ma_NVBH.Name = "m_Ma_NVBH";
			this.m_Ma_NVBH.OldValue = null;
			this.m_Ma_NVBH.Size = new System.Drawing.Size(100, 20);
			this.m_Ma_NVBH.TabIndex = 18;
			this.m_Ma_NVBH.TableName = "NH";
			this.m_Ma_NVBH.TextDisplay = this.m_Ten_NVBH;
			this.m_Ma_NVBH.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Ma_NVBH.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_NVBH.Value = ((object)(resources.GetObject("m_Ma_NVBH.Value")));
			// 
			// m_lblUnit
			// 
			this.m_lblUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblUnit.Location = new System.Drawing.Point(12, 167);
			this.m_lblUnit.Name = "m_lblUnit";
			this.m_lblUnit.Size = new System.Drawing.Size(108, 28);
			this.m_lblUnit.TabIndex = 17;
			this.m_lblUnit.Text = "Sale";
			this.m_lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblUnit.TextStringID = 2079;
			// 
			// m_Ma_NVGH
			// 
			this.m_Ma_NVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_NVGH.CheckTextSearched = false;
			this.m_Ma_NVGH.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ma_NVGH.EmptyIsValid = true;
			this.m_Ma_NVGH.FieldDisplay = "Ten_Nh,Ten_Nh";
			this.m_Ma_NVGH.FieldName = "";
			this.m_Ma_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Ma_NVGH.FoundIsValid = true;
			this.m_Ma_NVGH.Location = new System.Drawing.Point(126, 202);
			this.m_Ma_NVGH.MaxLength = 32;
			this.m_Ma_NVGH.Name = "m_Ma_NVGH";
			this.m_Ma_NVGH.OldValue = null;
			this.m_Ma_NVGH.Size = new System.Drawing.Size(100, 20);
			this.m_Ma_NVGH.TabIndex = 21;
			this.m_Ma_NVGH.TableName = "NH";
			this.m_Ma_NVGH.TextDisplay = this.m_Ten_NVGH;
			this.m_Ma_NVGH.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Ma_NVGH.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_NVGH.Value = ((object)(resources.GetObject("m_Ma_NVGH.Value")));
			// 
			// m_lblPackingType
			// 
			this.m_lblPackingType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblPackingType.Location = new System.Drawing.Point(12, 198);
			this.m_lblPackingType.Name = "m_lblPackingType";
			this.m_lblPackingType.Size = new System.Drawing.Size(108, 28);
			this.m_lblPackingType.TabIndex = 20;
			this.m_lblPackingType.Text = "Brokerage";
			this.m_lblPackingType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblPackingType.TextStringID = 2080;
			// 
			// FormVCT00HDExpress
			// 
			this.CancelButton = this.m_btnOK;
			this.ClientSize = new System.Drawing.Size(671, 512);
			this.Controls.Add(this.m_Ten_NVBH);
			this.Controls.Add(this.m_Ten_NVGH);
			this.Controls.Add(this.m_Ma_NVBH);
			this.Controls.Add(this.m_lblUnit);
			this.Controls.Add(this.m_Ma_NVGH);
			this.Controls.Add(this.m_lblPackingType);
			this.Controls.Add(this.m_Ten_Nh_Dt);
			this.Controls.Add(this.m_Ma_Nh_Dt);
			this.Controls.Add(this.m_lblTEL);
			this.Controls.Add(this.m_Ten_Nh_Vt);
			this.Controls.Add(this.m_Ma_Nh_Vt);
			this.Controls.Add(this.m_lblREQUIRE);
			this.Controls.Add(this.m_Ma_Ct_List);
			this.Controls.Add(this.m_lblCust);
			this.Controls.Add(this.m_btnOK);
			this.Controls.Add(this.m_btnCancel);
			this.Controls.Add(this.m_Ong_Ba);
			this.Controls.Add(this.m_Desc_EN);
			this.Controls.Add(this.m_Dien_Giai);
			this.Controls.Add(this.m_Ten_Tk_Co);
			this.Controls.Add(this.m_Ten_Km);
			this.Controls.Add(this.m_Ten_Tk_No);
			this.Controls.Add(this.m_Ten_Nx);
			this.Controls.Add(this.m_Ten_Bp);
			this.Controls.Add(this.m_Ten_Hd);
			this.Controls.Add(this.m_Tk_Co);
			this.Controls.Add(this.m_Ma_Km);
			this.Controls.Add(this.m_lblDesc);
			this.Controls.Add(this.m_lblTKCo);
			this.Controls.Add(this.m_lblTELRADIO);
			this.Controls.Add(this.m_lblTKNo);
			this.Controls.Add(this.m_Tk_No);
			this.Controls.Add(this.m_lblUnitName);
			this.Controls.Add(this.m_lblSONX);
			this.Controls.Add(this.m_Ma_Nx);
			this.Controls.Add(this.m_lblSoDonHang);
			this.Controls.Add(this.m_Ma_Bp);
			this.Controls.Add(this.m_lblConsignee);
			this.Controls.Add(this.m_Ma_Hd);
			this.Controls.Add(this.m_lblCustomer);
			this.Controls.Add(this.m_TTien_Nt2);
			this.Controls.Add(this.m_TTien_Nt1);
			this.Controls.Add(this.m_So_Ct2);
			this.Controls.Add(this.m_lblGST);
			this.Controls.Add(this.m_Label3);
			this.Controls.Add(this.m_lblSeller);
			this.Controls.Add(this.m_Label1);
			this.Controls.Add(this.m_So_Ct1);
			this.Controls.Add(this.m_Label2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormVCT00HDExpress";
			this.Text = "Export Invoice";
			this.TextStringID = 276;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.m_Label2, 0);
			this.Controls.SetChildIndex(this.m_So_Ct1, 0);
			this.Controls.SetChildIndex(this.m_Label1, 0);
			this.Controls.SetChildIndex(this.m_lblSeller, 0);
			this.Controls.SetChildIndex(this.m_Label3, 0);
			this.Controls.SetChildIndex(this.m_lblGST, 0);
			this.Controls.SetChildIndex(this.m_So_Ct2, 0);
			this.Controls.SetChildIndex(this.m_TTien_Nt1, 0);
			this.Controls.SetChildIndex(this.m_TTien_Nt2, 0);
			this.Controls.SetChildIndex(this.m_lblCustomer, 0);
			this.Controls.SetChildIndex(this.m_Ma_Hd, 0);
			this.Controls.SetChildIndex(this.m_lblConsignee, 0);
			this.Controls.SetChildIndex(this.m_Ma_Bp, 0);
			this.Controls.SetChildIndex(this.m_lblSoDonHang, 0);
			this.Controls.SetChildIndex(this.m_Ma_Nx, 0);
			this.Controls.SetChildIndex(this.m_lblSONX, 0);
			this.Controls.SetChildIndex(this.m_lblUnitName, 0);
			this.Controls.SetChildIndex(this.m_Tk_No, 0);
			this.Controls.SetChildIndex(this.m_lblTKNo, 0);
			this.Controls.SetChildIndex(this.m_lblTELRADIO, 0);
			this.Controls.SetChildIndex(this.m_lblTKCo, 0);
			this.Controls.SetChildIndex(this.m_lblDesc, 0);
			this.Controls.SetChildIndex(this.m_Ma_Km, 0);
			this.Controls.SetChildIndex(this.m_Tk_Co, 0);
			this.Controls.SetChildIndex(this.m_Ten_Hd, 0);
			this.Controls.SetChildIndex(this.m_Ten_Bp, 0);
			this.Controls.SetChildIndex(this.m_Ten_Nx, 0);
			this.Controls.SetChildIndex(this.m_Ten_Tk_No, 0);
			this.Controls.SetChildIndex(this.m_Ten_Km, 0);
			this.Controls.SetChildIndex(this.m_Ten_Tk_Co, 0);
			this.Controls.SetChildIndex(this.m_Dien_Giai, 0);
			this.Controls.SetChildIndex(this.m_Desc_EN, 0);
			this.Controls.SetChildIndex(this.m_Ong_Ba, 0);
			this.Controls.SetChildIndex(this.m_btnCancel, 0);
			this.Controls.SetChildIndex(this.m_btnOK, 0);
			this.Controls.SetChildIndex(this.m_lblCust, 0);
			this.Controls.SetChildIndex(this.m_Ma_Ct_List, 0);
			this.Controls.SetChildIndex(this.m_lblREQUIRE, 0);
			this.Controls.SetChildIndex(this.m_Ma_Nh_Vt, 0);
			this.Controls.SetChildIndex(this.m_Ten_Nh_Vt, 0);
			this.Controls.SetChildIndex(this.m_lblTEL, 0);
			this.Controls.SetChildIndex(this.m_Ma_Nh_Dt, 0);
			this.Controls.SetChildIndex(this.m_Ten_Nh_Dt, 0);
			this.Controls.SetChildIndex(this.m_lblPackingType, 0);
			this.Controls.SetChildIndex(this.m_Ma_NVGH, 0);
			this.Controls.SetChildIndex(this.m_lblUnit, 0);
			this.Controls.SetChildIndex(this.m_Ma_NVBH, 0);
			this.Controls.SetChildIndex(this.m_Ten_NVGH, 0);
			this.Controls.SetChildIndex(this.m_Ten_NVBH, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        /// <summary>
        /// Control fields are assigned in InitializeComponent; the properties and MatchingFields
        /// rely on them being non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.LabelControl m_Label2;
        private RALNOBEX.Controls.TextControl m_So_Ct1;
        private RALNOBEX.Controls.LabelControl m_Label3;
        private RALNOBEX.Controls.TextControl m_So_Ct2;
        private RALNOBEX.Controls.TextNumeric m_TTien_Nt1;
        private RALNOBEX.Controls.TextNumeric m_TTien_Nt2;
        private RALNOBEX.Controls.LabelControl m_Label1;
        private RALNOBEX.Controls.LabelControl m_lblGST;
        private RALNOBEX.Controls.LabelControl m_lblSeller;
        private RALNOBEX.Controls.TextControl m_Ten_Hd;
        private RALNOBEX.Controls.TextSearch m_Ma_Hd;
        private RALNOBEX.Controls.LabelControl m_lblCustomer;
        private RALNOBEX.Controls.LabelControl m_lblConsignee;
        private RALNOBEX.Controls.TextSearch m_Ma_Bp;
        private RALNOBEX.Controls.TextControl m_Ten_Bp;
        private RALNOBEX.Controls.LabelControl m_lblUnitName;
        private RALNOBEX.Controls.TextSearch m_Ma_Km;
        private RALNOBEX.Controls.TextControl m_Ten_Km;
        private RALNOBEX.Controls.TextControl m_Dien_Giai;
        private RALNOBEX.Controls.TextControl m_Desc_EN;
        private RALNOBEX.Controls.TextControl m_Ong_Ba;
        private RALNOBEX.Controls.LabelControl m_lblTKNo;
        private RALNOBEX.Controls.LabelControl m_lblTKCo;
        private RALNOBEX.Controls.LabelControl m_lblDesc;
        private RALNOBEX.Controls.BtnControl m_btnOK;
        private RALNOBEX.Controls.BtnControl m_btnCancel;
        private RALNOBEX.Controls.TextControl m_Ma_Ct_List;
        private RALNOBEX.Controls.LabelControl m_lblCust;
        private RALNOBEX.Controls.LabelControl m_lblSoDonHang;
        private RALNOBEX.Controls.TextSearch m_Ma_Nx;
        private RALNOBEX.Controls.TextControl m_Ten_Nx;
        private RALNOBEX.Controls.LabelControl m_lblSONX;
        private RALNOBEX.Controls.TextSearch m_Tk_No;
        private RALNOBEX.Controls.TextControl m_Ten_Tk_No;
        private RALNOBEX.Controls.LabelControl m_lblTELRADIO;
        private RALNOBEX.Controls.TextSearch m_Tk_Co;
        private RALNOBEX.Controls.TextControl m_Ten_Tk_Co;
        private RALNOBEX.Controls.TextControl m_Ten_Nh_Vt;
        private RALNOBEX.Controls.TextSearch m_Ma_Nh_Vt;
        private RALNOBEX.Controls.LabelControl m_lblREQUIRE;
        private RALNOBEX.Controls.TextControl m_Ten_Nh_Dt;
        private RALNOBEX.Controls.TextSearch m_Ma_Nh_Dt;
        private RALNOBEX.Controls.LabelControl m_lblTEL;
        private RALNOBEX.Controls.TextControl m_Ten_NVBH;
        private RALNOBEX.Controls.TextControl m_Ten_NVGH;
        private RALNOBEX.Controls.TextSearch m_Ma_NVBH;
        private RALNOBEX.Controls.LabelControl m_lblUnit;
        private RALNOBEX.Controls.TextSearch m_Ma_NVGH;
        private RALNOBEX.Controls.LabelControl m_lblPackingType;
    }
}
