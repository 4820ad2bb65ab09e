/*
 * Shows a fixed dialog that gathers a set of filter values: a text list, two document numbers, two
 * amounts and several code lookups, each with a name box beside it. Each public property keeps its
 * value in a private field and also pushes it into the matching control, so a caller can preload
 * the dialog before showing it. When the user confirms, InitializeValue copies every control's
 * current value back through the properties and the dialog result becomes OK. The caller then
 * reads the properties. Closing any other way leaves the properties exactly as the caller set
 * them, or null.
 */
#region Using Derectives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using EZInstance;
using NorvaVel;

#endregion

namespace RALNOBEX.ReportForms
{
	public class FormVTH01HDAExpress : FormControl
	{
		#region Contructor & Destructor

		/// <summary>
		/// InitializeComponent fills the controls with designer sample values, but the private
		/// fields stay null until a property is set or the user confirms.
		/// </summary>
		public FormVTH01HDAExpress()
		{
			 InitializeComponent();
		}
		
		#endregion

        #region Public Properties
        /// <summary>
        /// The getter returns the private field, not the live control text, so edits made after the
        /// last set are seen only once InitializeValue has run.
        /// </summary>
        public object Ma_Ct_List
        {
			get { return _Ma_Ct_List; }
            set
            {
				_Ma_Ct_List = value;
                ltbMa_Ct_List.Value = value;
            }
        }
        public object So_Ct1
        {
			get { return _So_Ct1; }
            set
            {
				_So_Ct1 = value;
                ltbSo_Ct1.Value = value;
            }
        }
        public object So_Ct2
        {
			get { return _So_Ct2; }
            set
            {
				_So_Ct2 = value;
                ltbSo_Ct2.Value = value;
            }
        }
        /// <summary>
        /// This value goes to a TextNumeric control whose format is ForeignAmount; the designer
        /// gives it the Value "1", while TTien_Nt2 starts at null.
        /// </summary>
        public object TTien_Nt1
        {
			get { return _TTien_Nt1; }
            set
            {
				_TTien_Nt1 = value;
                ltnTTien_Nt1.Value = value;
            }
        }
        public object TTien_Nt2
        {
			get { return _TTien_Nt2; }
            set
            {
				_TTien_Nt2 = value;
                ltnTTien_Nt2.Value = value;
            }
        }
        /// <summary>
        /// Each code property drives a TextSearch control, and its paired name property writes to a
        /// separate disabled text box, so a caller should set both halves of a pair.
        /// </summary>
        public object Ma_Bp
        {
			get { return _Ma_Bp; }
            set
            {
				_Ma_Bp = value;
                ltxMa_Bp.Value = value;
            }
        }
        public object Ten_Bp
        {
			get { return _Ten_Bp; }
            set
            {
				_Ten_Bp = value;
                ltbTen_Bp.Value = value;
            }
        }
        public object Ma_Hd
        {
			get { return _Ma_Hd; }
            set
            {
				_Ma_Hd = value;
                ltxMa_Hd.Value = value;
            }
        }
        public object Ma_NVBH
        {
			get { return _Ma_NVBH; }
            set
            {
				_Ma_NVBH = value;
                ltxMa_NVBH.Value = value;
            }
        }
        public object Ten_NVBH
        {
			get { return _Ten_NVBH; }
            set
            {
				_Ten_NVBH = value;
                ltbTen_NVBH.Value = value;
            }
        }
        public object Ma_NVGH
        {
			get { return _Ma_NVGH; }
            set
            {
				_Ma_NVGH = value;
                ltxMa_NVGH.Value = value;
            }
        }
        public object Ten_NVGH
        {
			get { return _Ten_NVGH; }
            set
            {
				_Ten_NVGH = value;
                ltbTen_NVGH.Value = value;
            }
        }
        public object Ten_Hd
        {
			get { return _Ten_Hd; }
            set
            {
				_Ten_Hd = value;
                ltbTen_Hd.Value = value;
            }
        }
        public object Ma_Nh_Dt
        {
			get { return _Ma_Nh_Dt; }
            set
            {
				_Ma_Nh_Dt = value;
                ltxMa_Nh_Dt.Value = value;
            }
        }
        public object Ten_Nh_Dt
        {
			get { return _Ten_Nh_Dt; }
            set
            {
				_Ten_Nh_Dt = value;
                ltbTen_Nh_Dt.Value = value;
            }
        }
        public object Ma_Km
        {
			get { return _Ma_Km; }
            set
            {
				_Ma_Km = value;
                ltxMa_Km.Value = value;
            }
        }
        public object Ten_Km
        {
			get { return _Ten_Km; }
            set
            {
				_Ten_Km = value;
                ltbTen_Km.Value = value;
            }
        }
        public object Ma_Nx
        {
			get { return _Ma_Nx; }
            set
            {
				_Ma_Nx = value;
                ltxMa_Nx.Value = value;
            }
        }
        public object Ten_Nx
        {
			get { return _Ten_Nx; }
            set
            {
				_Ten_Nx = value;
                ltbTen_Nx.Value = value;
            }
        }
		#endregion
		
