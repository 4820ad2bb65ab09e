/*
 * Shows a fixed-size dialog for entering report filter values and returns them to the caller
 * through public properties. Each property keeps a backing field, and its setter also writes the
 * value into the matching control, so a caller can preset the dialog before showing it. When the
 * user presses OK or Ctrl+Enter, Execute reads every control back through those setters and the
 * form closes. Cancel closes the form without Execute, so the properties keep whatever the caller
 * last assigned. Most code fields are lookup boxes; each is paired with a disabled box that shows
 * the name, and both values are returned.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormVCT01XExpress : FormControl
    {
        /// <summary>
        /// Backing store for the public properties. These fields change only through the property
        /// setters, which the caller uses before showing the form and Execute uses on confirmation.
        /// </summary>
        private object maCtList;
        private object soCt1;
        private object soCt2;
        private object tTienNt1;
        private object tTienNt2;
        private object maBp;
        private object tenBp;
        private object maHd;
        private object tenHd;
        private object maNhDt;
        private object tenNhDt;
        private object maSp;
        private object tenSp;
        private object maKm;
        private object tenKm;
        private object maNx;
        private object tenNx;
        private object maNhVt;
        private object tenNhVt;
        private object tenNhVtE;
        private object tkNo;
        private object tenTkNo;
        private object tkCo;
        private object tenTkCo;
        private object dienGiai;
        private object descEn;
        private object ongBa;
        private object tk621;
        private object tk627;
        private object tk632;
        private object tk641;
        private object tk642;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer controls. Each TextSearch code box except the five Tk_6xx boxes names a
        /// disabled blue TextControl as its TextDisplay, and Execute reads that box back as the
        /// matching Ten_ property.
        /// </summary>
        private RALNOBEX.Controls.LabelControl lbl_5988;
        private RALNOBEX.Controls.TextControl dt_Ngay;
        private RALNOBEX.Controls.LabelControl lbl_5989;
        private RALNOBEX.Controls.TextControl so_ct2;
        private RALNOBEX.Controls.TextNumeric txtTienNt1;
        private RALNOBEX.Controls.TextNumeric txtTienNt2;
        private RALNOBEX.Controls.LabelControl lbl_5990;
        private RALNOBEX.Controls.LabelControl lblTienNt2;
        private RALNOBEX.Controls.LabelControl lblSeparatorTop;
        private RALNOBEX.Controls.TextControl txtTenHd;
        private RALNOBEX.Controls.TextSearch txtMaHd;
        private RALNOBEX.Controls.LabelControl lblMaHd;
        private RALNOBEX.Controls.LabelControl lblMaBp;
        private RALNOBEX.Controls.TextSearch txtMaBp;
        private RALNOBEX.Controls.TextControl txtTenBp;
        private RALNOBEX.Controls.LabelControl lblMaSp;
        private RALNOBEX.Controls.TextSearch txtMaSp;
        private RALNOBEX.Controls.TextControl txtTenSp;
        private RALNOBEX.Controls.LabelControl lblMaKm;
        private RALNOBEX.Controls.TextSearch txtMaKm;
        private RALNOBEX.Controls.TextControl txtTenKm;
        private RALNOBEX.Controls.TextControl txtDienGiai;
        private RALNOBEX.Controls.TextControl txtDescEn;
        private RALNOBEX.Controls.TextControl txtOngBa;
        private RALNOBEX.Controls.LabelControl lblDienGiai;
        private RALNOBEX.Controls.LabelControl lblDescEn;
        private RALNOBEX.Controls.LabelControl lblOngBa;
        private RALNOBEX.Controls.LabelControl lblSeparatorBottom;
        private RALNOBEX.Controls.BtnControl btn_Cancel;
        private RALNOBEX.Controls.BtnControl btn_OK;
        private RALNOBEX.Controls.TextControl txtMaCtList;
        private RALNOBEX.Controls.LabelControl lblMaCtList;
        private RALNOBEX.Controls.LabelControl lblMaNx;
        private RALNOBEX.Controls.TextSearch txtMaNx;
        private RALNOBEX.Controls.TextControl txtTenNx;
        private RALNOBEX.Controls.LabelControl lblTkNo;
        private RALNOBEX.Controls.TextSearch txtTkNo;
        private RALNOBEX.Controls.TextControl txtTenTkNo;
        private RALNOBEX.Controls.LabelControl lblTkCo;
        private RALNOBEX.Controls.TextSearch txtTkCo;
        private RALNOBEX.Controls.TextControl txtTenTkCo;
        private RALNOBEX.Controls.LabelControl lblTk621;
        private RALNOBEX.Controls.TextSearch txtTk621;
        private RALNOBEX.Controls.LabelControl lblTk627;
        private RALNOBEX.Controls.TextSearch txtTk627;
        private RALNOBEX.Controls.LabelControl lblTk632;
        private RALNOBEX.Controls.TextSearch txtTk632;
        private RALNOBEX.Controls.LabelControl lblTk641;
        private RALNOBEX.Controls.TextSearch txtTk641;
        private RALNOBEX.Controls.LabelControl lblTk642;
        private RALNOBEX.Controls.TextSearch txtTk642;
        private RALNOBEX.Controls.TextControl txtTenNhVt;
        private RALNOBEX.Controls.TextSearch txtMaNhVt;
        private RALNOBEX.Controls.LabelControl lblMaNhVt;
        private RALNOBEX.Controls.TextControl txtTenNhDt;
        private RALNOBEX.Controls.TextSearch txtMaNhDt;
        private RALNOBEX.Controls.LabelControl lblMaNhDt;
            
        /// <summary>
        /// All controls and their initial values come from InitializeComponent. No property is
        /// assigned here, so every backing field starts as null until the caller or Execute sets
        /// it.
        /// </summary>
        public FormVCT01XExpress()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Every property below follows this pattern: the getter returns only the field, and the
        /// setter also writes into the control. A value typed by the user is therefore not visible
        /// through the getter until Execute has run.
        /// </summary>
        public object Ma_Ct_List
        {
            get
            {
                return this.maCtList;
            }
            set
            {
                this.maCtList = value;
                txtMaCtList.Value = value;
            }
        }
        
        /// <summary>
        /// The value is shown in and read back from dt_Ngay, an upper-case text box limited to 20
        /// characters, and not from a date control.
        /// </summary>
        public object So_Ct1
        {
            get
            {
                return this.soCt1;
            }
            set
            {
                this.soCt1 = value;
                dt_Ngay.Value = value;
            }
        }
        
        public object So_Ct2
        {
            get
            {
                return this.soCt2;
            }
            set
            {
                this.soCt2 = value;
                so_ct2.Value = value;
            }
        }
        
        /// <summary>
        /// Bound to a TextNumeric box with ForeignAmount format. The value goes to and from the
        /// control's Value, not its NumericValue.
        /// </summary>
        public object TTien_Nt1
        {
            get
            {
                return this.tTienNt1;
            }
            set
            {
                this.tTienNt1 = value;
                txtTienNt1.Value = value;
            }
        }
        
        public object TTien_Nt2
        {
            get
            {
                return this.tTienNt2;
            }
            set
            {
                this.tTienNt2 = value;
                txtTienNt2.Value = value;
            }
        }
        
        public object Ma_Bp
        {
            get
            {
                return this.maBp;
            }
            set
            {
                this.maBp = value;
                txtMaBp.Value = value;
            }
        }
        
        /// <summary>
        /// The name properties mirror the disabled display boxes. Setting one changes only the
        /// displayed text, not the paired code.
        /// </summary>
        public object Ten_Bp
        {
            get
            {
                return this.tenBp;
            }
            set
            {
                this.tenBp = value;
                txtTenBp.Value = value;
            }
        }
        
        public object Ma_Hd
        {
            get
            {
                return this.maHd;
            }
            set
            {
                this.maHd = value;
                txtMaHd.Value = value;
            }
        }
        
        public object Ten_Hd
        {
            get
            {
                return this.tenHd;
            }
            set
            {
                this.tenHd = value;
                txtTenHd.Value = value;
            }
        }
        
        public object Ma_Nh_Dt
        {
            get
            {
                return this.maNhDt;
            }
            set
            {
                this.maNhDt = value;
                txtMaNhDt.Value = value;
            }
        }
        
        public object Ten_Nh_Dt
        {
            get
            {
                return this.tenNhDt;
            }
            set
            {
                this.tenNhDt = value;
                txtTenNhDt.Value = value;
            }
        }
        
        public object Ma_Sp
        {
            get
            {
                return this.maSp;
            }
            set
            {
                this.maSp = value;
                txtMaSp.Value = value;
            }
        }
        
        public object Ten_Sp
        {
            get
            {
                return this.tenSp;
            }
            set
            {
                this.tenSp = value;
                txtTenSp.Value = value;
            }
        }
        
        public object Ma_Km
        {
            get
            {
                return this.maKm;
            }
            set
            {
                this.maKm = value;
                txtMaKm.Value = value;
            }
        }
        
        public object Ten_Km
        {
            get
            {
                return this.tenKm;
            }
            set
            {
                this.tenKm = value;
                txtTenKm.Value = value;
            }
        }
        
        public object Ma_Nx
        {
            get
            {
                return this.maNx;
            }
            set
            {
                this.maNx = value;
                txtMaNx.Value = value;
            }
        }
        
        public object Ten_Nx
        {
            get
            {
                return this.tenNx;
            }
            set
            {
                this.tenNx = value;
                txtTenNx.Value = value;
            }
        }
        
        public object Ma_Nh_Vt
        {
            get
            {
                return this.maNhVt;
            }
            set
            {
                this.maNhVt = value;
                txtMaNhVt.Value = value;
            }
        }
        
        public object Ten_Nh_Vt
        {
            get
            {
                return this.tenNhVt;
            }
            set
            {
                this.tenNhVt = value;
                txtTenNhVt.Value = value;
            }
        }
        
        /// <summary>
        /// No control is bound to this property, so its setter updates only the field. Execute
        /// fills it from the record found by txtMaNhVt.
        /// </summary>
        public object Ten_Nh_Vt_E
        {
            get
            {
                return this.tenNhVtE;
            }
            set
            {
                this.tenNhVtE = value;
            }
        }
        
        /// <summary>
        /// Tk_No and Tk_Co search the same table as the five Tk_6xx boxes, but only these two have
        /// name boxes and Ten_ properties.
        /// </summary>
        public object Tk_No
        {
            get
            {
                return this.tkNo;
            }
            set
            {
                this.tkNo = value;
                txtTkNo.Value = value;
            }
        }
        
        public object Ten_Tk_No
        {
            get
            {
                return this.tenTkNo;
            }
            set
            {
                this.tenTkNo = value;
                txtTenTkNo.Value = value;
            }
        }
        
        public object Tk_Co
        {
            get
            {
                return this.tkCo;
            }
            set
            {
                this.tkCo = value;
                txtTkCo.Value = value;
            }
        }
        
        public object Ten_Tk_Co
        {
            get
            {
                return this.tenTkCo;
            }
            set
            {
                this.tenTkCo = value;
                txtTenTkCo.Value = value;
            }
        }
        
        public object Dien_Giai
        {
            get
            {
                return this.dienGiai;
            }
            set
            {
                this.dienGiai = value;
                txtDienGiai.Value = value;
            }
        }
        
        public object Desc_EN
        {
            get
            {
                return this.descEn;
            }
            set
            {
                this.descEn = value;
                txtDescEn.Value = value;
            }
        }
        
        public object Ong_Ba
        {
            get
            {
                return this.ongBa;
            }
            set
            {
                this.ongBa = value;
                txtOngBa.Value = value;
            }
        }
        
        /// <summary>
        /// Tk_621 through Tk_642 have no TextDisplay box, so no name is returned for them, only the
        /// code.
        /// </summary>
        public object Tk_621
        {
            get
            {
                return this.tk621;
            }
            set
            {
                this.tk621 = value;
                txtTk621.Value = value;
            }
        }
        
        public object Tk_627
        {
            get
            {
                return this.tk627;
            }
            set
            {
                this.tk627 = value;
                txtTk627.Value = value;
            }
        }
        
        public object Tk_632
        {
            get
            {
                return this.tk632;
            }
            set
            {
                this.tk632 = value;
                txtTk632.Value = value;
            }
        }
        
        public object Tk_641
        {
            get
            {
                return this.tk641;
            }
            set
            {
                this.tk641 = value;
                txtTk641.Value = value;
            }
        }
        
        public object Tk_642
        {
            get
            {
                return this.tk642;
            }
            set
            {
                this.tk642 = value;
                txtTk642.Value = value;
            }
        }
        
        /// <summary>
        /// Copies every control value into its property so the caller can read the result after the
        /// form closes. Because each setter writes back into the control it read from, the controls
        /// end up unchanged. A blank lookup code is returned as the control gives it; the code
        /// boxes accept empty as valid.
        /// </summary>
        private void Execute()
        {
            this.Ma_Ct_List = this.txtMaCtList.Value;
            this.So_Ct1 = this.dt_Ngay.Value;
            this.So_Ct2 = this.so_ct2.Value;
            this.TTien_Nt1 = this.txtTienNt1.Value;
            this.TTien_Nt2 = this.txtTienNt2.Value;
            this.Ma_Bp = this.txtMaBp.Value;
            this.Ten_Bp = this.txtTenBp.Value;
            this.Ma_Hd = this.txtMaHd.Value;
            this.Ten_Hd = this.txtTenHd.Value;
            this.Ma_Nh_Dt = this.txtMaNhDt.Value;
            this.Ten_Nh_Dt = this.txtTenNhDt.Value;
            this.Ma_Sp = this.txtMaSp.Value;
            this.Ten_Sp = this.txtTenSp.Value;
            this.Ma_Km = this.txtMaKm.Value;
            this.Ten_Km = this.txtTenKm.Value;
            this.Ma_Nx = this.txtMaNx.Value;
            this.Ten_Nx = this.txtTenNx.Value;
            this.Ma_Nh_Vt = this.txtMaNhVt.Value;
            this.Ten_Nh_Vt = this.txtTenNhVt.Value;
            // Reads the NH_VT_E column from the record txtMaNhVt found, instead of reading a text
            // box. Whatever GetFieldData returns when nothing was found is stored as it is.
            this.Ten_Nh_Vt_E = this.txtMaNhVt.GetFieldData("NH_VT_E");
            this.Tk_No = this.txtTkNo.Value;
            this.Ten_Tk_No = this.txtTenTkNo.Value;
            this.Tk_Co = this.txtTkCo.Value;
            this.Ten_Tk_Co = this.txtTenTkCo.Value;
            this.Dien_Giai = this.txtDienGiai.Value;
            this.Desc_EN = this.txtDescEn.Value;
            this.Ong_Ba = this.txtOngBa.Value;
            this.Tk_621 = this.txtTk621.Value;
            this.Tk_627 = this.txtTk627.Value;
            this.Tk_632 = this.txtTk632.Value;
            this.Tk_641 = this.txtTk641.Value;
            this.Tk_642 = this.txtTk642.Value;
        }
        
        /// <summary>
        /// OK path: values must be captured before Close, because the caller reads them only from
        /// the properties once the form is gone.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            this.Execute();
            this.Close();
        }
        
        /// <summary>
        /// Also reached through the Escape key, because this button is the form's CancelButton and
        /// has DialogResult.Cancel. Execute is skipped, so edits made in the dialog are not
        /// returned.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Gives Ctrl+Enter the same effect as clicking OK, from any control on the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // The exact comparison matches only Ctrl+Enter. Shift or Alt added to it, or a plain
            // Enter, does not trigger this branch.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.Execute();
                this.Close();
            }
            // The key is still passed to the base class after Close, and that result is returned,
            // so this method never reports the key as handled itself.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// Standard dispose: managed components are released only when disposing is true, and the
        /// base form is then always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls inside SuspendLayout/ResumeLayout. Initial Values come
        /// from the form's resource file. The top fields are anchored to Top, Left and Right, while
        /// the fields from row 218 down are anchored to Bottom and Left. TabIndex gives the entry
        /// order from the code list at the top down to OK and then Cancel. Each SetChildIndex call
        /// moves a control to index 0, so the control named last ends up first in the collection.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCT01XExpress));
            this.lbl_5988 = new RALNOBEX.Controls.LabelControl();
            this.dt_Ngay = new RALNOBEX.Controls.TextControl();
            this.lbl_5989 = new RALNOBEX.Controls.LabelControl();
            this.so_ct2 = new RALNOBEX.Controls.TextControl();
            this.txtTienNt1 = new RALNOBEX.Controls.TextNumeric();
            this.txtTienNt2 = new RALNOBEX.Controls.TextNumeric();
            this.lbl_5990 = new RALNOBEX.Controls.LabelControl();
            this.lblTienNt2 = new RALNOBEX.Controls.LabelControl();
            this.lblSeparatorTop = new RALNOBEX.Controls.LabelControl();
            this.txtTenHd = new RALNOBEX.Controls.TextControl();
            this.txtMaHd = new RALNOBEX.Controls.TextSearch();
            this.lblMaHd = new RALNOBEX.Controls.LabelControl();
            this.lblMaBp = new RALNOBEX.Controls.LabelControl();
            this.txtMaBp = new RALNOBEX.Controls.TextSearch();
            this.txtTenBp = new RALNOBEX.Controls.TextControl();
            this.lblMaSp = new RALNOBEX.Controls.LabelControl();
            this.txtMaSp = new RALNOBEX.Controls.TextSearch();
            this.txtTenSp = new RALNOBEX.Controls.TextControl();
            this.lblMaKm = new RALNOBEX.Controls.LabelControl();
            this.txtMaKm = new RALNOBEX.Controls.TextSearch();
            this.txtTenKm = new RALNOBEX.Controls.TextControl();
            this.txtDienGiai = new RALNOBEX.Controls.TextControl();
            this.txtDescEn = new RALNOBEX.Controls.TextControl();
            this.txtOngBa = new RALNOBEX.Controls.TextControl();
            this.lblDienGiai = new RALNOBEX.Controls.LabelControl();
            this.lblDescEn = new RALNOBEX.Controls.LabelControl();
            this.lblOngBa = new RALNOBEX.Controls.LabelControl();
            this.lblSeparatorBottom = new RALNOBEX.Controls.LabelControl();
            this.btn_Cancel = new RALNOBEX.Controls.BtnControl();
            this.btn_OK = new RALNOBEX.Controls.BtnControl();
            this.txtMaCtList = new RALNOBEX.Controls.TextControl();
            this.lblMaCtList = new RALNOBEX.Controls.LabelControl();
            this.lblMaNx = new RALNOBEX.Controls.LabelControl();
            this.txtMaNx = new RALNOBEX.Controls.TextSearch();
            this.txtTenNx = new RALNOBEX.Controls.TextControl();
            this.lblTkNo = new RALNOBEX.Controls.LabelControl();
            this.txtTkNo = new RALNOBEX.Controls.TextSearch();
            this.txtTenTkNo = new RALNOBEX.Controls.TextControl();
            this.lblTkCo = new RALNOBEX.Controls.LabelControl();
            this.txtTkCo = new RALNOBEX.Controls.TextSearch();
            this.txtTenTkCo = new RALNOBEX.Controls.TextControl();
            this.lblTk621 = new RALNOBEX.Controls.LabelControl();
            this.txtTk621 = new RALNOBEX.Controls.TextSearch();
            this.lblTk627 = new RALNOBEX.Controls.LabelControl();
            this.txtTk627 = new RALNOBEX.Controls.TextSearch();
            this.lblTk632 = new RALNOBEX.Controls.LabelControl();
            this.txtTk632 = new RALNOBEX.Controls.TextSearch();
            this.lblTk641 = new RALNOBEX.Controls.LabelControl();
            this.txtTk641 = new RALNOBEX.Controls.TextSearch();
            this.lblTk642 = new RALNOBEX.Controls.LabelControl();
            this.txtTk642 = new RALNOBEX.Controls.TextSearch();
            this.txtTenNhVt = new RALNOBEX.Controls.TextControl();
            this.txtMaNhVt = new RALNOBEX.Controls.TextSearch();
            this.lblMaNhVt = new RALNOBEX.Controls.LabelControl();
            this.txtTenNhDt = new RALNOBEX.Controls.TextControl();
            this.txtMaNhDt = new RALNOBEX.Controls.TextSearch();
            this.lblMaNhDt = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // lbl_5988
            // 
            this.lbl_5988.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_5988.Location = new System.Drawing.Point(12, 47);
            this.lbl_5988.Name = "lbl_5988";
            this.lbl_5988.Size = new System.Drawing.Size(108, 28);
            this.lbl_5988.TabIndex = 2;
            this.lbl_5988.Text = "lbl_5988";
            this.lbl_5988.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_5988.TextStringID = 341;
            // 
            // dt_Ngay
            // 
            this.dt_Ngay.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dt_Ngay.CheckTextSearched = false;
            this.dt_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dt_Ngay.Location = new System.Drawing.Point(126, 51);
            this.dt_Ngay.MaxLength = 20;
            this.dt_Ngay.Name = "dt_Ngay";
            this.dt_Ngay.OldValue = null;
            this.dt_Ngay.Size = new System.Drawing.Size(100, 20);
            this.dt_Ngay.TabIndex = 3;
            this.dt_Ngay.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.dt_Ngay.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.dt_Ngay.Value = resources.GetObject("dt_Ngay.Value");
            // 
            // lbl_5989
            // 
            this.lbl_5989.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_5989.Location = new System.Drawing.Point(236, 47);
            this.lbl_5989.Name = "lbl_5989";
            this.lbl_5989.Size = new System.Drawing.Size(108, 28);
            this.lbl_5989.TabIndex = 4;
            this.lbl_5989.Text = "lbl_5989";
            this.lbl_5989.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_5989.TextStringID = 342;
            // 
            // so_ct2
            // 
            this.so_ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.so_ct2.CheckTextSearched = false;
            this.so_ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.so_ct2.Location = new System.Drawing.Point(350, 51);
            this.so_ct2.MaxLength = 20;
            this.so_ct2.Name = "so_ct2";
            this.so_ct2.OldValue = null;
            this.so_ct2.Size = new System.Drawing.Size(100, 20);
            this.so_ct2.TabIndex = 5;
            this.so_ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.so_ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.so_ct2.Value = resources.GetObject("so_ct2.Value");
            // 
            // txtTienNt1
            // 
            this.txtTienNt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTienNt1.Location = new System.Drawing.Point(126, 83);
            this.txtTienNt1.Name = "sxh";
            this.txtTienNt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTienNt1.OldValue = null;
            this.txtTienNt1.Size = new System.Drawing.Size(100, 20);
            this.txtTienNt1.TabIndex = 7;
            this.txtTienNt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTienNt1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTienNt1.Value = resources.GetObject("sxh.Value");
            // 
            // txtTienNt2
            // 
            this.txtTienNt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTienNt2.Location = new System.Drawing.Point(350, 83);
            this.txtTienNt2.Name = "sxl";
            this.txtTienNt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTienNt2.OldValue = null;
            this.txtTienNt2.Size = new System.Drawing.Size(100, 20);
            this.txtTienNt2.TabIndex = 9;
            this.txtTienNt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTienNt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTienNt2.Value = resources.GetObject("sxl.Value");
            // 
            // lbl_5990
            // 
            this.lbl_5990.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_5990.Location = new System.Drawing.Point(12, 79);
            this.lbl_5990.Name = "lbl_5990";
            this.lbl_5990.Size = new System.Drawing.Size(108, 28);
            this.lbl_5990.TabIndex = 6;
            this.lbl_5990.Text = "lbl_5990";
            this.lbl_5990.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_5990.TextStringID = 1434;
            // 
            // lblTienNt2
            // 
            this.lblTienNt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTienNt2.Location = new System.Drawing.Point(236, 79);
            this.lblTienNt2.Name = StringDecryptor.Get(-1796326430);
            this.lblTienNt2.Size = new System.Drawing.Size(108, 28);
            this.lblTienNt2.TabIndex = 8;
            this.lblTienNt2.Text = "lbl_5989";
            this.lblTienNt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTienNt2.TextStringID = 342;
            // 
            // lblSeparatorTop
            // 
            this.lblSeparatorTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSeparatorTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparatorTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSeparatorTop.Location = new System.Drawing.Point(12, 114);
            this.lblSeparatorTop.Name = "sxi";
            this.lblSeparatorTop.Size = new System.Drawing.Size(698, 2);
            this.lblSeparatorTop.TabIndex = 0;
            // 
            // txtTenHd
            // 
            this.txtTenHd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenHd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenHd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenHd.CheckTextSearched = false;
            this.txtTenHd.Enabled = false;
            this.txtTenHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenHd.ForeColor = System.Drawing.Color.Blue;
            this.txtTenHd.Location = new System.Drawing.Point(232, 130);
            this.txtTenHd.Name = "sxj";
            this.txtTenHd.OldValue = null;
            this.txtTenHd.Size = new System.Drawing.Size(478, 13);
            this.txtTenHd.TabIndex = 12;
            this.txtTenHd.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTenHd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTenHd.Value = resources.GetObject("sxj.Value");
            // 
            // txtMaHd
            // 
            this.txtMaHd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaHd.CheckTextSearched = false;
            this.txtMaHd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaHd.EmptyIsValid = true;
            this.txtMaHd.FieldDisplay = "have_name";
            this.txtMaHd.FieldName = "";

            this.txtMaHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaHd.Location = new System.Drawing.Point(126, 126);
            this.txtMaHd.MaxLength = 32;
            this.txtMaHd.Name = "sxk";
            this.txtMaHd.OldValue = null;
            this.txtMaHd.Size = new System.Drawing.Size(100, 20);
            this.txtMaHd.TableName = "wc0348";
            this.txtMaHd.TextDisplay = this.txtTenHd;
            this.txtMaHd.TabIndex = 11;
            this.txtMaHd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaHd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaHd.Value = resources.GetObject("sxk.Value");
            // 
            // lblMaHd
            // 
            this.lblMaHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaHd.Location = new System.Drawing.Point(12, 122);
            this.lblMaHd.Name = "sxm";
            this.lblMaHd.Size = new System.Drawing.Size(108, 28);
            this.lblMaHd.TabIndex = 10;
            this.lblMaHd.Text = "lbl_5992";
            this.lblMaHd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaHd.TextStringID = 324;
            // 
            // lblMaBp
            // 
            this.lblMaBp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaBp.Location = new System.Drawing.Point(12, 154);
            this.lblMaBp.Name = "sxp";
            this.lblMaBp.Size = new System.Drawing.Size(108, 28);
            this.lblMaBp.TabIndex = 13;
            this.lblMaBp.Text = "lbl_5991";
            this.lblMaBp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaBp.TextStringID = 323;
            // 
            // txtMaBp
            // 
            this.txtMaBp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaBp.CheckTextSearched = false;
            this.txtMaBp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaBp.EmptyIsValid = true;
            this.txtMaBp.FieldDisplay = "de_name";
            this.txtMaBp.FieldName = "";
    
            this.txtMaBp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaBp.Location = new System.Drawing.Point(126, 158);
            this.txtMaBp.MaxLength = 32;
            this.txtMaBp.Name = "sxq";
            this.txtMaBp.OldValue = null;
            this.txtMaBp.Size = new System.Drawing.Size(100, 20);
            this.txtMaBp.TableName = "wc0357";
            this.txtMaBp.TextDisplay = this.txtTenBp;
            this.txtMaBp.TabIndex = 14;
            this.txtMaBp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaBp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaBp.Value = resources.GetObject("sxq.Value");
            // 
            // txtTenBp
            // 
            this.txtTenBp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenBp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenBp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenBp.CheckTextSearched = false;
            this.txtTenBp.Enabled = false;
            this.txtTenBp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenBp.ForeColor = System.Drawing.Color.Blue;
            this.txtTenBp.Location = new System.Drawing.Point(232, 162);
            this.txtTenBp.Name = "sxr";
            this.txtTenBp.OldValue = null;
            this.txtTenBp.Size = new System.Drawing.Size(478, 13);
            this.txtTenBp.TabIndex = 15;
            this.txtTenBp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTenBp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTenBp.Value = resources.GetObject("sxr.Value");
            // 
            // lblMaSp
            // 
            this.lblMaSp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMaSp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaSp.Location = new System.Drawing.Point(12, 218);
            this.lblMaSp.Name = "sxs";
            this.lblMaSp.Size = new System.Drawing.Size(108, 28);
            this.lblMaSp.TabIndex = 19;
            this.lblMaSp.Text = "lbl_5999";
            this.lblMaSp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaSp.TextStringID = 463;
            // 
            // txtMaSp
            // 
            this.txtMaSp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMaSp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaSp.CheckTextSearched = false;
            this.txtMaSp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaSp.EmptyIsValid = true;
            this.txtMaSp.FieldDisplay = "ten_nh";
            this.txtMaSp.FieldName = "";

            this.txtMaSp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaSp.Location = new System.Drawing.Point(126, 222);
            this.txtMaSp.MaxLength = 32;
            this.txtMaSp.Name = "sxt";
            this.txtMaSp.OldValue = null;
            this.txtMaSp.Size = new System.Drawing.Size(100, 20);
            this.txtMaSp.TableName = "wc0050";
            this.txtMaSp.TextDisplay = this.txtTenSp;
            this.txtMaSp.TabIndex = 20;
            this.txtMaSp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaSp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaSp.Value = resources.GetObject("sxt.Value");
            // 
            // txtTenSp
            // 
            this.txtTenSp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTenSp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenSp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenSp.CheckTextSearched = false;
            this.txtTenSp.Enabled = false;
            this.txtTenSp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenSp.ForeColor = System.Drawing.Color.Blue;
            this.txtTenSp.Location = new System.Drawing.Point(232, 226);
            this.txtTenSp.Name = "sxu";
            this.txtTenSp.OldValue = null;
            this.txtTenSp.Size = new System.Drawing.Size(478, 13);
            this.txtTenSp.TabIndex = 21;
            this.txtTenSp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTenSp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTenSp.Value = resources.GetObject("sxu.Value");
            // 
            // lblMaKm
            // 
            this.lblMaKm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMaKm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaKm.Location = new System.Drawing.Point(12, 250);
            this.lblMaKm.Name = "sxv";
            this.lblMaKm.Size = new System.Drawing.Size(108, 28);
            this.lblMaKm.TabIndex = 22;
            this.lblMaKm.Text = "lbl_6007";
            this.lblMaKm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaKm.TextStringID = 363;
            // 
            // txtMaKm
            // 
            this.txtMaKm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMaKm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaKm.CheckTextSearched = false;
            this.txtMaKm.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaKm.EmptyIsValid = true;
            this.txtMaKm.FieldDisplay = "ten_bp";
            this.txtMaKm.FieldName = "";

            this.txtMaKm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaKm.Location = new System.Drawing.Point(126, 254);
            this.txtMaKm.MaxLength = 32;
            this.txtMaKm.Name = "sxw";
            this.txtMaKm.OldValue = null;
            this.txtMaKm.Size = new System.Drawing.Size(100, 20);
            this.txtMaKm.TableName = "wc0051";
            this.txtMaKm.TextDisplay = this.txtTenKm;
            this.txtMaKm.TabIndex = 23;
            this.txtMaKm.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaKm.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaKm.Value = resources.GetObject("sxw.Value");
            // 
            // txtTenKm
            // 
            this.txtTenKm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTenKm.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenKm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenKm.CheckTextSearched = false;
            this.txtTenKm.Enabled = false;
            this.txtTenKm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenKm.ForeColor = System.Drawing.Color.Blue;
            this.txtTenKm.Location = new System.Drawing.Point(232, 258);
            this.txtTenKm.Name = "sxx";
            this.txtTenKm.OldValue = null;
            this.txtTenKm.Size = new System.Drawing.Size(478, 13);
            this.txtTenKm.TabIndex = 24;
            this.txtTenKm.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTenKm.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTenKm.Value = resources.GetObject("sxx.Value");
            // 
            // txtDienGiai
            // 
            this.txtDienGiai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDienGiai.CheckTextSearched = false;
            this.txtDienGiai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDienGiai.Location = new System.Drawing.Point(126, 414);
            this.txtDienGiai.MaxLength = 254;
            this.txtDienGiai.Name = "sxy";
            this.txtDienGiai.OldValue = null;
            this.txtDienGiai.Size = new System.Drawing.Size(584, 20);
            this.txtDienGiai.TabIndex = 38;
            this.txtDienGiai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDienGiai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDienGiai.Value = resources.GetObject("sxy.Value");
            // 
            // txtDescEn
            // 
            this.txtDescEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDescEn.CheckTextSearched = false;
            this.txtDescEn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDescEn.Location = new System.Drawing.Point(126, 446);
            this.txtDescEn.MaxLength = 254;
            this.txtDescEn.Name = "sxz";
            this.txtDescEn.OldValue = null;
            this.txtDescEn.Size = new System.Drawing.Size(584, 20);
            this.txtDescEn.TabIndex = 40;
            this.txtDescEn.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDescEn.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDescEn.Value = resources.GetObject("sxz.Value");
            // 
            // txtOngBa
            // 
            this.txtOngBa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOngBa.CheckTextSearched = false;
            this.txtOngBa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOngBa.Location = new System.Drawing.Point(126, 478);
            this.txtOngBa.MaxLength = 128;
            this.txtOngBa.Name = "sya";
            this.txtOngBa.OldValue = null;
            this.txtOngBa.Size = new System.Drawing.Size(584, 20);
            this.txtOngBa.TabIndex = 42;
            this.txtOngBa.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtOngBa.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtOngBa.Value = resources.GetObject("sya.Value");
            // 
            // lblDienGiai
            // 
            this.lblDienGiai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDienGiai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDienGiai.Location = new System.Drawing.Point(12, 410);
            this.lblDienGiai.Name = "syb";
            this.lblDienGiai.Size = new System.Drawing.Size(108, 28);
            this.lblDienGiai.TabIndex = 37;
            this.lblDienGiai.Text = "lbl_6010";
            this.lblDienGiai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDienGiai.TextStringID = 285;
            // 
            // lblDescEn
            // 
            this.lblDescEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDescEn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDescEn.Location = new System.Drawing.Point(12, 442);
            this.lblDescEn.Name = "syc";
            this.lblDescEn.Size = new System.Drawing.Size(108, 28);
            this.lblDescEn.TabIndex = 39;
            this.lblDescEn.Text = "lbl_6011";
            this.lblDescEn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescEn.TextStringID = 286;
            // 
            // lblOngBa
            // 
            this.lblOngBa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOngBa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOngBa.Location = new System.Drawing.Point(12, 474);
            this.lblOngBa.Name = "syd";
            this.lblOngBa.Size = new System.Drawing.Size(108, 28);
            this.lblOngBa.TabIndex = 41;
            this.lblOngBa.Text = "lbl_6004";
            this.lblOngBa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOngBa.TextStringID = 326;
            // 
            // lblSeparatorBottom
            // 
            this.lblSeparatorBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSeparatorBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparatorBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSeparatorBottom.Location = new System.Drawing.Point(12, 605);
            this.lblSeparatorBottom.Name = "sye";
            this.lblSeparatorBottom.Size = new System.Drawing.Size(698, 2);
            this.lblSeparatorBottom.TabIndex = 99;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_Cancel.Location = new System.Drawing.Point(590, 619);
            this.btn_Cancel.Name = "syf";
            this.btn_Cancel.Size = new System.Drawing.Size(120, 23);
            this.btn_Cancel.TabIndex = 54;
            this.btn_Cancel.Text = "lbl_28103";
            this.btn_Cancel.TextStringID = 517;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_OK.Location = new System.Drawing.Point(464, 619);
            this.btn_OK.Name = "syg";
            this.btn_OK.Size = new System.Drawing.Size(120, 23);
            this.btn_OK.TabIndex = 53;
            this.btn_OK.Text = "btn_View";
            this.btn_OK.TextStringID = 275;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txtMaCtList
            // 
            this.txtMaCtList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaCtList.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaCtList.CheckTextSearched = false;
            this.txtMaCtList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaCtList.Location = new System.Drawing.Point(126, 19);
            this.txtMaCtList.MaxLength = 128;
            this.txtMaCtList.Name = "syh";
            this.txtMaCtList.OldValue = null;
            this.txtMaCtList.Size = new System.Drawing.Size(584, 20);
            this.txtMaCtList.TabIndex = 1;
            this.txtMaCtList.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMaCtList.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaCtList.Value = resources.GetObject("syh.Value");
            // 
            // lblMaCtList
            // 
            this.lblMaCtList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaCtList.Location = new System.Drawing.Point(12, 15);
            this.lblMaCtList.Name = "syi";
            this.lblMaCtList.Size = new System.Drawing.Size(108, 28);
            this.lblMaCtList.TabIndex = 0;
            this.lblMaCtList.Text = "lbl_5987";
            this.lblMaCtList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaCtList.TextStringID = 1433;
            // 
            // lblMaNx
            // 
            this.lblMaNx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMaNx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaNx.Location = new System.Drawing.Point(12, 282);
            this.lblMaNx.Name = "syj";
            this.lblMaNx.Size = new System.Drawing.Size(108, 28);
            this.lblMaNx.TabIndex = 25;
            this.lblMaNx.Text = "lbl_6008";
            this.lblMaNx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaNx.TextStringID = 364;
            // 
            // txtMaNx
            // 
            this.txtMaNx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMaNx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNx.CheckTextSearched = false;
            this.txtMaNx.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNx.EmptyIsValid = true;
            this.txtMaNx.FieldDisplay = "ten_hd";
            this.txtMaNx.FieldName = "";

            this.txtMaNx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaNx.Location = new System.Drawing.Point(126, 286);
            this.txtMaNx.MaxLength = 32;
            this.txtMaNx.Name = "syk";
            this.txtMaNx.OldValue = null;
            this.txtMaNx.Size = new System.Drawing.Size(100, 20);
            this.txtMaNx.TableName = "wc0052";
            this.txtMaNx.TextDisplay = this.txtTenNx;
            this.txtMaNx.TabIndex = 26;
            this.txtMaNx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaNx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaNx.Value = resources.GetObject("syk.Value");
            // 
            // txtTenNx
            // 
            this.txtTenNx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTenNx.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenNx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenNx.CheckTextSearched = false;
            this.txtTenNx.Enabled = false;
            this.txtTenNx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenNx.ForeColor = System.Drawing.Color.Blue;
            this.txtTenNx.Location = new System.Drawing.Point(232, 290);
            this.txtTenNx.Name = "syl";
            this.txtTenNx.OldValue = null;
            this.txtTenNx.Size = new System.Drawing.Size(478, 13);
            this.txtTenNx.TabIndex = 27;
            this.txtTenNx.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTenNx.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTenNx.Value = resources.GetObject("syl.Value");
            // 
            // lblTkNo
            // 
            this.lblTkNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTkNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTkNo.Location = new System.Drawing.Point(12, 346);
            this.lblTkNo.Name = "sym";
            this.lblTkNo.Size = new System.Drawing.Size(108, 28);
            this.lblTkNo.TabIndex = 31;
            this.lblTkNo.Text = "lbl_6001";
            this.lblTkNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTkNo.TextStringID = 1337;
            // 
            // txtTkNo
            // 
            this.txtTkNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTkNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTkNo.CheckTextSearched = false;
            this.txtTkNo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTkNo.EmptyIsValid = true;
            this.txtTkNo.FieldDisplay = "have_name";
            this.txtTkNo.FieldName = "";

            this.txtTkNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTkNo.Location = new System.Drawing.Point(126, 350);
            this.txtTkNo.MaxLength = 32;
            this.txtTkNo.Name = "syn";
            this.txtTkNo.OldValue = null;
            this.txtTkNo.Size = new System.Drawing.Size(100, 20);
            this.txtTkNo.TableName = "wc0048";
            this.txtTkNo.TextDisplay = this.txtTenTkNo;
            this.txtTkNo.TabIndex = 32;
            this.txtTkNo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTkNo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTkNo.Value = resources.GetObject("syn.Value");
            // 
            // txtTenTkNo
            // 
            this.txtTenTkNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTenTkNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenTkNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenTkNo.CheckTextSearched = false;
            this.txtTenTkNo.Enabled = false;
            this.txtTenTkNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenTkNo.ForeColor = System.Drawing.Color.Blue;
            this.txtTenTkNo.Location = new System.Drawing.Point(232, 354);
            this.txtTenTkNo.Name = "syo";
            this.txtTenTkNo.OldValue = null;
            this.txtTenTkNo.Size = new System.Drawing.Size(478, 13);
            this.txtTenTkNo.TabIndex = 33;
            this.txtTenTkNo.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTenTkNo.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTenTkNo.Value = resources.GetObject("syo.Value");
            // 
            // lblTkCo
            // 
            this.lblTkCo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTkCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTkCo.Location = new System.Drawing.Point(12, 378);
            this.lblTkCo.Name = "syp";
            this.lblTkCo.Size = new System.Drawing.Size(108, 28);
            this.lblTkCo.TabIndex = 34;
            this.lblTkCo.Text = "lbl_6002";
            this.lblTkCo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTkCo.TextStringID = 1338;
            // 
            // txtTkCo
            // 
            this.txtTkCo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTkCo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTkCo.CheckTextSearched = false;
            this.txtTkCo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTkCo.EmptyIsValid = true;
            this.txtTkCo.FieldDisplay = "have_name";
            this.txtTkCo.FieldName = "";

            this.txtTkCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTkCo.Location = new System.Drawing.Point(126, 382);
            this.txtTkCo.MaxLength = 32;
            this.txtTkCo.Name = "syq";
            this.txtTkCo.OldValue = null;
            this.txtTkCo.Size = new System.Drawing.Size(100, 20);
            this.txtTkCo.TableName = "wc0048";
            this.txtTkCo.TextDisplay = this.txtTenTkCo;
            this.txtTkCo.TabIndex = 35;
            this.txtTkCo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTkCo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTkCo.Value = resources.GetObject("syq.Value");
            // 
            // txtTenTkCo
            // 
            this.txtTenTkCo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTenTkCo.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenTkCo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenTkCo.CheckTextSearched = false;
            this.txtTenTkCo.Enabled = false;
            this.txtTenTkCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenTkCo.ForeColor = System.Drawing.Color.Blue;
            this.txtTenTkCo.Location = new System.Drawing.Point(232, 386);
            this.txtTenTkCo.Name = "syr";
            this.txtTenTkCo.OldValue = null;
            this.txtTenTkCo.Size = new System.Drawing.Size(478, 13);
            this.txtTenTkCo.TabIndex = 36;
            this.txtTenTkCo.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTenTkCo.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTenTkCo.Value = resources.GetObject("syr.Value");
            // 
            // lblTk621
            // 
            this.lblTk621.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk621.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk621.Location = new System.Drawing.Point(12, 506);
            this.lblTk621.Name = "sys";
            this.lblTk621.Size = new System.Drawing.Size(108, 28);
            this.lblTk621.TabIndex = 43;
            this.lblTk621.Text = "lbl_5997";
            this.lblTk621.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk621.TextStringID = 1428;
            // 
            // txtTk621
            // 
            this.txtTk621.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk621.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk621.CheckTextSearched = false;
            this.txtTk621.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk621.EmptyIsValid = true;
            this.txtTk621.FieldDisplay = "have_name";
            this.txtTk621.FieldName = "";

            this.txtTk621.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk621.Location = new System.Drawing.Point(126, 510);
            this.txtTk621.MaxLength = 32;
            this.txtTk621.Name = "syt";
            this.txtTk621.OldValue = null;
            this.txtTk621.Size = new System.Drawing.Size(100, 20);
            this.txtTk621.TableName = "wc0048";
            this.txtTk621.TabIndex = 44;
            this.txtTk621.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk621.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk621.Value = resources.GetObject("syt.Value");
            // 
            // lblTk627
            // 
            this.lblTk627.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk627.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk627.Location = new System.Drawing.Point(12, 538);
            this.lblTk627.Name = "syu";
            this.lblTk627.Size = new System.Drawing.Size(108, 28);
            this.lblTk627.TabIndex = 45;
            this.lblTk627.Text = "lbl_5999";
            this.lblTk627.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk627.TextStringID = 1431;
            // 
            // txtTk627
            // 
            this.txtTk627.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk627.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk627.CheckTextSearched = false;
            this.txtTk627.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk627.EmptyIsValid = true;
            this.txtTk627.FieldDisplay = "have_name";
            this.txtTk627.FieldName = "";

            this.txtTk627.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk627.Location = new System.Drawing.Point(126, 542);
            this.txtTk627.MaxLength = 32;
            this.txtTk627.Name = "syv";
            this.txtTk627.OldValue = null;
            this.txtTk627.Size = new System.Drawing.Size(100, 20);
            this.txtTk627.TableName = "wc0048";
            this.txtTk627.TabIndex = 46;
            this.txtTk627.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk627.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk627.Value = resources.GetObject("syv.Value");
            // 
            // lblTk632
            // 
            this.lblTk632.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk632.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk632.Location = new System.Drawing.Point(12, 570);
            this.lblTk632.Name = "syw";
            this.lblTk632.Size = new System.Drawing.Size(108, 28);
            this.lblTk632.TabIndex = 47;
            this.lblTk632.Text = "lbl_5929";
            this.lblTk632.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk632.TextStringID = 1285;
            // 
            // txtTk632
            // 
            this.txtTk632.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk632.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk632.CheckTextSearched = false;
            this.txtTk632.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk632.EmptyIsValid = true;
            this.txtTk632.FieldDisplay = "have_name";
            this.txtTk632.FieldName = "";

            this.txtTk632.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk632.Location = new System.Drawing.Point(126, 574);
            this.txtTk632.MaxLength = 32;
            this.txtTk632.Name = "syx";
            this.txtTk632.OldValue = null;
            this.txtTk632.Size = new System.Drawing.Size(100, 20);
            this.txtTk632.TableName = "wc0048";
            this.txtTk632.TabIndex = 48;
            this.txtTk632.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk632.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk632.Value = resources.GetObject("syx.Value");
            // 
            // lblTk641
            // 
            this.lblTk641.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk641.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk641.Location = new System.Drawing.Point(496, 506);
            this.lblTk641.Name = "syy";
            this.lblTk641.Size = new System.Drawing.Size(108, 28);
            this.lblTk641.TabIndex = 49;
            this.lblTk641.Text = "lbl_6012";
            this.lblTk641.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk641.TextStringID = 1437;
            // 
            // txtTk641
            // 
            this.txtTk641.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk641.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk641.CheckTextSearched = false;
            this.txtTk641.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk641.EmptyIsValid = true;
            this.txtTk641.FieldDisplay = "have_name";
            this.txtTk641.FieldName = "";

            this.txtTk641.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk641.Location = new System.Drawing.Point(610, 510);
            this.txtTk641.MaxLength = 32;
            this.txtTk641.Name = "syz";
            this.txtTk641.OldValue = null;
            this.txtTk641.Size = new System.Drawing.Size(100, 20);
            this.txtTk641.TableName = "wc0048";
            this.txtTk641.TabIndex = 50;
            this.txtTk641.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk641.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk641.Value = resources.GetObject("syz.Value");
            // 
            // lblTk642
            // 
            this.lblTk642.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk642.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk642.Location = new System.Drawing.Point(496, 538);
            this.lblTk642.Name = "sza";
            this.lblTk642.Size = new System.Drawing.Size(108, 28);
            this.lblTk642.TabIndex = 51;
            this.lblTk642.Text = "lbl_5982";
            this.lblTk642.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk642.TextStringID = 1438;
            // 
            // txtTk642
            // 
            this.txtTk642.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk642.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk642.CheckTextSearched = false;
            this.txtTk642.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk642.EmptyIsValid = true;
            this.txtTk642.FieldDisplay = "have_name";
            this.txtTk642.FieldName = "";

            this.txtTk642.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk642.Location = new System.Drawing.Point(610, 542);
            this.txtTk642.MaxLength = 32;
            this.txtTk642.Name = "szb";
            this.txtTk642.OldValue = null;
            this.txtTk642.Size = new System.Drawing.Size(100, 20);
            this.txtTk642.TableName = "wc0048";
            this.txtTk642.TabIndex = 52;
            this.txtTk642.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk642.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk642.Value = resources.GetObject("szb.Value");
            // 
            // txtTenNhVt
            // 
            this.txtTenNhVt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTenNhVt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenNhVt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenNhVt.CheckTextSearched = false;
            this.txtTenNhVt.Enabled = false;
            this.txtTenNhVt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenNhVt.ForeColor = System.Drawing.Color.Blue;
            this.txtTenNhVt.Location = new System.Drawing.Point(232, 321);
            this.txtTenNhVt.Name = "szc";
            this.txtTenNhVt.OldValue = null;
            this.txtTenNhVt.Size = new System.Drawing.Size(478, 13);
            this.txtTenNhVt.TabIndex = 30;
            this.txtTenNhVt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTenNhVt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTenNhVt.Value = resources.GetObject("szc.Value");
            // 
            // txtMaNhVt
            // 
            this.txtMaNhVt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMaNhVt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNhVt.CheckTextSearched = false;
            this.txtMaNhVt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNhVt.EmptyIsValid = true;
            this.txtMaNhVt.FieldDisplay = "ten_vt";
            this.txtMaNhVt.FieldName = "";

            this.txtMaNhVt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaNhVt.FoundIsValid = true;
            this.txtMaNhVt.Location = new System.Drawing.Point(126, 318);
            this.txtMaNhVt.MaxLength = 32;
            this.txtMaNhVt.Name = "sze";
            this.txtMaNhVt.OldValue = null;
            this.txtMaNhVt.Size = new System.Drawing.Size(100, 20);
            this.txtMaNhVt.TableName = "wc0015";
            this.txtMaNhVt.TextDisplay = this.txtTenNhVt;
            this.txtMaNhVt.TabIndex = 29;
            this.txtMaNhVt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaNhVt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaNhVt.Value = resources.GetObject("sze.Value");
            // 
            // lblMaNhVt
            // 
            this.lblMaNhVt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMaNhVt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaNhVt.Location = new System.Drawing.Point(12, 314);
            this.lblMaNhVt.Name = "szf";
            this.lblMaNhVt.Size = new System.Drawing.Size(108, 28);
            this.lblMaNhVt.TabIndex = 28;
            this.lblMaNhVt.Text = "lbl_6005";
            this.lblMaNhVt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaNhVt.TextStringID = 426;
            // 
            // txtTenNhDt
            // 
            this.txtTenNhDt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenNhDt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenNhDt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenNhDt.CheckTextSearched = false;
            this.txtTenNhDt.Enabled = false;
            this.txtTenNhDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenNhDt.ForeColor = System.Drawing.Color.Blue;
            this.txtTenNhDt.Location = new System.Drawing.Point(232, 194);
            this.txtTenNhDt.Name = "szd";
            this.txtTenNhDt.OldValue = null;
            this.txtTenNhDt.Size = new System.Drawing.Size(478, 13);
            this.txtTenNhDt.TabIndex = 18;
            this.txtTenNhDt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTenNhDt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTenNhDt.Value = resources.GetObject("szd.Value");
            // 
            // txtMaNhDt
            // 
            this.txtMaNhDt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNhDt.CheckTextSearched = false;
            this.txtMaNhDt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNhDt.EmptyIsValid = true;
            this.txtMaNhDt.FieldDisplay = "ten_nh";
            this.txtMaNhDt.FieldName = "";

            this.txtMaNhDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaNhDt.FoundIsValid = true;
            this.txtMaNhDt.Location = new System.Drawing.Point(126, 190);
            this.txtMaNhDt.MaxLength = 32;
            this.txtMaNhDt.Name = "sze";
            this.txtMaNhDt.OldValue = null;
            this.txtMaNhDt.Size = new System.Drawing.Size(100, 20);
            this.txtMaNhDt.TableName = "wc0050";
            this.txtMaNhDt.TextDisplay = this.txtTenNhDt;
            this.txtMaNhDt.TabIndex = 17;
            this.txtMaNhDt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaNhDt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaNhDt.Value = resources.GetObject("sze.Value");
            // 
            // lblMaNhDt
            // 
            this.lblMaNhDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaNhDt.Location = new System.Drawing.Point(12, 186);
            this.lblMaNhDt.Name = "szf";
            this.lblMaNhDt.Size = new System.Drawing.Size(100, 28);
            this.lblMaNhDt.TabIndex = 16;
            this.lblMaNhDt.Text = "lbl_15976";
            this.lblMaNhDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaNhDt.TextStringID = 1040;
            // 
            // FormVCT01XExpress
            // 
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(722, 654);
            this.Controls.Add(this.txtTenNhDt);
            this.Controls.Add(this.txtMaNhDt);
            this.Controls.Add(this.lblMaNhDt);
            this.Controls.Add(this.txtTenNhVt);
            this.Controls.Add(this.txtMaNhVt);
            this.Controls.Add(this.lblMaNhVt);
            this.Controls.Add(this.txtMaCtList);
            this.Controls.Add(this.lblMaCtList);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lblSeparatorBottom);
            this.Controls.Add(this.txtOngBa);
            this.Controls.Add(this.txtDescEn);
            this.Controls.Add(this.txtDienGiai);
            this.Controls.Add(this.txtTenTkCo);
            this.Controls.Add(this.txtTenKm);
            this.Controls.Add(this.txtTenTkNo);
            this.Controls.Add(this.txtTenSp);
            this.Controls.Add(this.txtTenNx);
            this.Controls.Add(this.txtTenBp);
            this.Controls.Add(this.txtTenHd);
            this.Controls.Add(this.txtTk632);
            this.Controls.Add(this.txtTk642);
            this.Controls.Add(this.txtTk627);
            this.Controls.Add(this.txtTkCo);
            this.Controls.Add(this.txtMaKm);
            this.Controls.Add(this.lblTk632);
            this.Controls.Add(this.lblOngBa);
            this.Controls.Add(this.lblTk642);
            this.Controls.Add(this.lblTk627);
            this.Controls.Add(this.lblDescEn);
            this.Controls.Add(this.lblTkCo);
            this.Controls.Add(this.txtTk641);
            this.Controls.Add(this.txtTk621);
            this.Controls.Add(this.lblDienGiai);
            this.Controls.Add(this.lblTk641);
            this.Controls.Add(this.txtTkNo);
            this.Controls.Add(this.lblTk621);
            this.Controls.Add(this.lblMaKm);
            this.Controls.Add(this.lblTkNo);
            this.Controls.Add(this.txtMaSp);
            this.Controls.Add(this.txtMaNx);
            this.Controls.Add(this.lblMaSp);
            this.Controls.Add(this.lblMaNx);
            this.Controls.Add(this.txtMaBp);
            this.Controls.Add(this.lblMaBp);
            this.Controls.Add(this.txtMaHd);
            this.Controls.Add(this.lblMaHd);
            this.Controls.Add(this.txtTienNt2);
            this.Controls.Add(this.txtTienNt1);
            this.Controls.Add(this.so_ct2);
            this.Controls.Add(this.lblTienNt2);
            this.Controls.Add(this.lbl_5989);
            this.Controls.Add(this.lblSeparatorTop);
            this.Controls.Add(this.lbl_5990);
            this.Controls.Add(this.dt_Ngay);
            this.Controls.Add(this.lbl_5988);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVCT01XExpress";
            this.Text = "lbl_28102";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lbl_5988, 0);
            this.Controls.SetChildIndex(this.dt_Ngay, 0);
            this.Controls.SetChildIndex(this.lbl_5990, 0);
            this.Controls.SetChildIndex(this.lblSeparatorTop, 0);
            this.Controls.SetChildIndex(this.lbl_5989, 0);
            this.Controls.SetChildIndex(this.lblTienNt2, 0);
            this.Controls.SetChildIndex(this.so_ct2, 0);
            this.Controls.SetChildIndex(this.txtTienNt1, 0);
            this.Controls.SetChildIndex(this.txtTienNt2, 0);
            this.Controls.SetChildIndex(this.lblMaHd, 0);
            this.Controls.SetChildIndex(this.txtMaHd, 0);
            this.Controls.SetChildIndex(this.lblMaBp, 0);
            this.Controls.SetChildIndex(this.txtMaBp, 0);
            this.Controls.SetChildIndex(this.lblMaNx, 0);
            this.Controls.SetChildIndex(this.lblMaSp, 0);
            this.Controls.SetChildIndex(this.txtMaNx, 0);
            this.Controls.SetChildIndex(this.txtMaSp, 0);
            this.Controls.SetChildIndex(this.lblTkNo, 0);
            this.Controls.SetChildIndex(this.lblMaKm, 0);
            this.Controls.SetChildIndex(this.lblTk621, 0);
            this.Controls.SetChildIndex(this.txtTkNo, 0);
            this.Controls.SetChildIndex(this.lblTk641, 0);
            this.Controls.SetChildIndex(this.lblDienGiai, 0);
            this.Controls.SetChildIndex(this.txtTk621, 0);
            this.Controls.SetChildIndex(this.txtTk641, 0);
            this.Controls.SetChildIndex(this.lblTkCo, 0);
            this.Controls.SetChildIndex(this.lblDescEn, 0);
            this.Controls.SetChildIndex(this.lblTk627, 0);
            this.Controls.SetChildIndex(this.lblTk642, 0);
            this.Controls.SetChildIndex(this.lblOngBa, 0);
            this.Controls.SetChildIndex(this.lblTk632, 0);
            this.Controls.SetChildIndex(this.txtMaKm, 0);
            this.Controls.SetChildIndex(this.txtTkCo, 0);
            this.Controls.SetChildIndex(this.txtTk627, 0);
            this.Controls.SetChildIndex(this.txtTk642, 0);
            this.Controls.SetChildIndex(this.txtTk632, 0);
            this.Controls.SetChildIndex(this.txtTenHd, 0);
            this.Controls.SetChildIndex(this.txtTenBp, 0);
            this.Controls.SetChildIndex(this.txtTenNx, 0);
            this.Controls.SetChildIndex(this.txtTenSp, 0);
            this.Controls.SetChildIndex(this.txtTenTkNo, 0);
            this.Controls.SetChildIndex(this.txtTenKm, 0);
            this.Controls.SetChildIndex(this.txtTenTkCo, 0);
            this.Controls.SetChildIndex(this.txtDienGiai, 0);
            this.Controls.SetChildIndex(this.txtDescEn, 0);
            this.Controls.SetChildIndex(this.txtOngBa, 0);
            this.Controls.SetChildIndex(this.lblSeparatorBottom, 0);
            this.Controls.SetChildIndex(this.btn_OK, 0);
            this.Controls.SetChildIndex(this.btn_Cancel, 0);
            this.Controls.SetChildIndex(this.lblMaCtList, 0);
            this.Controls.SetChildIndex(this.txtMaCtList, 0);
            this.Controls.SetChildIndex(this.lblMaNhVt, 0);
            this.Controls.SetChildIndex(this.txtMaNhVt, 0);
            this.Controls.SetChildIndex(this.txtTenNhVt, 0);
            this.Controls.SetChildIndex(this.lblMaNhDt, 0);
            this.Controls.SetChildIndex(this.txtMaNhDt, 0);
            this.Controls.SetChildIndex(this.txtTenNhDt, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
