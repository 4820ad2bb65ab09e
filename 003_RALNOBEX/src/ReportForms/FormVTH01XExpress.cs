/*
 * Collects filter values for an invoice report in a fixed-size dialog and hands them back to the
 * caller through object-typed properties. A caller can fill the dialog in advance by setting
 * properties, because each setter stores the value in its backing field and also writes it into
 * the matching control. Reading a property returns only the stored field. Edits made in the
 * controls therefore reach the properties only when Save_String copies every control back, which
 * happens on OK or Ctrl+Enter. Cancel closes without that copy, so the properties keep whatever
 * the caller last set, or null.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Summary description for FormVTH01X.
    /// </summary>
    public class FormVTH01XExpress : FormControl
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null unless set elsewhere;
        /// that is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private TextControl txtSo_Ct1;
        private LabelControl labelControl2;
        private TextControl txtSo_Ct2;
        private TextNumeric txtTTien2;
        private TextNumeric txtTTien;
        private LabelControl lblTTien2;
        private LabelControl lblTTien;
        private LabelControl labelControl3;
        private TextControl txtTen_Hd;
        private TextSearch txtMa_Hd;
        private LabelControl lblMa_Hd;
        private LabelControl labelControl6;
        private TextSearch txtMa_Bp;
        private TextControl txtTen_Bp;
        private LabelControl lblTen_Bp;
        private TextSearch txtMa_Sp;
        private TextControl txtTen_Sp;
        private LabelControl lblTen_Sp;
        private TextSearch txtMa_Km;
        private TextControl txtTen_Km;
        private LabelControl lblTen_Km;
        private BtnControl btnCancel;
        private BtnControl btnOk;
        private TextControl txtMa_CtList;
        private LabelControl labelControl14;

        private LabelControl labelControl12;
        private LabelControl lblMa_Nh_Vt;
        private TextSearch txtMa_Nh_Vt;
        private TextControl txtTen_Nh_Vt;
        private TextSearch txtMa_Nx;
        private TextControl txtTen_Nx;
        private LabelControl labelControl10;
        private LabelControl lblTk_621;
        private TextSearch txtTk_621;
        private LabelControl labelControl5;
        private TextSearch txtTk_627;
        private TextSearch txtTk_632;
        private LabelControl labelControl4;
        private TextSearch txtTk_641;
        private LabelControl labelControl1_;
        private TextSearch txtTk_642;
        private LabelControl labelControl7;
        private TextControl txtMa_Nh_Dt;
        private TextSearch txtTen_Nh_Dt;

        /// <summary>
        /// Backing fields for the public properties below. They hold the value last passed to each
        /// setter, not the live contents of the controls.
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
        private object _Tk_621;
        private object _Tk_627;
        private object _Tk_632;
        private object _Tk_641;
        private object _Tk_642;

        /// <summary>
        /// InitializeComponent must run before any property setter is used. The setters write
        /// straight into the control fields, which are null until it runs.
        /// </summary>
        public FormVTH01XExpress()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on the explicit Dispose path. When disposing is
            // false, only the base class cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Khai báo xử lý
        /// <summary>
        /// Builds the whole dialog while layout is suspended, then resumes layout once at the end.
        /// Each TextSearch names a TableName and a FieldDisplay column. Those with a TextDisplay
        /// point at a disabled, borderless, blue TextControl beside them. The five Tk_ lookups all
        /// use table DM_Tk_CpSx and have no TextDisplay. Each closing SetChildIndex call moves one
        /// control to index 0, so the last control in that sequence ends up frontmost in the
        /// z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01XExpress));
            labelControl1 = new LabelControl();
            txtSo_Ct1 = new TextControl();
            labelControl2 = new LabelControl();
            txtSo_Ct2 = new TextControl();
            txtTTien = new TextNumeric();
            txtTTien2 = new TextNumeric();
            lblTTien = new LabelControl();
            lblTTien2 = new LabelControl();
            labelControl3 = new LabelControl();
            txtTen_Hd = new TextControl();
            txtMa_Hd = new TextSearch();
            lblMa_Hd = new LabelControl();
            labelControl6 = new LabelControl();
            txtMa_Bp = new TextSearch();
            txtTen_Bp = new TextControl();
            lblTen_Bp = new LabelControl();
            txtMa_Sp = new TextSearch();
            txtTen_Sp = new TextControl();
            lblTen_Sp = new LabelControl();
            txtMa_Km = new TextSearch();
            txtTen_Km = new TextControl();
            lblTen_Km = new LabelControl();
            btnCancel = new BtnControl();
            btnOk = new BtnControl();
            txtMa_CtList = new TextControl();
            labelControl14 = new LabelControl();
            labelControl12 = new LabelControl();
            lblMa_Nh_Vt = new LabelControl();
            txtMa_Nh_Vt = new TextSearch();
            txtTen_Nh_Vt = new TextControl();
            txtMa_Nx = new TextSearch();
            txtTen_Nx = new TextControl();
            labelControl10 = new LabelControl();
            lblTk_621 = new LabelControl();
            txtTk_621 = new TextSearch();
            labelControl5 = new LabelControl();
            txtTk_627 = new TextSearch();
            txtTk_632 = new TextSearch();
            labelControl4 = new LabelControl();
            txtTk_641 = new TextSearch();
            labelControl1_ = new LabelControl();
            txtTk_642 = new TextSearch();
            labelControl7 = new LabelControl();
            txtMa_Nh_Dt = new TextControl();
            txtTen_Nh_Dt = new TextSearch();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 28);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "So_Ct1";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 341;
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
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
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(236, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 28);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "So_Ct2";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 342;
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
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
            // txtTTien
            // 
            this.txtTTien.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTTien.Location = new System.Drawing.Point(126, 83);
            this.txtTTien.Name = "txtTTien";
            this.txtTTien.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTTien.OldValue = null;
            this.txtTTien.Size = new System.Drawing.Size(100, 20);
            this.txtTTien.TabIndex = 7;
            this.txtTTien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTien.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTTien.Value = ((object)(resources.GetObject("txtTTien.Value")));
            // 
            // txtTTien2
            // 
            this.txtTTien2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTTien2.Location = new System.Drawing.Point(350, 83);
            this.txtTTien2.Name = "txtTTien2";
            this.txtTTien2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTTien2.OldValue = null;
            this.txtTTien2.Size = new System.Drawing.Size(100, 20);
            this.txtTTien2.TabIndex = 9;
            this.txtTTien2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTien2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTTien2.Value = ((object)(resources.GetObject("txtTTien2.Value")));
            // 
            // lblTTien
            // 
            this.lblTTien.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTTien.Location = new System.Drawing.Point(12, 79);
            this.lblTTien.Name = "lblTTien";
            this.lblTTien.Size = new System.Drawing.Size(108, 28);
            this.lblTTien.TabIndex = 6;
            this.lblTTien.Text = "TTien_Nt1";
            this.lblTTien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTTien.TextStringID = 1434;
            // 
            // lblTTien2
            // 
            this.lblTTien2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTTien2.Location = new System.Drawing.Point(236, 79);
            this.lblTTien2.Name = "lblTTien2";
            this.lblTTien2.Size = new System.Drawing.Size(108, 28);
            this.lblTTien2.TabIndex = 8;
            this.lblTTien2.Text = "So_Ct2";
            this.lblTTien2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTTien2.TextStringID = 342;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 114);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(647, 2);
            this.labelControl3.TabIndex = 0;
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(232, 130);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Hd.TabIndex = 12;
            this.txtTen_Hd.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Hd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Hd.Value = ((object)(resources.GetObject("txtTen_Hd.Value")));
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Ten_Hd";
            this.txtMa_Hd.FieldName = string.Empty;
            this.txtMa_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Hd.Location = new System.Drawing.Point(126, 126);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 11;
            this.txtMa_Hd.TableName = "DM_Hd";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = ((object)(resources.GetObject("txtMa_Hd.Value")));
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 122);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Hd.TabIndex = 10;
            this.lblMa_Hd.Text = "Ma_Hd";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 324;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 154);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(108, 28);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Ma_Bp";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 323;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ten_Bp";
            this.txtMa_Bp.FieldName = string.Empty;
            this.txtMa_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Bp.Location = new System.Drawing.Point(126, 158);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 14;
            this.txtMa_Bp.TableName = "DM_Bp";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = ((object)(resources.GetObject("txtMa_Bp.Value")));
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(232, 162);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Bp.TabIndex = 15;
            this.txtTen_Bp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Bp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Bp.Value = ((object)(resources.GetObject("txtTen_Bp.Value")));
            // 
            // lblTen_Bp
            // 
            this.lblTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTen_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTen_Bp.Location = new System.Drawing.Point(12, 218);
            this.lblTen_Bp.Name = "lblTen_Bp";
            this.lblTen_Bp.Size = new System.Drawing.Size(108, 28);
            this.lblTen_Bp.TabIndex = 19;
            this.lblTen_Bp.Text = "Ten_Bp";
            this.lblTen_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Bp.TextStringID = 463;
            // 
            // txtMa_Sp
            // 
            this.txtMa_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Sp.CheckTextSearched = false;
            this.txtMa_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Sp.EmptyIsValid = true;
            this.txtMa_Sp.FieldDisplay = "Ten_Dd";
            this.txtMa_Sp.FieldName = string.Empty;
            this.txtMa_Sp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Sp.Location = new System.Drawing.Point(126, 222);
            this.txtMa_Sp.MaxLength = 32;
            this.txtMa_Sp.Name = "txtMa_Sp";
            this.txtMa_Sp.OldValue = null;
            this.txtMa_Sp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Sp.TabIndex = 20;
            this.txtMa_Sp.TableName = "DM_Docgia";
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
            this.txtTen_Sp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Sp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Sp.Location = new System.Drawing.Point(232, 226);
            this.txtTen_Sp.Name = "txtTen_Sp";
            this.txtTen_Sp.OldValue = null;
            this.txtTen_Sp.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Sp.TabIndex = 21;
            this.txtTen_Sp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Sp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Sp.Value = ((object)(resources.GetObject("txtTen_Sp.Value")));
            // 
            // lblTen_Sp
            // 
            this.lblTen_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTen_Sp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTen_Sp.Location = new System.Drawing.Point(12, 250);
            this.lblTen_Sp.Name = "lblTen_Sp";
            this.lblTen_Sp.Size = new System.Drawing.Size(108, 28);
            this.lblTen_Sp.TabIndex = 22;
            this.lblTen_Sp.Text = "Ma_Nt";
            this.lblTen_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Sp.TextStringID = 363;
            // 
            // txtMa_Km
            // 
            this.txtMa_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Km.CheckTextSearched = false;
            this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Km.EmptyIsValid = true;
            this.txtMa_Km.FieldDisplay = "Ten_Nt";
            this.txtMa_Km.FieldName = string.Empty;
            this.txtMa_Km.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Km.Location = new System.Drawing.Point(126, 254);
            this.txtMa_Km.MaxLength = 32;
            this.txtMa_Km.Name = "txtMa_Km";
            this.txtMa_Km.OldValue = null;
            this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Km.TabIndex = 23;
            this.txtMa_Km.TableName = "DM_Nt";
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
            this.txtTen_Km.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Km.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Km.Location = new System.Drawing.Point(232, 258);
            this.txtTen_Km.Name = "txtTen_Km";
            this.txtTen_Km.OldValue = null;
            this.txtTen_Km.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Km.TabIndex = 24;
            this.txtTen_Km.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Km.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Km.Value = ((object)(resources.GetObject("txtTen_Km.Value")));
            // 
            // lblTen_Km
            // 
            this.lblTen_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTen_Km.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTen_Km.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTen_Km.Location = new System.Drawing.Point(12, 445);
            this.lblTen_Km.Name = "lblTen_Km";
            this.lblTen_Km.Size = new System.Drawing.Size(647, 2);
            this.lblTen_Km.TabIndex = 99;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(539, 459);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 42;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextStringID = 517;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(413, 459);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 23);
            this.btnOk.TabIndex = 41;
            this.btnOk.Text = "OK";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtMa_CtList
            // 
            this.txtMa_CtList.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtMa_CtList.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CtList.CheckTextSearched = false;
            this.txtMa_CtList.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_CtList.Location = new System.Drawing.Point(126, 19);
            this.txtMa_CtList.MaxLength = 128;
            this.txtMa_CtList.Name = "txtMa_CtList";
            this.txtMa_CtList.OldValue = null;
            this.txtMa_CtList.Size = new System.Drawing.Size(533, 20);
            this.txtMa_CtList.TabIndex = 1;
            this.txtMa_CtList.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_CtList.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CtList.Value = ((object)(resources.GetObject("txtMa_CtList.Value")));
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(12, 15);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(108, 28);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Ma_CtList";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.TextStringID = 1433;
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(12, 282);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(108, 28);
            this.labelControl12.TabIndex = 25;
            this.labelControl12.Text = "Ma_Lsx";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 364;
            // 
            // lblMa_Nh_Vt
            // 
            this.lblMa_Nh_Vt.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblMa_Nh_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Nh_Vt.Location = new System.Drawing.Point(12, 378);
            this.lblMa_Nh_Vt.Name = "lblMa_Nh_Vt";
            this.lblMa_Nh_Vt.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Nh_Vt.TabIndex = 33;
            this.lblMa_Nh_Vt.Text = "Ma_Nh_Vt";
            this.lblMa_Nh_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh_Vt.TextStringID = 1431;
            // 
            // txtMa_Nh_Vt
            // 
            this.txtMa_Nh_Vt.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.txtMa_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Vt.CheckTextSearched = false;
            this.txtMa_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Vt.EmptyIsValid = true;
            this.txtMa_Nh_Vt.FieldDisplay = "Ten_Nh_Vt";
            this.txtMa_Nh_Vt.FieldName = string.Empty;
            this.txtMa_Nh_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Nh_Vt.FoundIsValid = true;
            this.txtMa_Nh_Vt.Location = new System.Drawing.Point(126, 318);
            this.txtMa_Nh_Vt.MaxLength = 32;
            this.txtMa_Nh_Vt.Name = "txtMa_Nh_Vt";
            this.txtMa_Nh_Vt.OldValue = null;
            this.txtMa_Nh_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Vt.TabIndex = 29;
            this.txtMa_Nh_Vt.TableName = "DM_Nh_Vt";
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
            this.txtTen_Nh_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Nh_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Vt.Location = new System.Drawing.Point(232, 321);
            this.txtTen_Nh_Vt.Name = "txtTen_Nh_Vt";
            this.txtTen_Nh_Vt.OldValue = null;
            this.txtTen_Nh_Vt.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Nh_Vt.TabIndex = 30;
            this.txtTen_Nh_Vt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nh_Vt.Value = ((object)(resources.GetObject("txtTen_Nh_Vt.Value")));
            // 
            // txtMa_Nx
            // 
            this.txtMa_Nx.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.txtMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nx.CheckTextSearched = false;
            this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nx.EmptyIsValid = true;
            this.txtMa_Nx.FieldDisplay = "Ten_Nh_Vt_E";
            this.txtMa_Nx.FieldName = string.Empty;
            this.txtMa_Nx.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Nx.Location = new System.Drawing.Point(126, 286);
            this.txtMa_Nx.MaxLength = 32;
            this.txtMa_Nx.Name = "txtMa_Nx";
            this.txtMa_Nx.OldValue = null;
            this.txtMa_Nx.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nx.TabIndex = 26;
            this.txtMa_Nx.TableName = "DM_LSX";
            this.txtMa_Nx.TextDisplay = this.txtTen_Nx;
            this.txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nx.Value = ((object)(resources.GetObject("txtMa_Nx.Value")));
            // 
            // txtTen_Nx
            // 
            this.txtTen_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Nx.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nx.CheckTextSearched = false;
            this.txtTen_Nx.Enabled = false;
            this.txtTen_Nx.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Nx.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nx.Location = new System.Drawing.Point(232, 290);
            this.txtTen_Nx.Name = "txtTen_Nx";
            this.txtTen_Nx.OldValue = null;
            this.txtTen_Nx.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Nx.TabIndex = 27;
            this.txtTen_Nx.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Nx.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nx.Value = ((object)(resources.GetObject("txtTen_Nx.Value")));
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.labelControl10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 314);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(108, 28);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "Ma_Nh_Vt";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 426;
            // 
            // lblTk_621
            // 
            this.lblTk_621.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk_621.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTk_621.Location = new System.Drawing.Point(12, 346);
            this.lblTk_621.Name = "lblTk_621";
            this.lblTk_621.Size = new System.Drawing.Size(108, 28);
            this.lblTk_621.TabIndex = 31;
            this.lblTk_621.Text = "Tk_621";
            this.lblTk_621.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_621.TextStringID = 1428;
            // 
            // txtTk_621
            // 
            this.txtTk_621.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_621.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_621.CheckTextSearched = false;
            this.txtTk_621.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_621.EmptyIsValid = true;
            this.txtTk_621.FieldDisplay = "Ten_Tk621";
            this.txtTk_621.FieldName = string.Empty;
            this.txtTk_621.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTk_621.Location = new System.Drawing.Point(126, 350);
            this.txtTk_621.MaxLength = 32;
            this.txtTk_621.Name = "txtTk_621";
            this.txtTk_621.OldValue = null;
            this.txtTk_621.Size = new System.Drawing.Size(100, 20);
            this.txtTk_621.TabIndex = 32;
            this.txtTk_621.TableName = "DM_Tk_CpSx";
            this.txtTk_621.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_621.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_621.Value = ((object)(resources.GetObject("txtTk_621.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.labelControl5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(445, 378);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(108, 28);
            this.labelControl5.TabIndex = 39;
            this.labelControl5.Text = "Tk_627";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl5.TextStringID = 1438;
            // 
            // txtTk_627
            // 
            this.txtTk_627.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_627.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_627.CheckTextSearched = false;
            this.txtTk_627.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_627.EmptyIsValid = true;
            this.txtTk_627.FieldDisplay = "Ten_Tk621";
            this.txtTk_627.FieldName = string.Empty;
            this.txtTk_627.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTk_627.Location = new System.Drawing.Point(126, 382);
            this.txtTk_627.MaxLength = 32;
            this.txtTk_627.Name = "txtTk_627";
            this.txtTk_627.OldValue = null;
            this.txtTk_627.Size = new System.Drawing.Size(100, 20);
            this.txtTk_627.TabIndex = 34;
            this.txtTk_627.TableName = "DM_Tk_CpSx";
            this.txtTk_627.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_627.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_627.Value = ((object)(resources.GetObject("txtTk_627.Value")));
            // 
            // txtTk_632
            // 
            this.txtTk_632.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_632.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_632.CheckTextSearched = false;
            this.txtTk_632.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_632.EmptyIsValid = true;
            this.txtTk_632.FieldDisplay = "Ten_Tk621";
            this.txtTk_632.FieldName = string.Empty;
            this.txtTk_632.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTk_632.Location = new System.Drawing.Point(126, 414);
            this.txtTk_632.MaxLength = 32;
            this.txtTk_632.Name = "txtTk_632";
            this.txtTk_632.OldValue = null;
            this.txtTk_632.Size = new System.Drawing.Size(100, 20);
            this.txtTk_632.TabIndex = 36;
            this.txtTk_632.TableName = "DM_Tk_CpSx";
            this.txtTk_632.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_632.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_632.Value = ((object)(resources.GetObject("txtTk_632.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.labelControl4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 410);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 28);
            this.labelControl4.TabIndex = 35;
            this.labelControl4.Text = "Tk_632";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 1285;
            // 
            // txtTk_641
            // 
            this.txtTk_641.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_641.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_641.CheckTextSearched = false;
            this.txtTk_641.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_641.EmptyIsValid = true;
            this.txtTk_641.FieldDisplay = "Ten_Tk621";
            this.txtTk_641.FieldName = string.Empty;
            this.txtTk_641.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTk_641.Location = new System.Drawing.Point(559, 350);
            this.txtTk_641.MaxLength = 32;
            this.txtTk_641.Name = "txtTk_641";
            this.txtTk_641.OldValue = null;
            this.txtTk_641.Size = new System.Drawing.Size(100, 20);
            this.txtTk_641.TabIndex = 38;
            this.txtTk_641.TableName = "DM_Tk_CpSx";
            this.txtTk_641.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_641.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_641.Value = ((object)(resources.GetObject("txtTk_641.Value")));
            // 
            // labelControl1_
            // 
            this.labelControl1_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1_.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl1_.Location = new System.Drawing.Point(445, 346);
            this.labelControl1_.Name = "labelControl1_";
            this.labelControl1_.Size = new System.Drawing.Size(108, 28);
            this.labelControl1_.TabIndex = 37;
            this.labelControl1_.Text = "Tk_641";
            this.labelControl1_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl1_.TextStringID = 1437;
            // 
            // txtTk_642
            // 
            this.txtTk_642.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_642.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_642.CheckTextSearched = false;
            this.txtTk_642.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_642.EmptyIsValid = true;
            this.txtTk_642.FieldDisplay = "Ten_Tk621";
            this.txtTk_642.FieldName = string.Empty;
            this.txtTk_642.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTk_642.Location = new System.Drawing.Point(559, 382);
            this.txtTk_642.MaxLength = 32;
            this.txtTk_642.Name = "txtTk_642";
            this.txtTk_642.OldValue = null;
            this.txtTk_642.Size = new System.Drawing.Size(100, 20);
            this.txtTk_642.TabIndex = 40;
            this.txtTk_642.TableName = "DM_Tk_CpSx";
            this.txtTk_642.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_642.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_642.Value = ((object)(resources.GetObject("txtTk_642.Value")));
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(9, 186);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Ma_Nh_Dt";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 1040;
            // 
            // txtMa_Nh_Dt
            // 
            this.txtMa_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Nh_Dt.CheckTextSearched = false;
            this.txtMa_Nh_Dt.Enabled = false;
            this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Nh_Dt.Location = new System.Drawing.Point(232, 194);
            this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
            this.txtMa_Nh_Dt.OldValue = null;
            this.txtMa_Nh_Dt.Size = new System.Drawing.Size(427, 13);
            this.txtMa_Nh_Dt.TabIndex = 18;
            this.txtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Nh_Dt.Value = ((object)(resources.GetObject("txtMa_Nh_Dt.Value")));
            // 
            // txtTen_Nh_Dt
            // 
            this.txtTen_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTen_Nh_Dt.CheckTextSearched = false;
            this.txtTen_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Nh_Dt.EmptyIsValid = true;
            this.txtTen_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
            this.txtTen_Nh_Dt.FieldName = string.Empty;
            this.txtTen_Nh_Dt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Nh_Dt.FoundIsValid = true;
            this.txtTen_Nh_Dt.Location = new System.Drawing.Point(126, 190);
            this.txtTen_Nh_Dt.MaxLength = 32;
            this.txtTen_Nh_Dt.Name = "txtTen_Nh_Dt";
            this.txtTen_Nh_Dt.OldValue = null;
            this.txtTen_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtTen_Nh_Dt.TabIndex = 17;
            this.txtTen_Nh_Dt.TableName = "DM_Nh_Dt";
            this.txtTen_Nh_Dt.TextDisplay = this.txtMa_Nh_Dt;
            this.txtTen_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTen_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Nh_Dt.Value = ((object)(resources.GetObject("txtTen_Nh_Dt.Value")));
            // 
            // FormVTH01XExpress
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(671, 494);
            this.Controls.Add(this.txtMa_Nh_Dt);
            this.Controls.Add(this.txtTen_Nh_Dt);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtTen_Nh_Vt);
            this.Controls.Add(this.txtMa_Nh_Vt);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtTk_632);
            this.Controls.Add(this.txtTk_642);
            this.Controls.Add(this.txtTk_627);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lblMa_Nh_Vt);
            this.Controls.Add(this.txtTk_641);
            this.Controls.Add(this.txtTk_621);
            this.Controls.Add(this.labelControl1_);
            this.Controls.Add(this.lblTk_621);
            this.Controls.Add(this.txtMa_CtList);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblTen_Km);
            this.Controls.Add(this.txtTen_Km);
            this.Controls.Add(this.txtTen_Sp);
            this.Controls.Add(this.txtTen_Nx);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.txtMa_Km);
            this.Controls.Add(this.lblTen_Sp);
            this.Controls.Add(this.txtMa_Sp);
            this.Controls.Add(this.txtMa_Nx);
            this.Controls.Add(this.lblTen_Bp);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.lblMa_Hd);
            this.Controls.Add(this.txtTTien2);
            this.Controls.Add(this.txtTTien);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.lblTTien2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblTTien);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVTH01XExpress";
            this.Text = "Invoice Report";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.lblTTien, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.lblTTien2, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.txtTTien, 0);
            this.Controls.SetChildIndex(this.txtTTien2, 0);
            this.Controls.SetChildIndex(this.lblMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.lblTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Nx, 0);
            this.Controls.SetChildIndex(this.txtMa_Sp, 0);
            this.Controls.SetChildIndex(this.lblTen_Sp, 0);
            this.Controls.SetChildIndex(this.txtMa_Km, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Nx, 0);
            this.Controls.SetChildIndex(this.txtTen_Sp, 0);
            this.Controls.SetChildIndex(this.txtTen_Km, 0);
            this.Controls.SetChildIndex(this.lblTen_Km, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.txtMa_CtList, 0);
            this.Controls.SetChildIndex(this.lblTk_621, 0);
            this.Controls.SetChildIndex(this.labelControl1_, 0);
            this.Controls.SetChildIndex(this.txtTk_621, 0);
            this.Controls.SetChildIndex(this.txtTk_641, 0);
            this.Controls.SetChildIndex(this.lblMa_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.txtTk_627, 0);
            this.Controls.SetChildIndex(this.txtTk_642, 0);
            this.Controls.SetChildIndex(this.txtTk_632, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh_Dt, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The setter stores the value, then writes it into txtMa_CtList. The getter never reads
        /// the control, so typing in the box changes Ma_Ct_List only after Save_String runs. Every
        /// property below follows this store-and-write pattern except Ten_Nh_Vt_E.
        /// </summary>
        public object Ma_Ct_List
        {
            get
            {
                return this._Ma_Ct_List;
            }
            set
            {
                this._Ma_Ct_List = value;
                this.txtMa_CtList.Value = value;
            }
        }

        public object So_Ct1
        {
            get
            {
                return this._So_Ct1;
            }
            set
            {
                this._So_Ct1 = value;
                this.txtSo_Ct1.Value = value;
            }
        }

        public object So_Ct2
        {
            get
            {
                return this._So_Ct2;
            }
            set
            {
                this._So_Ct2 = value;
                this.txtSo_Ct2.Value = value;
            }
        }

        /// <summary>
        /// The value is written through Value, not NumericValue. After Save_String, the object
        /// returned is whatever txtTTien.Value yields at that moment.
        /// </summary>
        public object TTien_Nt1
        {
            get
            {
                return this._TTien_Nt1;
            }
            set
            {
                this._TTien_Nt1 = value;
                this.txtTTien.Value = value;
            }
        }

        public object TTien_Nt2
        {
            get
            {
                return this._TTien_Nt2;
            }
            set
            {
                this._TTien_Nt2 = value;
                this.txtTTien2.Value = value;
            }
        }

        public object Ma_Bp
        {
            get
            {
                return this._Ma_Bp;
            }
            set
            {
                this._Ma_Bp = value;
                this.txtMa_Bp.Value = value;
            }
        }

        public object Ten_Bp
        {
            get
            {
                return this._Ten_Bp;
            }
            set
            {
                this._Ten_Bp = value;
                this.txtTen_Bp.Value = value;
            }
        }

        public object Ma_Hd
        {
            get
            {
                return this._Ma_Hd;
            }
            set
            {
                this._Ma_Hd = value;
                this.txtMa_Hd.Value = value;
            }
        }

        public object Ten_Hd
        {
            get
            {
                return this._Ten_Hd;
            }
            set
            {
                this._Ten_Hd = value;
                this.txtTen_Hd.Value = value;
            }
        }

        /// <summary>
        /// Ma_Nh_Dt is written to txtTen_Nh_Dt, which is the search box bound to DM_Nh_Dt.
        /// Ten_Nh_Dt below goes to txtMa_Nh_Dt, the disabled display box linked to that search box.
        /// Save_String reads them back crosswise in the same way, so each property is saved from
        /// and restored to the same control.
        /// </summary>
        public object Ma_Nh_Dt
        {
            get
            {
                return this._Ma_Nh_Dt;
            }
            set
            {
                this._Ma_Nh_Dt = value;
                this.txtTen_Nh_Dt.Value = value;
            }
        }

        public object Ten_Nh_Dt
        {
            get
            {
                return this._Ten_Nh_Dt;
            }
            set
            {
                this._Ten_Nh_Dt = value;
                this.txtMa_Nh_Dt.Value = value;
            }
        }

        public object Ma_Sp
        {
            get
            {
                return this._Ma_Sp;
            }
            set
            {
                this._Ma_Sp = value;
                this.txtMa_Sp.Value = value;
            }
        }

        public object Ten_Sp
        {
            get
            {
                return this._Ten_Sp;
            }
            set
            {
                this._Ten_Sp = value;
                this.txtTen_Sp.Value = value;
            }
        }

        public object Ma_Km
        {
            get
            {
                return this._Ma_Km;
            }
            set
            {
                this._Ma_Km = value;
                this.txtMa_Km.Value = value;
            }
        }

        public object Ten_Km
        {
            get
            {
                return this._Ten_Km;
            }
            set
            {
                this._Ten_Km = value;
                this.txtTen_Km.Value = value;
            }
        }

        public object Ma_Nx
        {
            get
            {
                return this._Ma_Nx;
            }
            set
            {
                this._Ma_Nx = value;
                this.txtMa_Nx.Value = value;
            }
        }

        public object Ten_Nx
        {
            get
            {
                return this._Ten_Nx;
            }
            set
            {
                this._Ten_Nx = value;
                this.txtTen_Nx.Value = value;
            }
        }

        public object Ma_Nh_Vt
        {
            get
            {
                return this._Ma_Nh_Vt;
            }
            set
            {
                this._Ma_Nh_Vt = value;
                this.txtMa_Nh_Vt.Value = value;
            }
        }

        public object Ten_Nh_Vt
        {
            get
            {
                return this._Ten_Nh_Vt;
            }
            set
            {
                this._Ten_Nh_Vt = value;
                this.txtTen_Nh_Vt.Value = value;
            }
        }

        /// <summary>
        /// No control is attached to this property. Setting it changes only the field. Save_String
        /// fills it through txtMa_Nh_Vt.GetFieldData using the column name Ten_Nh_Vt_E.
        /// </summary>
        public object Ten_Nh_Vt_E
        {
            get
            {
                return this._Ten_Nh_Vt_E;
            }
            set
            {
                this._Ten_Nh_Vt_E = value;
            }
        }

        /// <summary>
        /// Tk_621 through Tk_642 all write to lookup boxes bound to DM_Tk_CpSx. Those boxes have no
        /// linked display control, so no name property goes with them.
        /// </summary>
        public object Tk_621
        {
            get
            {
                return this._Tk_621;
            }
            set
            {
                this._Tk_621 = value;
                this.txtTk_621.Value = value;
            }
        }

        public object Tk_627
        {
            get
            {
                return this._Tk_627;
            }
            set
            {
                this._Tk_627 = value;
                this.txtTk_627.Value = value;
            }
        }

        public object Tk_632
        {
            get
            {
                return this._Tk_632;
            }
            set
            {
                this._Tk_632 = value;
                this.txtTk_632.Value = value;
            }
        }

        public object Tk_641
        {
            get
            {
                return this._Tk_641;
            }
            set
            {
                this._Tk_641 = value;
                this.txtTk_641.Value = value;
            }
        }

        public object Tk_642
        {
            get
            {
                return this._Tk_642;
            }
            set
            {
                this._Tk_642 = value;
                this.txtTk_642.Value = value;
            }
        }
        /// <summary>
        /// Copies every control value into its property. Because each setter also writes back into
        /// its control, every control is reassigned the value it already holds. Nothing here
        /// validates or trims the values beyond what the controls themselves do.
        /// </summary>
        private void Save_String()
        {
            this.Ma_Ct_List = this.txtMa_CtList.Value;
            this.So_Ct1 = this.txtSo_Ct1.Value;
            this.So_Ct2 = this.txtSo_Ct2.Value;
            this.TTien_Nt1 = this.txtTTien.Value;
            this.TTien_Nt2 = this.txtTTien2.Value;
            this.Ma_Bp = this.txtMa_Bp.Value;
            this.Ten_Bp = this.txtTen_Bp.Value;
            this.Ma_Hd = this.txtMa_Hd.Value;
            this.Ten_Hd = this.txtTen_Hd.Value;
            this.Ma_Nh_Dt = this.txtTen_Nh_Dt.Value;
            this.Ten_Nh_Dt = this.txtMa_Nh_Dt.Value;
            this.Ma_Sp = this.txtMa_Sp.Value;
            this.Ten_Sp = this.txtTen_Sp.Value;
            this.Ma_Km = this.txtMa_Km.Value;
            this.Ten_Km = this.txtTen_Km.Value;
            this.Ma_Nx = this.txtMa_Nx.Value;
            this.Ten_Nx = this.txtTen_Nx.Value;
            this.Ma_Nh_Vt = this.txtMa_Nh_Vt.Value;
            this.Ten_Nh_Vt = this.txtTen_Nh_Vt.Value;
            // This is the only line that reads a lookup column instead of a control's Value. Its
            // result depends on what txtMa_Nh_Vt holds when OK or Ctrl+Enter is pressed.
            this.Ten_Nh_Vt_E = this.txtMa_Nh_Vt.GetFieldData("Ten_Nh_Vt_E");
            this.Tk_621 = this.txtTk_621.Value;
            this.Tk_627 = this.txtTk_627.Value;
            this.Tk_632 = this.txtTk_632.Value;
            this.Tk_641 = this.txtTk_641.Value;
            this.Tk_642 = this.txtTk_642.Value;
        }

        /// <summary>
        /// Saving happens before Close, so the properties are already filled by the time the caller
        /// regains control after the dialog shuts.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // save field string
            Save_String();

            // close form

            this.Close();
        }

        /// <summary>
        /// Closes without calling Save_String, so the properties keep the values they had before
        /// the dialog opened. btnCancel is also the form's CancelButton, so pressing Esc clicks it
        /// and ends here too.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // close form
            this.Close();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Only the exact combination Control+Enter matches, so adding Shift or Alt skips the
            // save. After saving and closing, the key is still passed to base.ProcessCmdKey, and
            // its return value is used in every case.
            if(keyData == (Keys.Enter | Keys.Control))
            {
                // save field string
                Save_String();

                // close form
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
#endregion