        #region Private Methods
		/// <summary>
		/// Reads each control and assigns it through its property, so both the private field and
		/// the control end up holding the read value. Every property pair is listed, so a new field
		/// must be added here too or it will never reach the caller.
		/// </summary>
		private void InitializeValue()
		{
			Ma_Ct_List = ltbMa_Ct_List.Value;
			So_Ct1 = ltbSo_Ct1.Value;
			So_Ct2 = ltbSo_Ct2.Value;
			TTien_Nt1 = ltnTTien_Nt1.Value;
			TTien_Nt2 = ltnTTien_Nt2.Value;
			Ma_Bp = ltxMa_Bp.Value;
			Ten_Bp = ltbTen_Bp.Value;
			Ma_NVBH = ltxMa_NVBH.Value;
			Ten_NVBH = ltbTen_NVBH.Value;
			Ma_NVGH = ltxMa_NVGH.Value;
			Ten_NVGH = ltbTen_NVGH.Value;
			Ma_Hd = ltxMa_Hd.Value;
			Ten_Hd = ltbTen_Hd.Value;
			Ma_Nh_Dt = ltxMa_Nh_Dt.Value;
			Ten_Nh_Dt = ltbTen_Nh_Dt.Value;
			Ma_Km = ltxMa_Km.Value;
			Ten_Km = ltbTen_Km.Value;
			Ma_Nx = ltxMa_Nx.Value;
			Ten_Nx = ltbTen_Nx.Value;
		}
		#endregion
		
		#region Designer Generated Code

