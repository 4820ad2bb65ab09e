/*
 * Collects a set of filter conditions in a fixed-size dialog and hands them back to the caller
 * through public properties. Every property except Ten_Nh_Vt_E stores its value in a backing field
 * and also writes it into a matching input control, so a caller can prefill the dialog by setting
 * properties before showing it. On the OK button or Ctrl+Enter, LoadData reads the controls back
 * through those same setters and the form closes. Cancel closes without reading, so the properties
 * keep whatever the caller last set.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System;
using System.Data.OleDb;
using static RALNOBEX.EZInstance;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// InitializeComponent builds the layout, fonts and control wiring. TextValidateLastControl and
	/// TextStringID are not declared here and come from the base FormControl.
	/// </summary>
	public class FormVTH01NExpress : FormControl
	{
		public FormVTH01NExpress()
		{
			InitializeComponent();
		}

		#region ********** Public Properties **********

		///<summary>
		///Mã chứng từ tương ứng với từng dòng
		///</summary>
		///<remarks></remarks>
		private object maCtList;

		/// <summary>
		/// Like every bound property below, the getter returns only the field. Edits made in the
		/// control reach it only after LoadData runs.
		/// </summary>
		public object Ma_Ct_List
		{
			get
			{
				return maCtList;
			}
			set
			{
				maCtList = value;
				txtControlCmd.Value = value;
			}
		}

		///<summary>
		///Số chứng từ từ
		///</summary>
		///<remarks></remarks>
		private object soCt1;

		public object So_Ct1
		{
			get
			{
				return soCt1;
			}
			set
			{
				soCt1 = value;
				txtControlSoct1.Value = value;
			}
		}

		///<summary>
		///Số chứng từ đến
		///</summary>
		///<remarks></remarks>
		private object soCt2;

		public object So_Ct2
		{
			get
			{
				return soCt2;
			}
			set
			{
				soCt2 = value;
				txtControlSoct2.Value = value;
			}
		}

		///<summary>
		///Tổng tiền NT từ
		///</summary>
		///<remarks></remarks>
		private object tTienNt1;

		public object TTien_Nt1
		{
			get
			{
				return tTienNt1;
			}
			set
			{
				tTienNt1 = value;
				txtControlTien1.Value = value;
			}
		}

		///<summary>
		///Tổng tiền NT đến
		///</summary>
		///<remarks></remarks>
		private object tTienNt2;

		public object TTien_Nt2
		{
			get
			{
				return tTienNt2;
			}
			set
			{
				tTienNt2 = value;
				txtControlTien2.Value = value;
			}
		}

		///<summary>
		///Mã bộ phận
		///</summary>
		///<remarks></remarks>
		private object maBp;

		public object Ma_Bp
		{
			get
			{
				return maBp;
			}
			set
			{
				maBp = value;
				// Lookup numbering does not follow the on-screen order. TextSearch1 feeds Ma_Hd,
				// TextSearch2 Ma_Bp, TextSearch3 Ma_Sp, TextSearch4 Ma_Km, TextSearch5 Ma_Nx,
				// TextSearch6 Ma_Nh_Vt and TextSearch7 Ma_Nh_Dt.
				TextSearch2.Value = value;
			}
		}

		///<summary>
		///Tên bộ phận
		///</summary>
		///<remarks></remarks>
		private object tenBp;

		public object Ten_Bp
		{
			get
			{
				return tenBp;
			}
			set
			{
				tenBp = value;
				txtControlTenBp.Value = value;
			}
		}

		///<summary>
		///Mã hợp đồng
		///</summary>
		///<remarks></remarks>
		private object maHd;

		public object Ma_Hd
		{
			get
			{
				return maHd;
			}
			set
			{
				maHd = value;
				TextSearch1.Value = value;
			}
		}

		///<summary>
		///Tên hợp đồng
		///</summary>
		///<remarks></remarks>
		private object tenHd;

		public object Ten_Hd
		{
			get
			{
				return tenHd;
			}
			set
			{
				tenHd = value;
				txtControlTenHd.Value = value;
			}
		}

		///<summary>
		///Mã nhóm đối tượng
		///</summary>
		///<remarks></remarks>
		private object maNhDt;

		public object Ma_Nh_Dt
		{
			get
			{
				return maNhDt;
			}
			set
			{
				maNhDt = value;
				TextSearch7.Value = value;
			}
		}

		///<summary>
		///Tên nhóm đối tượng
		///</summary>
		///<remarks></remarks>
		private object tenNhDt;

		public object Ten_Nh_Dt
		{
			get
			{
				return tenNhDt;
			}
			set
			{
				tenNhDt = value;
				txtControlTenNh_Dt.Value = value;
			}
		}

		///<summary>
		///Mã sản phẩm
		///</summary>
		///<remarks></remarks>
		private object maSp;

		public object Ma_Sp
		{
			get
			{
				return maSp;
			}
			set
			{
				maSp = value;
				TextSearch3.Value = value;
			}
		}

		///<summary>
		///Tên sản phẩm
		///</summary>
		///<remarks></remarks>
		private object tenSp;

		public object Ten_Sp
		{
			get
			{
				return tenSp;
			}
			set
			{
				tenSp = value;
				txtControlTenSp.Value = value;
			}
		}

		///<summary>
		///Mã Khoản mục phí
		///</summary>
		///<remarks></remarks>
		private object maKm;

		public object Ma_Km
		{
			get
			{
				return maKm;
			}
			set
			{
				maKm = value;
				TextSearch4.Value = value;
			}
		}

		///<summary>
		///Tên khoản mục phí
		///</summary>
		///<remarks></remarks>
		private object tenKm;

		public object Ten_Km
		{
			get
			{
				return tenKm;
			}
			set
			{
				tenKm = value;
				txtControlTenKm.Value = value;
			}
		}

		///<summary>
		///Mã nghiệp vụ
		///</summary>
		///<remarks></remarks>
		private object maNx;

		public object Ma_Nx
		{
			get
			{
				return maNx;
			}
			set
			{
				maNx = value;
				TextSearch5.Value = value;
			}
		}

		///<summary>
		///Tên nghiệp vụ
		///</summary>
		///<remarks></remarks>
		private object tenNx;

		public object Ten_Nx
		{
			get
			{
				return tenNx;
			}
			set
			{
				tenNx = value;
				txtControlTenNx.Value = value;
			}
		}

		///<summary>
		///Mã nhóm hàng
		///</summary>
		///<remarks></remarks>
		private object maNhVt;

		public object Ma_Nh_Vt
		{
			get
			{
				return maNhVt;
			}
			set
			{
				maNhVt = value;
				TextSearch6.Value = value;
			}
		}

		///<summary>
		///Tên nhóm hàng
		///</summary>
		///<remarks></remarks>
		private object tenNhVt;

		public object Ten_Nh_Vt
		{
			get
			{
				return tenNhVt;
			}
			set
			{
				tenNhVt = value;
				txtControlTenNhVt.Value = value;
			}
		}

		///<summary>
		///Tên nhóm hàng (tiếng anh)
		///</summary>
		///<remarks></remarks>
		private object tenNhVtE;

		/// <summary>
		/// This property has no control of its own and is filled only in LoadData, so setting it
		/// before showing the dialog changes nothing on screen.
		/// </summary>
		public object Ten_Nh_Vt_E
		{
			get
			{
				return tenNhVtE;
			}
			set
			{
				tenNhVtE = value;
			}
		}

		#endregion ********** End Of Public Properties **********
		#region ********** Windows control **********

		#region ********** Properties **********

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion ********** End Of Properties **********
		#region ********** Events **********

		///<summary>
		///Load dữ liệu vào storage class
		///</summary>
		///<remarks></remarks>
		private void LoadData()
		{
			// Each assignment goes through a property setter, so the value is stored and then
			// written back into the control it was just read from. Ten_Nh_Vt_E is read last, after
			// Ma_Nh_Vt has reassigned TextSearch6.Value.
			Ma_Ct_List = txtControlCmd.Value;
			So_Ct1 = txtControlSoct1.Value;
			So_Ct2 = txtControlSoct2.Value;
			TTien_Nt1 = txtControlTien1.Value;
			TTien_Nt2 = txtControlTien2.Value;
			Ma_Bp = TextSearch2.Value;
			Ten_Bp = txtControlTenBp.Value;
			Ma_Hd = TextSearch1.Value;
			Ten_Hd = txtControlTenHd.Value;
			Ma_Nh_Dt = TextSearch7.Value;
			Ten_Nh_Dt = txtControlTenNh_Dt.Value;
			Ma_Sp = TextSearch3.Value;
			Ten_Sp = txtControlTenSp.Value;
			Ma_Km = TextSearch4.Value;
			Ten_Km = txtControlTenKm.Value;
			Ma_Nx = TextSearch5.Value;
			Ten_Nx = txtControlTenNx.Value;
			Ma_Nh_Vt = TextSearch6.Value;
			Ten_Nh_Vt = txtControlTenNhVt.Value;
			// This is the only value not taken from a control's Value. It is read by column name
			// Ten_Nh_Vt_E from TextSearch6, whose TableName is ZB_HANG.
			Ten_Nh_Vt_E = TextSearch6.GetFieldData("Ten_Nh_Vt_E");
		}

		/// <summary>
		/// LoadData must run before Close, because the caller reads the results from the properties
		/// after the dialog is gone.
		/// </summary>
		private void btnControlOk_Click(object sender, EventArgs e)
		{
			LoadData();
			this.Close();
		}

		/// <summary>
		/// Closes without calling LoadData. This button's DialogResult is Cancel and it is also the
		/// form's CancelButton, so pressing Esc takes the same path.
		/// </summary>
		private void btnControlCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion ********** End Of Events **********
		#region ********** Overrided method **********

		/// <summary>
		/// The comparison is exact, so only Ctrl+Enter with no other modifier matches;
		/// Ctrl+Shift+Enter does not. The base handler still runs after closing and its result is
		/// returned, so this override never reports the key as handled on its own.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Enter | Keys.Control))
			{
				LoadData();
				this.Close();
			}
			//Process any thing else
			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion ********** End Of Overrided method **********
		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		private LabelControl Label1;
		private TextControl txtControlSoct1;
		private LabelControl Label2;
		private TextControl txtControlSoct2;
		/// <summary>
		/// The amount range fields use the numeric control with the ForeignAmount format, and their
		/// NumericValue starts at zero. Their object-typed Value is what gets copied into TTien_Nt1
		/// and TTien_Nt2.
		/// </summary>
		private TextNumeric txtControlTien1;
		private TextNumeric txtControlTien2;
		private LabelControl Label7;
		private LabelControl Label8;
		private LabelControl Label9;
		private TextControl txtControlTenHd;
		/// <summary>
		/// Each TextSearch has a TableName, a FieldDisplay column and a disabled TextControl set as
		/// its TextDisplay. EmptyIsValid is true for all seven lookups, so any of them may be left
		/// blank.
		/// </summary>
		private TextSearch TextSearch1;
		private LabelControl Label3;
		private LabelControl Label12;
		private TextSearch TextSearch2;
		private TextControl txtControlTenBp;
		private LabelControl Label10;
		private TextSearch TextSearch3;
		private TextControl txtControlTenSp;
		private LabelControl Label11;
		private TextSearch TextSearch4;
		private TextControl txtControlTenKm;
		private LabelControl Label13;
		private BtnControl btnControlCancel;
		private BtnControl btnControlOk;
		private TextControl txtControlCmd;
		private LabelControl Label4;
		private LabelControl Label6;
		private TextSearch TextSearch5;
		private TextControl txtControlTenNx;
		private TextControl txtControlTenNhVt;
		private TextSearch TextSearch6;
		private LabelControl Label5;
		private TextControl txtControlTenNh_Dt;
		private TextSearch TextSearch7;
		private LabelControl Label14;

		/// <summary>
		/// Besides placement, this sets uppercase casing on the code fields and their MaxLength: 20
		/// for document numbers, 32 for lookup codes and 128 for the document code list. Starting
		/// Values are loaded from the form's resources, and SetChildIndex sets the z-order. Tab
		/// order starts at TabIndex 1 on the document code list and ends with 31 and 32 for OK and
		/// Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01NExpress));
			this.Label1 = new RALNOBEX.Controls.LabelControl();
			this.txtControlSoct1 = new RALNOBEX.Controls.TextControl();
			this.Label2 = new RALNOBEX.Controls.LabelControl();
			this.txtControlSoct2 = new RALNOBEX.Controls.TextControl();
			this.txtControlTien1 = new RALNOBEX.Controls.TextNumeric();
			this.txtControlTien2 = new RALNOBEX.Controls.TextNumeric();
			this.Label7 = new RALNOBEX.Controls.LabelControl();
			this.Label8 = new RALNOBEX.Controls.LabelControl();
			this.Label9 = new RALNOBEX.Controls.LabelControl();
			this.txtControlTenHd = new RALNOBEX.Controls.TextControl();
			this.TextSearch1 = new RALNOBEX.Controls.TextSearch();
			this.Label3 = new RALNOBEX.Controls.LabelControl();
			this.Label12 = new RALNOBEX.Controls.LabelControl();
			this.TextSearch2 = new RALNOBEX.Controls.TextSearch();
			this.txtControlTenBp = new RALNOBEX.Controls.TextControl();
			this.Label10 = new RALNOBEX.Controls.LabelControl();
			this.TextSearch3 = new RALNOBEX.Controls.TextSearch();
			this.txtControlTenSp = new RALNOBEX.Controls.TextControl();
			this.Label11 = new RALNOBEX.Controls.LabelControl();
			this.TextSearch4 = new RALNOBEX.Controls.TextSearch();
			this.txtControlTenKm = new RALNOBEX.Controls.TextControl();
			this.Label13 = new RALNOBEX.Controls.LabelControl();
			this.btnControlCancel = new RALNOBEX.Controls.BtnControl();
			this.btnControlOk = new RALNOBEX.Controls.BtnControl();
			this.txtControlCmd = new RALNOBEX.Controls.TextControl();
			this.Label4 = new RALNOBEX.Controls.LabelControl();
			this.Label6 = new RALNOBEX.Controls.LabelControl();
			this.TextSearch5 = new RALNOBEX.Controls.TextSearch();
			this.txtControlTenNx = new RALNOBEX.Controls.TextControl();
			this.txtControlTenNhVt = new RALNOBEX.Controls.TextControl();
			this.TextSearch6 = new RALNOBEX.Controls.TextSearch();
			this.Label5 = new RALNOBEX.Controls.LabelControl();
			this.txtControlTenNh_Dt = new RALNOBEX.Controls.TextControl();
			this.TextSearch7 = new RALNOBEX.Controls.TextSearch();
			this.Label14 = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			//
			//TextValidate
			//
			this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			//
			//Label1
			//
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label1.Location = new System.Drawing.Point(12, 47);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(108, 28);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "Số chứng từ từ";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label1.TextStringID = 341;
			//
			//txtControlSoct1
			//
			this.txtControlSoct1.CharacterCasing = CharacterCasing.Upper;
			this.txtControlSoct1.CheckTextSearched = false;
			this.txtControlSoct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlSoct1.Location = new System.Drawing.Point(126, 51);
			this.txtControlSoct1.MaxLength = 20;
			this.txtControlSoct1.Name = "txtControlSoct1";
			this.txtControlSoct1.OldValue = null;
			this.txtControlSoct1.Size = new System.Drawing.Size(100, 20);
			this.txtControlSoct1.TabIndex = 3;
			this.txtControlSoct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtControlSoct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtControlSoct1.Value = resources.GetObject("txtControlSoct1.Value");
			//
			//Label2
			//
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label2.Location = new System.Drawing.Point(236, 47);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(108, 28);
			this.Label2.TabIndex = 4;
			this.Label2.Text = "Số chứng từ đến";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label2.TextStringID = 342;
			//
			//txtControlSoct2
			//
			this.txtControlSoct2.CharacterCasing = CharacterCasing.Upper;
			this.txtControlSoct2.CheckTextSearched = false;
			this.txtControlSoct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlSoct2.Location = new System.Drawing.Point(350, 51);
			this.txtControlSoct2.MaxLength = 20;
			this.txtControlSoct2.Name = "txtControlSoct2";
			this.txtControlSoct2.OldValue = null;
			this.txtControlSoct2.Size = new System.Drawing.Size(100, 20);
			this.txtControlSoct2.TabIndex = 5;
			this.txtControlSoct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtControlSoct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtControlSoct2.Value = resources.GetObject("txtControlSoct2.Value");
			//
			//txtControlTien1
			//
			this.txtControlTien1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlTien1.Location = new System.Drawing.Point(126, 83);
			this.txtControlTien1.Name = "txtControlTien1";
			this.txtControlTien1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.txtControlTien1.OldValue = null;
			this.txtControlTien1.Size = new System.Drawing.Size(100, 20);
			this.txtControlTien1.TabIndex = 7;
			this.txtControlTien1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtControlTien1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txtControlTien1.Value = resources.GetObject("txtControlTien1.Value");
			//
			//txtControlTien2
			//
			this.txtControlTien2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlTien2.Location = new System.Drawing.Point(350, 83);
			this.txtControlTien2.Name = "txtControlTien2";
			this.txtControlTien2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.txtControlTien2.OldValue = null;
			this.txtControlTien2.Size = new System.Drawing.Size(100, 20);
			this.txtControlTien2.TabIndex = 9;
			this.txtControlTien2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtControlTien2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txtControlTien2.Value = resources.GetObject("txtControlTien2.Value");
			//
			//Label7
			//
			this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label7.Location = new System.Drawing.Point(12, 79);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(108, 28);
			this.Label7.TabIndex = 6;
			this.Label7.Text = "Tổng tiền NT từ";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label7.TextStringID = 1434;
			//
			//Label8
			//
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label8.Location = new System.Drawing.Point(236, 79);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(108, 28);
			this.Label8.TabIndex = 8;
			this.Label8.Text = "Số chứng từ đến";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label8.TextStringID = 342;
			//
			//Label9
			//
			this.Label9.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
			this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label9.Location = new System.Drawing.Point(12, 114);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(542, 2);
			this.Label9.TabIndex = 0;
			//
			//txtControlTenHd
			//
			this.txtControlTenHd.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
			this.txtControlTenHd.BackColor = System.Drawing.SystemColors.Control;
			this.txtControlTenHd.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtControlTenHd.CheckTextSearched = false;
			this.txtControlTenHd.Enabled = false;
			this.txtControlTenHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlTenHd.ForeColor = System.Drawing.Color.Blue;
			this.txtControlTenHd.Location = new System.Drawing.Point(232, 130);
			this.txtControlTenHd.Name = "txtControlTenHd";
			this.txtControlTenHd.OldValue = null;
			this.txtControlTenHd.Size = new System.Drawing.Size(322, 13);
			this.txtControlTenHd.TabIndex = 12;
			this.txtControlTenHd.UserTextLength = EZInstance.TextControlLength.None;
			this.txtControlTenHd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtControlTenHd.Value = resources.GetObject("txtControlTenHd.Value");
			//
			//TextSearch1
			//
			this.TextSearch1.CharacterCasing = CharacterCasing.Upper;
			this.TextSearch1.CheckTextSearched = false;
			this.TextSearch1.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSearch1.EmptyIsValid = true;
			this.TextSearch1.FieldDisplay = "Ten_Hd";
			this.TextSearch1.FieldName = "";
			this.TextSearch1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.TextSearch1.Location = new System.Drawing.Point(126, 126);
			this.TextSearch1.MaxLength = 32;
			this.TextSearch1.Name = "TextSearch1";
			this.TextSearch1.OldValue = null;
			this.TextSearch1.Size = new System.Drawing.Size(100, 20);
			this.TextSearch1.TabIndex = 11;
			this.TextSearch1.TableName = "ZB_HDON";
			this.TextSearch1.TextDisplay = this.txtControlTenHd;
			this.TextSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextSearch1.Value = resources.GetObject("TextSearch1.Value");
			//
			//Label3
			//
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label3.Location = new System.Drawing.Point(12, 122);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(108, 28);
			this.Label3.TabIndex = 10;
			this.Label3.Text = "Mã hợp đồng";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label3.TextStringID = 324;
			//
			//Label12
			//
			this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label12.Location = new System.Drawing.Point(12, 154);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(108, 28);
			this.Label12.TabIndex = 13;
			this.Label12.Text = "Mã bộ phận";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label12.TextStringID = 323;
			//
			//TextSearch2
			//
			this.TextSearch2.CharacterCasing = CharacterCasing.Upper;
			this.TextSearch2.CheckTextSearched = false;
			this.TextSearch2.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSearch2.EmptyIsValid = true;
			this.TextSearch2.FieldDisplay = "Ten_Bp";
			this.TextSearch2.FieldName = "";
			this.TextSearch2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.TextSearch2.Location = new System.Drawing.Point(126, 158);
			this.TextSearch2.MaxLength = 32;
			this.TextSearch2.Name = "TextSearch2";
			this.TextSearch2.OldValue = null;
			this.TextSearch2.Size = new System.Drawing.Size(100, 20);
			this.TextSearch2.TabIndex = 14;
			this.TextSearch2.TableName = "ZB_BPHAN";
			this.TextSearch2.TextDisplay = this.txtControlTenBp;
			this.TextSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextSearch2.Value = resources.GetObject("TextSearch2.Value");
			//
			//txtControlTenBp
			//
			this.txtControlTenBp.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
			this.txtControlTenBp.BackColor = System.Drawing.SystemColors.Control;
			this.txtControlTenBp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtControlTenBp.CheckTextSearched = false;
			this.txtControlTenBp.Enabled = false;
			this.txtControlTenBp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlTenBp.ForeColor = System.Drawing.Color.Blue;
			this.txtControlTenBp.Location = new System.Drawing.Point(232, 162);
			this.txtControlTenBp.Name = "txtControlTenBp";
			this.txtControlTenBp.OldValue = null;
			this.txtControlTenBp.Size = new System.Drawing.Size(322, 13);
			this.txtControlTenBp.TabIndex = 15;
			this.txtControlTenBp.UserTextLength = EZInstance.TextControlLength.None;
			this.txtControlTenBp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtControlTenBp.Value = resources.GetObject("txtControlTenBp.Value");
			//
			//Label10
			//
			this.Label10.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label10.Location = new System.Drawing.Point(12, 218);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(108, 28);
			this.Label10.TabIndex = 19;
			this.Label10.Text = "Mã sản phẩm";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label10.TextStringID = 463;
			//
			//TextSearch3
			//
			this.TextSearch3.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.TextSearch3.CharacterCasing = CharacterCasing.Upper;
			this.TextSearch3.CheckTextSearched = false;
			this.TextSearch3.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSearch3.EmptyIsValid = true;
			this.TextSearch3.FieldDisplay = "Ten_Sp";
			this.TextSearch3.FieldName = "";
			this.TextSearch3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.TextSearch3.Location = new System.Drawing.Point(126, 222);
			this.TextSearch3.MaxLength = 32;
			this.TextSearch3.Name = "TextSearch3";
			this.TextSearch3.OldValue = null;
			this.TextSearch3.Size = new System.Drawing.Size(100, 20);
			this.TextSearch3.TabIndex = 20;
			this.TextSearch3.TableName = "ZB_SAN_PHAM";
			this.TextSearch3.TextDisplay = this.txtControlTenSp;
			this.TextSearch3.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextSearch3.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextSearch3.Value = resources.GetObject("TextSearch3.Value");
			//
			//txtControlTenSp
			//
			this.txtControlTenSp.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.txtControlTenSp.BackColor = System.Drawing.SystemColors.Control;
			this.txtControlTenSp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtControlTenSp.CheckTextSearched = false;
			this.txtControlTenSp.Enabled = false;
			this.txtControlTenSp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlTenSp.ForeColor = System.Drawing.Color.Blue;
			this.txtControlTenSp.Location = new System.Drawing.Point(232, 226);
			this.txtControlTenSp.Name = "txtControlTenSp";
			this.txtControlTenSp.OldValue = null;
			this.txtControlTenSp.Size = new System.Drawing.Size(322, 13);
			this.txtControlTenSp.TabIndex = 21;
			this.txtControlTenSp.UserTextLength = EZInstance.TextControlLength.None;
			this.txtControlTenSp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtControlTenSp.Value = resources.GetObject("txtControlTenSp.Value");
			//
			//Label11
			//
			this.Label11.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label11.Location = new System.Drawing.Point(12, 250);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(108, 28);
			this.Label11.TabIndex = 22;
			this.Label11.Text = "Mã khoản mục phí";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label11.TextStringID = 363;
			//
			//TextSearch4
			//
			this.TextSearch4.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.TextSearch4.CharacterCasing = CharacterCasing.Upper;
			this.TextSearch4.CheckTextSearched = false;
			this.TextSearch4.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSearch4.EmptyIsValid = true;
			this.TextSearch4.FieldDisplay = "Ten_Km";
			this.TextSearch4.FieldName = "";
			this.TextSearch4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.TextSearch4.Location = new System.Drawing.Point(126, 254);
			this.TextSearch4.MaxLength = 32;
			this.TextSearch4.Name = "TextSearch4";
			this.TextSearch4.OldValue = null;
			this.TextSearch4.Size = new System.Drawing.Size(100, 20);
			this.TextSearch4.TabIndex = 23;
			this.TextSearch4.TableName = "ZB_KMPHI";
			this.TextSearch4.TextDisplay = this.txtControlTenKm;
			this.TextSearch4.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextSearch4.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextSearch4.Value = resources.GetObject("TextSearch4.Value");
			//
			//txtControlTenKm
			//
			this.txtControlTenKm.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.txtControlTenKm.BackColor = System.Drawing.SystemColors.Control;
			this.txtControlTenKm.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtControlTenKm.CheckTextSearched = false;
			this.txtControlTenKm.Enabled = false;
			this.txtControlTenKm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlTenKm.ForeColor = System.Drawing.Color.Blue;
			this.txtControlTenKm.Location = new System.Drawing.Point(232, 258);
			this.txtControlTenKm.Name = "txtControlTenKm";
			this.txtControlTenKm.OldValue = null;
			this.txtControlTenKm.Size = new System.Drawing.Size(322, 13);
			this.txtControlTenKm.TabIndex = 24;
			this.txtControlTenKm.UserTextLength = EZInstance.TextControlLength.None;
			this.txtControlTenKm.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtControlTenKm.Value = resources.GetObject("txtControlTenKm.Value");
			//
			//Label13
			//
			this.Label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label13.Location = new System.Drawing.Point(12, 349);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(542, 2);
			this.Label13.TabIndex = 99;
			//
			//btnControlCancel
			//
			this.btnControlCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnControlCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnControlCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.btnControlCancel.Location = new System.Drawing.Point(434, 363);
			this.btnControlCancel.Name = "btnControlCancel";
			this.btnControlCancel.Size = new System.Drawing.Size(120, 23);
			this.btnControlCancel.TabIndex = 32;
			this.btnControlCancel.Text = "Bỏ qua";
			this.btnControlCancel.TextStringID = 517;
			this.btnControlCancel.UseVisualStyleBackColor = true;
			this.btnControlCancel.Click += new EventHandler(this.btnControlCancel_Click);
			//
			//btnControlOk
			//
			this.btnControlOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnControlOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.btnControlOk.Location = new System.Drawing.Point(308, 363);
			this.btnControlOk.Name = "btnControlOk";
			this.btnControlOk.Size = new System.Drawing.Size(120, 23);
			this.btnControlOk.TabIndex = 31;
			this.btnControlOk.Text = "Chọn";
			this.btnControlOk.TextStringID = 275;
			this.btnControlOk.UseVisualStyleBackColor = true;
			this.btnControlOk.Click += new EventHandler(this.btnControlOk_Click);
			//
			//txtControlCmd
			//
			this.txtControlCmd.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			this.txtControlCmd.CharacterCasing = CharacterCasing.Upper;
			this.txtControlCmd.CheckTextSearched = false;
			this.txtControlCmd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlCmd.Location = new System.Drawing.Point(126, 19);
			this.txtControlCmd.MaxLength = 128;
			this.txtControlCmd.Name = "txtControlCmd";
			this.txtControlCmd.OldValue = null;
			this.txtControlCmd.Size = new System.Drawing.Size(428, 20);
			this.txtControlCmd.TabIndex = 1;
			this.txtControlCmd.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtControlCmd.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtControlCmd.Value = resources.GetObject("txtControlCmd.Value");
			//
			//Label4
			//
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label4.Location = new System.Drawing.Point(12, 15);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(108, 28);
			this.Label4.TabIndex = 0;
			this.Label4.Text = "Mã chứng từ";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label4.TextStringID = 1433;
			//
			//Label6
			//
			this.Label6.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label6.Location = new System.Drawing.Point(12, 282);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(108, 28);
			this.Label6.TabIndex = 25;
			this.Label6.Text = "Mã nghiệp vụ";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label6.TextStringID = 364;
			//
			//TextSearch5
			//
			this.TextSearch5.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.TextSearch5.CharacterCasing = CharacterCasing.Upper;
			this.TextSearch5.CheckTextSearched = false;
			this.TextSearch5.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSearch5.EmptyIsValid = true;
			this.TextSearch5.FieldDisplay = "Ten_Nx";
			this.TextSearch5.FieldName = "";
			this.TextSearch5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.TextSearch5.Location = new System.Drawing.Point(126, 286);
			this.TextSearch5.MaxLength = 32;
			this.TextSearch5.Name = "TextSearch5";
			this.TextSearch5.OldValue = null;
			this.TextSearch5.Size = new System.Drawing.Size(100, 20);
			this.TextSearch5.TabIndex = 26;
			this.TextSearch5.TableName = "ZB_NVU";
			this.TextSearch5.TextDisplay = this.txtControlTenNx;
			this.TextSearch5.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextSearch5.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextSearch5.Value = resources.GetObject("TextSearch5.Value");
			//
			//txtControlTenNx
			//
			this.txtControlTenNx.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.txtControlTenNx.BackColor = System.Drawing.SystemColors.Control;
			this.txtControlTenNx.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtControlTenNx.CheckTextSearched = false;
			this.txtControlTenNx.Enabled = false;
			this.txtControlTenNx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlTenNx.ForeColor = System.Drawing.Color.Blue;
			this.txtControlTenNx.Location = new System.Drawing.Point(232, 290);
			this.txtControlTenNx.Name = "txtControlTenNx";
			this.txtControlTenNx.OldValue = null;
			this.txtControlTenNx.Size = new System.Drawing.Size(322, 13);
			this.txtControlTenNx.TabIndex = 27;
			this.txtControlTenNx.UserTextLength = EZInstance.TextControlLength.None;
			this.txtControlTenNx.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtControlTenNx.Value = resources.GetObject("txtControlTenNx.Value");
			//
			//txtControlTenNhVt
			//
			this.txtControlTenNhVt.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.txtControlTenNhVt.BackColor = System.Drawing.SystemColors.Control;
			this.txtControlTenNhVt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtControlTenNhVt.CheckTextSearched = false;
			this.txtControlTenNhVt.Enabled = false;
			this.txtControlTenNhVt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlTenNhVt.ForeColor = System.Drawing.Color.Blue;
			this.txtControlTenNhVt.Location = new System.Drawing.Point(232, 321);
			this.txtControlTenNhVt.Name = "txtControlTenNhVt";
			this.txtControlTenNhVt.OldValue = null;
			this.txtControlTenNhVt.Size = new System.Drawing.Size(322, 13);
			this.txtControlTenNhVt.TabIndex = 30;
			this.txtControlTenNhVt.UserTextLength = EZInstance.TextControlLength.None;
			this.txtControlTenNhVt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtControlTenNhVt.Value = resources.GetObject("txtControlTenNhVt.Value");
			//
			//TextSearch6
			//
			this.TextSearch6.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.TextSearch6.CharacterCasing = CharacterCasing.Upper;
			this.TextSearch6.CheckTextSearched = false;
			this.TextSearch6.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSearch6.EmptyIsValid = true;
			this.TextSearch6.FieldDisplay = "Ten_Nh_Vt";
			this.TextSearch6.FieldName = "";
			this.TextSearch6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.TextSearch6.FoundIsValid = true;
			this.TextSearch6.Location = new System.Drawing.Point(126, 318);
			this.TextSearch6.MaxLength = 32;
			this.TextSearch6.Name = "TextSearch6";
			this.TextSearch6.OldValue = null;
			this.TextSearch6.Size = new System.Drawing.Size(100, 20);
			this.TextSearch6.TabIndex = 29;
			this.TextSearch6.TableName = "ZB_HANG";
			this.TextSearch6.TextDisplay = this.txtControlTenNhVt;
			this.TextSearch6.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextSearch6.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextSearch6.Value = resources.GetObject("TextSearch6.Value");
			//
			//Label5
			//
			this.Label5.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label5.Location = new System.Drawing.Point(12, 314);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(108, 28);
			this.Label5.TabIndex = 28;
			this.Label5.Text = "Mã nhóm hàng";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//txtControlTenNh_Dt
			//
			this.txtControlTenNh_Dt.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			this.txtControlTenNh_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.txtControlTenNh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtControlTenNh_Dt.CheckTextSearched = false;
			this.txtControlTenNh_Dt.Enabled = false;
			this.txtControlTenNh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtControlTenNh_Dt.ForeColor = System.Drawing.Color.Blue;
			this.txtControlTenNh_Dt.Location = new System.Drawing.Point(232, 194);
			this.txtControlTenNh_Dt.Name = "txtControlTenNh_Dt";
			this.txtControlTenNh_Dt.OldValue = null;
			this.txtControlTenNh_Dt.Size = new System.Drawing.Size(322, 13);
			this.txtControlTenNh_Dt.TabIndex = 18;
			this.txtControlTenNh_Dt.UserTextLength = EZInstance.TextControlLength.None;
			this.txtControlTenNh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtControlTenNh_Dt.Value = resources.GetObject("txtControlTenNh_Dt.Value");
			//
			//TextSearch7
			//
			this.TextSearch7.CharacterCasing = CharacterCasing.Upper;
			this.TextSearch7.CheckTextSearched = false;
			this.TextSearch7.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSearch7.EmptyIsValid = true;
			this.TextSearch7.FieldDisplay = "Ten_Nh_Dt";
			this.TextSearch7.FieldName = "";
			this.TextSearch7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.TextSearch7.FoundIsValid = true;
			this.TextSearch7.Location = new System.Drawing.Point(126, 190);
			this.TextSearch7.MaxLength = 32;
			this.TextSearch7.Name = "TextSearch7";
			this.TextSearch7.OldValue = null;
			this.TextSearch7.Size = new System.Drawing.Size(100, 20);
			this.TextSearch7.TabIndex = 17;
			this.TextSearch7.TableName = "ZB_NH_DTUONG";
			this.TextSearch7.TextDisplay = this.txtControlTenNh_Dt;
			this.TextSearch7.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextSearch7.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextSearch7.Value = resources.GetObject("TextSearch7.Value");
			//
			//Label14
			//
			this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label14.Location = new System.Drawing.Point(12, 186);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(100, 28);
			this.Label14.TabIndex = 16;
			this.Label14.Text = "Mã nhóm ĐT";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label14.TextStringID = 1040;
			//
			//FormVTH01NExpress
			//
			this.CancelButton = this.btnControlCancel;
			this.ClientSize = new System.Drawing.Size(566, 398);
			this.Controls.Add(this.txtControlTenNh_Dt);
			this.Controls.Add(this.TextSearch7);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.txtControlTenNhVt);
			this.Controls.Add(this.TextSearch6);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.txtControlCmd);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.btnControlCancel);
			this.Controls.Add(this.btnControlOk);
			this.Controls.Add(this.Label13);
			this.Controls.Add(this.txtControlTenKm);
			this.Controls.Add(this.txtControlTenSp);
			this.Controls.Add(this.txtControlTenNx);
			this.Controls.Add(this.txtControlTenBp);
			this.Controls.Add(this.txtControlTenHd);
			this.Controls.Add(this.TextSearch4);
			this.Controls.Add(this.Label11);
			this.Controls.Add(this.TextSearch3);
			this.Controls.Add(this.TextSearch5);
			this.Controls.Add(this.Label10);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.TextSearch2);
			this.Controls.Add(this.Label12);
			this.Controls.Add(this.TextSearch1);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txtControlTien2);
			this.Controls.Add(this.txtControlTien1);
			this.Controls.Add(this.txtControlSoct2);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.txtControlSoct1);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormVTH01NExpress";
			this.Text = "Chọn điều kiện tìm";
			this.TextStringID = 276;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.Label1, 0);
			this.Controls.SetChildIndex(this.txtControlSoct1, 0);
			this.Controls.SetChildIndex(this.Label7, 0);
			this.Controls.SetChildIndex(this.Label9, 0);
			this.Controls.SetChildIndex(this.Label2, 0);
			this.Controls.SetChildIndex(this.Label8, 0);
			this.Controls.SetChildIndex(this.txtControlSoct2, 0);
			this.Controls.SetChildIndex(this.txtControlTien1, 0);
			this.Controls.SetChildIndex(this.txtControlTien2, 0);
			this.Controls.SetChildIndex(this.Label3, 0);
			this.Controls.SetChildIndex(this.TextSearch1, 0);
			this.Controls.SetChildIndex(this.Label12, 0);
			this.Controls.SetChildIndex(this.TextSearch2, 0);
			this.Controls.SetChildIndex(this.Label6, 0);
			this.Controls.SetChildIndex(this.Label10, 0);
			this.Controls.SetChildIndex(this.TextSearch5, 0);
			this.Controls.SetChildIndex(this.TextSearch3, 0);
			this.Controls.SetChildIndex(this.Label11, 0);
			this.Controls.SetChildIndex(this.TextSearch4, 0);
			this.Controls.SetChildIndex(this.txtControlTenHd, 0);
			this.Controls.SetChildIndex(this.txtControlTenBp, 0);
			this.Controls.SetChildIndex(this.txtControlTenNx, 0);
			this.Controls.SetChildIndex(this.txtControlTenSp, 0);
			this.Controls.SetChildIndex(this.txtControlTenKm, 0);
			this.Controls.SetChildIndex(this.Label13, 0);
			this.Controls.SetChildIndex(this.btnControlOk, 0);
			this.Controls.SetChildIndex(this.btnControlCancel, 0);
			this.Controls.SetChildIndex(this.Label4, 0);
			this.Controls.SetChildIndex(this.txtControlCmd, 0);
			this.Controls.SetChildIndex(this.Label5, 0);
			this.Controls.SetChildIndex(this.TextSearch6, 0);
			this.Controls.SetChildIndex(this.txtControlTenNhVt, 0);
			this.Controls.SetChildIndex(this.Label14, 0);
			this.Controls.SetChildIndex(this.TextSearch7, 0);
			this.Controls.SetChildIndex(this.txtControlTenNh_Dt, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#endregion
	}
}