		/// <summary>
		/// Any designer Value left here appears in the dialog whenever the caller sets nothing
		/// before showing it.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01HDAExpress));
			this.lblMa_Ct_List = new RALNOBEX.Controls.LabelControl();
			this.ltbSo_Ct1 = new RALNOBEX.Controls.TextControl();
			this.lblSo_Ct1 = new RALNOBEX.Controls.LabelControl();
			this.ltbSo_Ct2 = new RALNOBEX.Controls.TextControl();
			this.ltnTTien_Nt1 = new RALNOBEX.Controls.TextNumeric();
			this.ltnTTien_Nt2 = new RALNOBEX.Controls.TextNumeric();
			this.lblTTien_Nt1 = new RALNOBEX.Controls.LabelControl();
			this.lblTTien_Nt2 = new RALNOBEX.Controls.LabelControl();
			this.lbl1 = new RALNOBEX.Controls.LabelControl();
			this.ltbTen_Hd = new RALNOBEX.Controls.TextControl();
			this.ltxMa_Hd = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
			this.ltxMa_Bp = new RALNOBEX.Controls.TextSearch();
			this.ltbTen_Bp = new RALNOBEX.Controls.TextControl();
			this.lbl4 = new RALNOBEX.Controls.LabelControl();
			this.ltxMa_Km = new RALNOBEX.Controls.TextSearch();
			this.ltbTen_Km = new RALNOBEX.Controls.TextControl();
			this.lbl3 = new RALNOBEX.Controls.LabelControl();
			this.btnOk = new RALNOBEX.Controls.BtnControl();
			this.btnExit = new RALNOBEX.Controls.BtnControl();
			this.ltbMa_Ct_List = new RALNOBEX.Controls.TextControl();
			this.lblNguoiTao = new RALNOBEX.Controls.LabelControl();
			this.lblNguoiSua = new RALNOBEX.Controls.LabelControl();
			this.ltxMa_Nx = new RALNOBEX.Controls.TextSearch();
			this.ltbTen_Nx = new RALNOBEX.Controls.TextControl();
			this.ltbTen_Nh_Dt = new RALNOBEX.Controls.TextControl();
			this.ltxMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
			this.lbl5 = new RALNOBEX.Controls.LabelControl();
			this.ltbTen_NVBH = new RALNOBEX.Controls.TextControl();
			this.ltbTen_NVGH = new RALNOBEX.Controls.TextControl();
			this.ltxMa_NVBH = new RALNOBEX.Controls.TextSearch();
			this.lbl12 = new RALNOBEX.Controls.LabelControl();
			this.ltxMa_NVGH = new RALNOBEX.Controls.TextSearch();
			this.lbl13 = new RALNOBEX.Controls.LabelControl();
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
			this.lblMa_Ct_List.Text = "label1";
			this.lblMa_Ct_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Ct_List.TextStringID = 341;
			// 
			// ltbSo_Ct1
			// 
			this.ltbSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ltbSo_Ct1.CheckTextSearched = false;
			this.ltbSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltbSo_Ct1.Location = new System.Drawing.Point(126, 51);
			this.ltbSo_Ct1.MaxLength = 20;
			this.ltbSo_Ct1.Name = "ltbSo_Ct1";
			this.ltbSo_Ct1.OldValue = null;
			this.ltbSo_Ct1.Size = new System.Drawing.Size(100, 20);
			this.ltbSo_Ct1.TabIndex = 3;
			this.ltbSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.ltbSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ltbSo_Ct1.Value = "VCB";
			// 
			// lblSo_Ct1
			// 
			this.lblSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblSo_Ct1.Location = new System.Drawing.Point(236, 47);
			this.lblSo_Ct1.Name = "lblSo_Ct1";
			this.lblSo_Ct1.Size = new System.Drawing.Size(108, 28);
			this.lblSo_Ct1.TabIndex = 4;
			this.lblSo_Ct1.Text = "So_Ct1";
			this.lblSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSo_Ct1.TextStringID = 342;
			// 
			// ltbSo_Ct2
			// 
			this.ltbSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ltbSo_Ct2.CheckTextSearched = false;
			this.ltbSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltbSo_Ct2.Location = new System.Drawing.Point(350, 51);
			this.ltbSo_Ct2.MaxLength = 20;
			this.ltbSo_Ct2.Name = "ltbSo_Ct2";
			this.ltbSo_Ct2.OldValue = null;
			this.ltbSo_Ct2.Size = new System.Drawing.Size(100, 20);
			this.ltbSo_Ct2.TabIndex = 5;
			this.ltbSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.ltbSo_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ltbSo_Ct2.Value = "0000012";
			// 
			// ltnTTien_Nt1
			// 
			this.ltnTTien_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltnTTien_Nt1.Location = new System.Drawing.Point(126, 83);
			this.ltnTTien_Nt1.Name = "ltnTTien_Nt1";
			this.ltnTTien_Nt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ltnTTien_Nt1.OldValue = null;
			this.ltnTTien_Nt1.Size = new System.Drawing.Size(100, 20);
			this.ltnTTien_Nt1.TabIndex = 7;
			this.ltnTTien_Nt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ltnTTien_Nt1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.ltnTTien_Nt1.Value = "1";
			// 
			// ltnTTien_Nt2
			// 
			this.ltnTTien_Nt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltnTTien_Nt2.Location = new System.Drawing.Point(350, 83);
			this.ltnTTien_Nt2.Name = "ltnTTien_Nt2";
			this.ltnTTien_Nt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ltnTTien_Nt2.OldValue = null;
			this.ltnTTien_Nt2.Size = new System.Drawing.Size(100, 20);
			this.ltnTTien_Nt2.TabIndex = 9;
			this.ltnTTien_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ltnTTien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.ltnTTien_Nt2.Value = null;
			// 
			// lblTTien_Nt1
			// 
			this.lblTTien_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTTien_Nt1.Location = new System.Drawing.Point(12, 79);
			this.lblTTien_Nt1.Name = "lblTTien_Nt1";
			this.lblTTien_Nt1.Size = new System.Drawing.Size(108, 28);
			this.lblTTien_Nt1.TabIndex = 6;
			this.lblTTien_Nt1.Text = "TTien_Nt1";
			this.lblTTien_Nt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTTien_Nt1.TextStringID = 1434;
			// 
			// lblTTien_Nt2
			// 
			this.lblTTien_Nt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTTien_Nt2.Location = new System.Drawing.Point(236, 79);
			this.lblTTien_Nt2.Name = "lblTTien_Nt2";
			this.lblTTien_Nt2.Size = new System.Drawing.Size(108, 28);
			this.lblTTien_Nt2.TabIndex = 8;
			this.lblTTien_Nt2.Text = "TT_Ng_Ng";
			this.lblTTien_Nt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTTien_Nt2.TextStringID = 342;
			// 
			// lbl1
			// 
			this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbl1.Location = new System.Drawing.Point(12, 114);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(542, 2);
			this.lbl1.TabIndex = 10;
			// 
			// ltbTen_Hd
			// 
			this.ltbTen_Hd.BackColor = System.Drawing.SystemColors.Control;
			this.ltbTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ltbTen_Hd.CheckTextSearched = false;
			this.ltbTen_Hd.Enabled = false;
			this.ltbTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltbTen_Hd.ForeColor = System.Drawing.Color.Blue;
			this.ltbTen_Hd.Location = new System.Drawing.Point(232, 130);
			this.ltbTen_Hd.Name = "ltbTen_Hd";
			this.ltbTen_Hd.OldValue = null;
			this.ltbTen_Hd.Size = new System.Drawing.Size(322, 13);
			this.ltbTen_Hd.TabIndex = 13;
			this.ltbTen_Hd.Value = "ĐÂY LÀ HÌNH THỨC THANH TOÁN";
			// 
			// ltxMa_Hd
			// 
			this.ltxMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ltxMa_Hd.CheckTextSearched = false;
			this.ltxMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
			this.ltxMa_Hd.EmptyIsValid = true;
			this.ltxMa_Hd.FieldDisplay = "TenHinhThucTT";
			this.ltxMa_Hd.FieldName = "";
			this.ltxMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltxMa_Hd.Location = new System.Drawing.Point(126, 126);
			this.ltxMa_Hd.MaxLength = 32;
			this.ltxMa_Hd.Name = "ltxMa_Hd";
			this.ltxMa_Hd.OldValue = null;
			this.ltxMa_Hd.Size = new System.Drawing.Size(100, 20);
			this.ltxMa_Hd.TabIndex = 12;
			this.ltxMa_Hd.TableName = "HinhThucTT";
			this.ltxMa_Hd.TextDisplay = this.ltbTen_Hd;
			this.ltxMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ltxMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ltxMa_Hd.Value = "BC";
			// 
			// lblMa_Hd
			// 
			this.lblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Hd.Location = new System.Drawing.Point(12, 122);
			this.lblMa_Hd.Name = "lblMa_Hd";
			this.lblMa_Hd.Size = new System.Drawing.Size(108, 28);
			this.lblMa_Hd.TabIndex = 11;
			this.lblMa_Hd.Text = "label1";
			this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Hd.TextStringID = 324;
			// 
			// lblMa_Bp
			// 
			this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Bp.Location = new System.Drawing.Point(12, 154);
			this.lblMa_Bp.Name = "lblMa_Bp";
			this.lblMa_Bp.Size = new System.Drawing.Size(108, 28);
			this.lblMa_Bp.TabIndex = 14;
			this.lblMa_Bp.Text = "label1";
			this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Bp.TextStringID = 323;
			// 
			// ltxMa_Bp
			// 
			this.ltxMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ltxMa_Bp.CheckTextSearched = false;
			this.ltxMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.ltxMa_Bp.EmptyIsValid = true;
			this.ltxMa_Bp.FieldDisplay = "TEN_BP";
			this.ltxMa_Bp.FieldName = "";
			this.ltxMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltxMa_Bp.Location = new System.Drawing.Point(126, 158);
			this.ltxMa_Bp.MaxLength = 32;
			this.ltxMa_Bp.Name = "ltxMa_Bp";
			this.ltxMa_Bp.OldValue = null;
			this.ltxMa_Bp.Size = new System.Drawing.Size(100, 20);
			this.ltxMa_Bp.TabIndex = 15;
			this.ltxMa_Bp.TableName = "BO_PHAN";
			this.ltxMa_Bp.TextDisplay = this.ltbTen_Bp;
			this.ltxMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ltxMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ltxMa_Bp.Value = "SX";
			// 
			// ltbTen_Bp
			// 
			this.ltbTen_Bp.BackColor = System.Drawing.SystemColors.Control;
			this.ltbTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ltbTen_Bp.CheckTextSearched = false;
			this.ltbTen_Bp.Enabled = false;
			this.ltbTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltbTen_Bp.ForeColor = System.Drawing.Color.Blue;
			this.ltbTen_Bp.Location = new System.Drawing.Point(232, 162);
			this.ltbTen_Bp.Name = "ltbTen_Bp";
			this.ltbTen_Bp.OldValue = null;
			this.ltbTen_Bp.Size = new System.Drawing.Size(322, 13);
			this.ltbTen_Bp.TabIndex = 16;
			this.ltbTen_Bp.Value = "PHÒNG SẢN XUẤT";
			// 
			// lbl4
			// 
			this.lbl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbl4.Location = new System.Drawing.Point(12, 280);
			this.lbl4.Name = "lbl4";
			this.lbl4.Size = new System.Drawing.Size(108, 28);
			this.lbl4.TabIndex = 26;
			this.lbl4.Text = "label9";
			this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl4.TextStringID = 363;
			// 
			// ltxMa_Km
			// 
			this.ltxMa_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ltxMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ltxMa_Km.CheckTextSearched = false;
			this.ltxMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
			this.ltxMa_Km.EmptyIsValid = true;
			this.ltxMa_Km.FieldDisplay = "Ten_Km";
			this.ltxMa_Km.FieldName = "";
			this.ltxMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltxMa_Km.Location = new System.Drawing.Point(126, 284);
			this.ltxMa_Km.MaxLength = 32;
			this.ltxMa_Km.Name = "ltxMa_Km";
			this.ltxMa_Km.OldValue = null;
			this.ltxMa_Km.Size = new System.Drawing.Size(100, 20);
			this.ltxMa_Km.TabIndex = 27;
			this.ltxMa_Km.TableName = "VT_KhuVuc";
			this.ltxMa_Km.TextDisplay = this.ltbTen_Km;
			this.ltxMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ltxMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ltxMa_Km.Value = "N1";
			// 
			// ltbTen_Km
			// 
			this.ltbTen_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ltbTen_Km.BackColor = System.Drawing.SystemColors.Control;
			this.ltbTen_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ltbTen_Km.CheckTextSearched = false;
			this.ltbTen_Km.Enabled = false;
			this.ltbTen_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltbTen_Km.ForeColor = System.Drawing.Color.Blue;
			this.ltbTen_Km.Location = new System.Drawing.Point(232, 288);
			this.ltbTen_Km.Name = "ltbTen_Km";
			this.ltbTen_Km.OldValue = null;
			this.ltbTen_Km.Size = new System.Drawing.Size(322, 13);
			this.ltbTen_Km.TabIndex = 28;
			this.ltbTen_Km.Value = "Gởi cho thương hiệu khác";
			// 
			// lbl3
			// 
			this.lbl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbl3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbl3.Location = new System.Drawing.Point(12, 347);
			this.lbl3.Name = "lbl3";
			this.lbl3.Size = new System.Drawing.Size(542, 2);
			this.lbl3.TabIndex = 32;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnOk.Location = new System.Drawing.Point(434, 361);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(120, 23);
			this.btnOk.TabIndex = 34;
			this.btnOk.Text = "Thoát";
			this.btnOk.TextStringID = 517;
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnExit.Location = new System.Drawing.Point(308, 361);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(120, 23);
			this.btnExit.TabIndex = 33;
			this.btnExit.Text = "Ðồng ý";
			this.btnExit.TextStringID = 275;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// ltbMa_Ct_List
			// 
			this.ltbMa_Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ltbMa_Ct_List.CheckTextSearched = false;
			this.ltbMa_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltbMa_Ct_List.Location = new System.Drawing.Point(126, 19);
			this.ltbMa_Ct_List.MaxLength = 128;
			this.ltbMa_Ct_List.Name = "ltbMa_Ct_List";
			this.ltbMa_Ct_List.OldValue = null;
			this.ltbMa_Ct_List.Size = new System.Drawing.Size(428, 20);
			this.ltbMa_Ct_List.TabIndex = 1;
			this.ltbMa_Ct_List.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.ltbMa_Ct_List.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ltbMa_Ct_List.Value = "MÁY LẠNH MẪU";
			// 
			// lblNguoiTao
			// 
			this.lblNguoiTao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblNguoiTao.Location = new System.Drawing.Point(12, 15);
			this.lblNguoiTao.Name = "lblNguoiTao";
			this.lblNguoiTao.Size = new System.Drawing.Size(108, 28);
			this.lblNguoiTao.TabIndex = 0;
			this.lblNguoiTao.Text = "Ma_Ct_Display";
			this.lblNguoiTao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNguoiTao.TextStringID = 1433;
			// 
			// lblNguoiSua
			// 
			this.lblNguoiSua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblNguoiSua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblNguoiSua.Location = new System.Drawing.Point(12, 312);
			this.lblNguoiSua.Name = "lblNguoiSua";
			this.lblNguoiSua.Size = new System.Drawing.Size(108, 28);
			this.lblNguoiSua.TabIndex = 29;
			this.lblNguoiSua.Text = "Ma_Nx";
			this.lblNguoiSua.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNguoiSua.TextStringID = 364;
			// 
			// ltxMa_Nx
			// 
			this.ltxMa_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ltxMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ltxMa_Nx.CheckTextSearched = false;
			this.ltxMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
			this.ltxMa_Nx.EmptyIsValid = true;
			this.ltxMa_Nx.FieldDisplay = "Ten_Nx";
			this.ltxMa_Nx.FieldName = "";
			this.ltxMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltxMa_Nx.Location = new System.Drawing.Point(126, 316);
			this.ltxMa_Nx.MaxLength = 32;
			this.ltxMa_Nx.Name = "ltxMa_Nx";
			this.ltxMa_Nx.OldValue = null;
			this.ltxMa_Nx.Size = new System.Drawing.Size(100, 20);
			this.ltxMa_Nx.TabIndex = 30;
			this.ltxMa_Nx.TableName = "SS_KhuVucSS";
			this.ltxMa_Nx.TextDisplay = this.ltbTen_Nx;
			this.ltxMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ltxMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ltxMa_Nx.Value = "N1";
			// 
			// ltbTen_Nx
			// 
			this.ltbTen_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ltbTen_Nx.BackColor = System.Drawing.SystemColors.Control;
			this.ltbTen_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ltbTen_Nx.CheckTextSearched = false;
			this.ltbTen_Nx.Enabled = false;
			this.ltbTen_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltbTen_Nx.ForeColor = System.Drawing.Color.Blue;
			this.ltbTen_Nx.Location = new System.Drawing.Point(232, 320);
			this.ltbTen_Nx.Name = "ltbTen_Nx";
			this.ltbTen_Nx.OldValue = null;
			this.ltbTen_Nx.Size = new System.Drawing.Size(322, 13);
			this.ltbTen_Nx.TabIndex = 31;
			this.ltbTen_Nx.Value = "Gởi cho thương hiệu khác";
			// 
			// ltbTen_Nh_Dt
			// 
			this.ltbTen_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ltbTen_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.ltbTen_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ltbTen_Nh_Dt.CheckTextSearched = false;
			this.ltbTen_Nh_Dt.Enabled = false;
			this.ltbTen_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltbTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
			this.ltbTen_Nh_Dt.Location = new System.Drawing.Point(232, 256);
			this.ltbTen_Nh_Dt.Name = "ltbTen_Nh_Dt";
			this.ltbTen_Nh_Dt.OldValue = null;
			this.ltbTen_Nh_Dt.Size = new System.Drawing.Size(322, 13);
			this.ltbTen_Nh_Dt.TabIndex = 25;
			this.ltbTen_Nh_Dt.Value = "CÔNG TY TNHH MỘT THÀNH VIÊN MẪU";
			// 
			// ltxMa_Nh_Dt
			// 
			this.ltxMa_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ltxMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ltxMa_Nh_Dt.CheckTextSearched = false;
			this.ltxMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.ltxMa_Nh_Dt.EmptyIsValid = true;
			this.ltxMa_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
			this.ltxMa_Nh_Dt.FieldName = "";
			this.ltxMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltxMa_Nh_Dt.FoundIsValid = true;
			this.ltxMa_Nh_Dt.Location = new System.Drawing.Point(126, 252);
			this.ltxMa_Nh_Dt.MaxLength = 32;
			this.ltxMa_Nh_Dt.Name = "ltxMa_Nh_Dt";
			this.ltxMa_Nh_Dt.OldValue = null;
			this.ltxMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
			this.ltxMa_Nh_Dt.TabIndex = 24;
			this.ltxMa_Nh_Dt.TableName = "Nh_Dt";
			this.ltxMa_Nh_Dt.TextDisplay = this.ltbTen_Nh_Dt;
			this.ltxMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ltxMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ltxMa_Nh_Dt.Value = "006H15";
			// 
			// lbl5
			// 
			this.lbl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbl5.Location = new System.Drawing.Point(12, 249);
			this.lbl5.Name = "lbl5";
			this.lbl5.Size = new System.Drawing.Size(100, 28);
			this.lbl5.TabIndex = 23;
			this.lbl5.Text = "Ma_Nh_Dt";
			this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl5.TextStringID = 1040;
			// 
			// ltbTen_NVBH
			// 
			this.ltbTen_NVBH.BackColor = System.Drawing.SystemColors.Control;
			this.ltbTen_NVBH.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ltbTen_NVBH.CheckTextSearched = false;
			this.ltbTen_NVBH.Enabled = false;
			this.ltbTen_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltbTen_NVBH.ForeColor = System.Drawing.Color.Blue;
			this.ltbTen_NVBH.Location = new System.Drawing.Point(232, 194);
			this.ltbTen_NVBH.Name = "ltbTen_NVBH";
			this.ltbTen_NVBH.OldValue = null;
			this.ltbTen_NVBH.Size = new System.Drawing.Size(322, 13);
			this.ltbTen_NVBH.TabIndex = 19;
			this.ltbTen_NVBH.Value = "Gởi cho thương hiệu khác ";
			// 
			// ltbTen_NVGH
			// 
			this.ltbTen_NVGH.BackColor = System.Drawing.SystemColors.Control;
			this.ltbTen_NVGH.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ltbTen_NVGH.CheckTextSearched = false;
			this.ltbTen_NVGH.Enabled = false;
			this.ltbTen_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltbTen_NVGH.ForeColor = System.Drawing.Color.Blue;
			this.ltbTen_NVGH.Location = new System.Drawing.Point(232, 226);
			this.ltbTen_NVGH.Name = "ltbTen_NVGH";
			this.ltbTen_NVGH.OldValue = null;
			this.ltbTen_NVGH.Size = new System.Drawing.Size(322, 13);
			this.ltbTen_NVGH.TabIndex = 22;
			this.ltbTen_NVGH.Value = "Phòng Sales";
			// 
			// ltxMa_NVBH
			// 
			this.ltxMa_NVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ltxMa_NVBH.CheckTextSearched = false;
			this.ltxMa_NVBH.DisabledForeColor = System.Drawing.Color.Empty;
			this.ltxMa_NVBH.EmptyIsValid = true;
			this.ltxMa_NVBH.FieldDisplay = "Ten_NVBH";
			this.ltxMa_NVBH.FieldName = "";
			this.ltxMa_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltxMa_NVBH.FoundIsValid = true;
			this.ltxMa_NVBH.Location = new System.Drawing.Point(126, 190);
			this.ltxMa_NVBH.MaxLength = 32;
			this.ltxMa_NVBH.Name = "ltxMa_NVBH";
			this.ltxMa_NVBH.OldValue = null;
			this.ltxMa_NVBH.Size = new System.Drawing.Size(100, 20);
			this.ltxMa_NVBH.TabIndex = 18;
			this.ltxMa_NVBH.TableName = "BH_NhanVien";
			this.ltxMa_NVBH.TextDisplay = this.ltbTen_NVBH;
			this.ltxMa_NVBH.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ltxMa_NVBH.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ltxMa_NVBH.Value = "SL1";
			// 
			// lbl12
			// 
			this.lbl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbl12.Location = new System.Drawing.Point(12, 186);
			this.lbl12.Name = "lbl12";
			this.lbl12.Size = new System.Drawing.Size(108, 28);
			this.lbl12.TabIndex = 17;
			this.lbl12.Text = "Ma_NVBH";
			this.lbl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl12.TextStringID = 2079;
			// 
			// ltxMa_NVGH
			// 
			this.ltxMa_NVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ltxMa_NVGH.CheckTextSearched = false;
			this.ltxMa_NVGH.DisabledForeColor = System.Drawing.Color.Empty;
			this.ltxMa_NVGH.EmptyIsValid = true;
			this.ltxMa_NVGH.FieldDisplay = "Ten_NVBH";
			this.ltxMa_NVGH.FieldName = "";
			this.ltxMa_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ltxMa_NVGH.FoundIsValid = true;
			this.ltxMa_NVGH.Location = new System.Drawing.Point(126, 222);
			this.ltxMa_NVGH.MaxLength = 32;
			this.ltxMa_NVGH.Name = "ltxMa_NVGH";
			this.ltxMa_NVGH.OldValue = null;
			this.ltxMa_NVGH.Size = new System.Drawing.Size(100, 20);
			this.ltxMa_NVGH.TabIndex = 21;
			this.ltxMa_NVGH.TableName = "BH_NhanVien";
			this.ltxMa_NVGH.TextDisplay = this.ltbTen_NVGH;
			this.ltxMa_NVGH.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ltxMa_NVGH.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ltxMa_NVGH.Value = "SL1";
			// 
			// lbl13
			// 
			this.lbl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbl13.Location = new System.Drawing.Point(12, 218);
			this.lbl13.Name = "lbl13";
			this.lbl13.Size = new System.Drawing.Size(108, 28);
			this.lbl13.TabIndex = 20;
			this.lbl13.Text = "Ma_NVGH";
			this.lbl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl13.TextStringID = 2080;
			// 
			// FormVTH01HDAExpress
			// 
			this.CancelButton = this.btnOk;
			this.ClientSize = new System.Drawing.Size(566, 396);
			this.Controls.Add(this.ltbTen_NVBH);
			this.Controls.Add(this.ltbTen_NVGH);
			this.Controls.Add(this.ltxMa_NVBH);
			this.Controls.Add(this.lbl12);
			this.Controls.Add(this.ltxMa_NVGH);
			this.Controls.Add(this.lbl13);
			this.Controls.Add(this.ltbTen_Nh_Dt);
			this.Controls.Add(this.ltxMa_Nh_Dt);
			this.Controls.Add(this.lbl5);
			this.Controls.Add(this.ltbMa_Ct_List);
			this.Controls.Add(this.lblNguoiTao);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.lbl3);
			this.Controls.Add(this.ltbTen_Km);
			this.Controls.Add(this.ltbTen_Nx);
			this.Controls.Add(this.ltbTen_Bp);
			this.Controls.Add(this.ltbTen_Hd);
			this.Controls.Add(this.ltxMa_Km);
			this.Controls.Add(this.lbl4);
			this.Controls.Add(this.ltxMa_Nx);
			this.Controls.Add(this.lblNguoiSua);
			this.Controls.Add(this.ltxMa_Bp);
			this.Controls.Add(this.lblMa_Bp);
			this.Controls.Add(this.ltxMa_Hd);
			this.Controls.Add(this.lblMa_Hd);
			this.Controls.Add(this.ltnTTien_Nt2);
			this.Controls.Add(this.ltnTTien_Nt1);
			this.Controls.Add(this.ltbSo_Ct2);
			this.Controls.Add(this.lblTTien_Nt2);
			this.Controls.Add(this.lblSo_Ct1);
			this.Controls.Add(this.lbl1);
			this.Controls.Add(this.lblTTien_Nt1);
			this.Controls.Add(this.ltbSo_Ct1);
			this.Controls.Add(this.lblMa_Ct_List);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormVTH01HDAExpress";
			this.Text = "In chứng từ đóng gói";
			this.TextStringID = 276;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblMa_Ct_List, 0);
			this.Controls.SetChildIndex(this.ltbSo_Ct1, 0);
			this.Controls.SetChildIndex(this.lblTTien_Nt1, 0);
			this.Controls.SetChildIndex(this.lbl1, 0);
			this.Controls.SetChildIndex(this.lblSo_Ct1, 0);
			this.Controls.SetChildIndex(this.lblTTien_Nt2, 0);
			this.Controls.SetChildIndex(this.ltbSo_Ct2, 0);
			this.Controls.SetChildIndex(this.ltnTTien_Nt1, 0);
			this.Controls.SetChildIndex(this.ltnTTien_Nt2, 0);
			this.Controls.SetChildIndex(this.lblMa_Hd, 0);
			this.Controls.SetChildIndex(this.ltxMa_Hd, 0);
			this.Controls.SetChildIndex(this.lblMa_Bp, 0);
			this.Controls.SetChildIndex(this.ltxMa_Bp, 0);
			this.Controls.SetChildIndex(this.lblNguoiSua, 0);
			this.Controls.SetChildIndex(this.ltxMa_Nx, 0);
			this.Controls.SetChildIndex(this.lbl4, 0);
			this.Controls.SetChildIndex(this.ltxMa_Km, 0);
			this.Controls.SetChildIndex(this.ltbTen_Hd, 0);
			this.Controls.SetChildIndex(this.ltbTen_Bp, 0);
			this.Controls.SetChildIndex(this.ltbTen_Nx, 0);
			this.Controls.SetChildIndex(this.ltbTen_Km, 0);
			this.Controls.SetChildIndex(this.lbl3, 0);
			this.Controls.SetChildIndex(this.btnExit, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.lblNguoiTao, 0);
			this.Controls.SetChildIndex(this.ltbMa_Ct_List, 0);
			this.Controls.SetChildIndex(this.lbl5, 0);
			this.Controls.SetChildIndex(this.ltxMa_Nh_Dt, 0);
			this.Controls.SetChildIndex(this.ltbTen_Nh_Dt, 0);
			this.Controls.SetChildIndex(this.lbl13, 0);
			this.Controls.SetChildIndex(this.ltxMa_NVGH, 0);
			this.Controls.SetChildIndex(this.lbl12, 0);
			this.Controls.SetChildIndex(this.ltxMa_NVBH, 0);
			this.Controls.SetChildIndex(this.ltbTen_NVGH, 0);
			this.Controls.SetChildIndex(this.ltbTen_NVBH, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion
		
		#region Event Handlers

		/// <summary>
		/// Attached to the control named btnExit, which is labelled as the accept button. Values
		/// are copied before DialogResult is set and Close is called, so the caller reads the
		/// edited values.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			InitializeValue();
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Attached to btnOk, which has DialogResult Cancel and is the form's CancelButton, so both
		/// a click and Escape close the dialog without copying any control values.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Ctrl+Enter takes the same path as the accept button. The base handler still runs
		/// afterwards and supplies the return value, so other key handling is not cut off.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if (keyData == (Keys.Control | Keys.Enter))
			{
				InitializeValue();
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion
		
		#region Local Variable
		
		/// <summary>
		/// Every private field starts as null, and a getter returns null until the caller sets the
		/// property or the user confirms.
		/// </summary>
		private object _Ma_Ct_List = null;
		private object _So_Ct1 = null;
		private object _So_Ct2 = null;
		private object _TTien_Nt1 = null;
		private object _TTien_Nt2 = null;
		private object _Ma_Bp = null;
		private object _Ten_Bp = null;
		private object _Ma_Hd = null;
		private object _Ma_NVBH = null;
		private object _Ten_NVBH = null;
		private object _Ma_NVGH = null;
		private object _Ten_NVGH = null;
		private object _Ten_Hd = null;
		private object _Ma_Nh_Dt = null;
		private object _Ten_Nh_Dt = null;
		private object _Ma_Km = null;
		private object _Ten_Km = null;
		private object _Ma_Nx = null;
		private object _Ten_Nx = null;
		
		private System.ComponentModel.IContainer components = null;
		private RALNOBEX.Controls.LabelControl lblMa_Ct_List;
		private RALNOBEX.Controls.TextControl ltbSo_Ct1;
		private RALNOBEX.Controls.LabelControl lblSo_Ct1;
		private RALNOBEX.Controls.TextControl ltbSo_Ct2;
		private RALNOBEX.Controls.TextNumeric ltnTTien_Nt1;
		private RALNOBEX.Controls.TextNumeric ltnTTien_Nt2;
		private RALNOBEX.Controls.LabelControl lblTTien_Nt1;
		private RALNOBEX.Controls.LabelControl lblTTien_Nt2;
		private RALNOBEX.Controls.LabelControl lbl1;
		private RALNOBEX.Controls.TextControl ltbTen_Hd;
		private RALNOBEX.Controls.TextSearch ltxMa_Hd;
		private RALNOBEX.Controls.LabelControl lblMa_Hd;
		private RALNOBEX.Controls.LabelControl lblMa_Bp;
		private RALNOBEX.Controls.TextSearch ltxMa_Bp;
		private RALNOBEX.Controls.TextControl ltbTen_Bp;
		private RALNOBEX.Controls.LabelControl lbl4;
		private RALNOBEX.Controls.TextSearch ltxMa_Km;
		private RALNOBEX.Controls.TextControl ltbTen_Km;
		private RALNOBEX.Controls.LabelControl lbl3;
		private RALNOBEX.Controls.BtnControl btnOk;
		private RALNOBEX.Controls.BtnControl btnExit;
		private RALNOBEX.Controls.TextControl ltbMa_Ct_List;
		private RALNOBEX.Controls.LabelControl lblNguoiTao;
		private RALNOBEX.Controls.LabelControl lblNguoiSua;
		private RALNOBEX.Controls.TextSearch ltxMa_Nx;
		private RALNOBEX.Controls.TextControl ltbTen_Nx;
		private RALNOBEX.Controls.TextControl ltbTen_Nh_Dt;
		private RALNOBEX.Controls.TextSearch ltxMa_Nh_Dt;
		private RALNOBEX.Controls.LabelControl lbl5;
		private RALNOBEX.Controls.TextControl ltbTen_NVBH;
		private RALNOBEX.Controls.TextControl ltbTen_NVGH;
		private RALNOBEX.Controls.TextSearch ltxMa_NVBH;
		private RALNOBEX.Controls.LabelControl lbl12;
		private RALNOBEX.Controls.TextSearch ltxMa_NVGH;
		private RALNOBEX.Controls.LabelControl lbl13;
		#endregion
        #region Auto Generated Methods

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// is not null, then hands off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
	}
}
