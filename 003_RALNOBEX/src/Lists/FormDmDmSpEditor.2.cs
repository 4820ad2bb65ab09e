/*
 * Backs an editor form for one row of a list table: it lays out code, name, conversion, quantity
 * and price fields, fills them from the current row and writes them back to a DataRow on save.
 * OnShow loads the identity and lookup fields, and OnReset loads the numeric fields for an edit or
 * blanks them for a new row. OnSave checks the inputs, copies every control into the row, hands it
 * to DmDmSpDataAccess.SaveRow and adds the row to LocalTable when it is new. The price boxes form
 * a chain in tab order: leaving one copies its non-zero value into each later box that is still
 * zero. The two search boxes txtTen and txtMa_So drive a set of read-only display boxes that all
 * mirror txtTen_Dvt_Oracle.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Editor form reached from a lister form; the base class supplies LocalCurrentRow, LocalTable,
    /// NewChecked and the lister reference used below.
    /// </summary>
    public class FormDmDmSpEditor : FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private LabelControl lblMa_So;
        /// <summary>
        /// One-digit option box, "2" by default; txtMa_So_GotFocus reads its text to pick a lookup
        /// table when txtMa_Phu is "1", and OnSave stores it as CS_Kind.
        /// </summary>
        private TextOption vFilterByCs_Kind;
        /// <summary>
        /// Search box whose TableName and FieldDisplay are replaced each time it gets focus; its
        /// found row's Ten_Loai7 feeds txtTen_Dvt_Oracle when it loses focus.
        /// </summary>
        private TextSearch txtMa_So;
        private LabelControl lblMa_So_Oracle;
        /// <summary>
        /// Disabled box set as txtMa_So's TextDisplay; OnSave stores its value as Ma_So_Oracle.
        /// </summary>
        private TextControl txtMa_So_Oracle;
        private LabelControl lblMa_Phu;
        private LabelControl lblLoai;
        /// <summary>
        /// One-digit option box, "1" by default; only when its text is "1" is the Ten_Loai7 lookup
        /// used, and it also picks the table set of txtMa_So.
        /// </summary>
        private TextOption txtMa_Phu;
        private LabelControl lblTen;
        private LabelControl lblTen_Phu;
        /// <summary>
        /// Search box over the same table as txtMa_So's designer setting; it must be non-empty for
        /// OnSave to proceed.
        /// </summary>
        private TextSearch txtTen;
        private TextControl txtTen_Phu;
        private LabelControl lblHe_So_QD;
        /// <summary>
        /// Conversion quantity; a zero here is turned into 1 on entry and on exit, and a new row
        /// starts at 1.
        /// </summary>
        private TextNumeric txtHe_So_QD;
        private LabelControl lblDvt;
        /// <summary>
        /// First link of the price chain: its LostFocus handler fills every later chain box that is
        /// still zero.
        /// </summary>
        private TextNumeric txtDvt;
        private TextControl txtTen_Dvt;
        /// <summary>
        /// Source box for the Ten_Loai7 display text; the eleven other unit-name boxes are copied
        /// from it and only its value is saved.
        /// </summary>
        private TextControl txtTen_Dvt_Oracle;
        private TextControl txtTen_Dvt_Phu;
        private LabelControl lblDvt2;
        private TextNumeric txtDvt2;
        private TextControl txtTen_Dvt2;
        private LabelControl lblGia7;
        private TextNumeric txtGia7;
        private TextControl txtTen_Dvt3;
        private TextControl txtTen_Dvt3_Oracle;
        private TextControl txtTen_Dvt3_Phu;
        private LabelControl lblGia3_NT;
        private TextNumeric txtGia3_NT;
        private LabelControl lblGia3;
        private LabelControl lblGia9_NT;
        private TextNumeric txtGia3;
        private TextNumeric txtGia9_NT;
        private TextControl txtTen_Dvt2_Oracle;
        private TextControl txtTen_Dvt_NT;
        private TextControl txtTen_Dvt2_Phu;
        private TextControl txtTen_Dvt_Phu_NT;
        private TextControl txtTen_Dvt_Oracle_NT;
        private TextControl txtTen_Dvt2_NT;
        private LabelControl lblGia_Mua_Trong_Nuoc_NT;
        private TextNumeric txtGia_Mua_Trong_Nuoc_NT;
        private LabelControl lblGia_Mua_Nhap_Khau_NT;
        private LabelControl lblGia_Mua_Trong_Nuoc;
        private TextNumeric txtGia_Mua_Nhap_Khau_NT;
        private LabelControl lblGia_Mua_Nhap_Khau;
        private LabelControl lblGia1_NT;
        private TextNumeric txtGia_Mua_Trong_Nuoc;
        private LabelControl lblGia1;
        private TextNumeric txtGia_Mua_Nhap_Khau;
        private TextNumeric txtGia1_NT;
        /// <summary>
        /// Last link of the price chain, with no LostFocus handler of its own.
        /// </summary>
        private TextNumeric txtGia1;
        private LabelControl lblMa_Chat_Luong;
        private LabelControl lblGia8_NT;
        /// <summary>
        /// Shown only when EZInstance.QualityCtrl is set; formatted as a percent and saved as
        /// Ma_Chat_Luong.
        /// </summary>
        private TextNumeric txtMa_Chat_Luong;
        private LabelControl lblGia15;
        private LabelControl lblMa_Do_Am;
        /// <summary>
        /// Not part of the price chain; loaded in OnReset and saved in OnSave only.
        /// </summary>
        private TextNumeric txtGia8_NT;
        private LabelControl lblMa_Ethanol;
        private TextNumeric txtGia15;
        /// <summary>
        /// Shown only when EZInstance.DampCtrl is set; saved as Ma_Do_Am.
        /// </summary>
        private TextNumeric txtMa_Do_Am;
        /// <summary>
        /// Shown only when EZInstance.AlcoholCtrl is set; saved as Ma_Ethanol.
        /// </summary>
        private TextNumeric txtMa_Ethanol;
        /// <summary>
        /// Builds the controls and then wires focus events; the wiring must come after
        /// InitializeComponent because the controls do not exist before it.
        /// </summary>
        public FormDmDmSpEditor()
        {
            //
            // Required for designer support
            //
            InitializeComponent();

            // InitializeComponent sets both title texts to literals, so these calls run after it
            // and replace them with text resources 1005 and 1006.
            AddTitleText = EZInstance.GetTextString(1005);
            EditTitleText = EZInstance.GetTextString(1006);

            //------------------------------------------------------------------
            // Code
            //------------------------------------------------------------------
            txtTen.GotFocus += new System.EventHandler(txtTen_GotFocus);
            // txtMa_So picks its lookup table on every entry, so a change to txtMa_Phu or
            // vFilterByCs_Kind takes effect the next time the code box is entered.
            txtMa_So.GotFocus += new System.EventHandler(txtMa_So_GotFocus);
            txtHe_So_QD.GotFocus += new System.EventHandler(txtHe_So_QD_GotFocus);
            // The GotFocus handler is also attached to LostFocus, so a zero is replaced by 1 both
            // when the box is entered and when it is left.
            txtHe_So_QD.LostFocus += new System.EventHandler(txtHe_So_QD_GotFocus);
            txtTen.LostFocus += new System.EventHandler(txtTen_LostFocus);
            // Leaving txtMa_So refreshes txtTen_Dvt_Oracle and all of its mirror boxes from the
            // found row.
            txtMa_So.LostFocus += new System.EventHandler(txtMa_So_LostFocus);

            // Each price box in tab order (TabIndex 5 to 15) pushes its value forward on exit;
            // txtGia1 (TabIndex 16) is last and needs no handler.
            txtDvt.LostFocus += new System.EventHandler(txtDvt_LostFocus);
            txtDvt2.LostFocus += new System.EventHandler(txtDvt2_LostFocus);
            txtGia7.LostFocus += new System.EventHandler(txtGia7_LostFocus);
            txtGia3_NT.LostFocus += new System.EventHandler(txtGia3_NT_LostFocus);
            txtGia3.LostFocus += new System.EventHandler(txtGia3_LostFocus);
            txtGia9_NT.LostFocus += new System.EventHandler(txtGia9_NT_LostFocus);
            txtGia_Mua_Trong_Nuoc_NT.LostFocus += new System.EventHandler(txtGia_Mua_Trong_Nuoc_NT_LostFocus);
            txtGia_Mua_Trong_Nuoc.LostFocus += new System.EventHandler(txtGia_Mua_Trong_Nuoc_LostFocus);
            txtGia_Mua_Nhap_Khau.LostFocus += new System.EventHandler(txtGia_Mua_Nhap_Khau_LostFocus);
            txtGia_Mua_Nhap_Khau_NT.LostFocus += new System.EventHandler(txtGia_Mua_Nhap_Khau_NT_LostFocus);
            txtGia1_NT.LostFocus += new System.EventHandler(txtGia1_NT_LostFocus);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Dispose always runs, whether or not components was set.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmDmSpEditor));
            this.lblMa_So = new LabelControl();
            this.vFilterByCs_Kind = new TextOption();
            this.txtMa_So = new TextSearch();
            this.txtMa_So_Oracle = new TextControl();
            this.lblMa_So_Oracle = new LabelControl();
            this.lblMa_Phu = new LabelControl();
            this.lblLoai = new LabelControl();
            this.txtMa_Phu = new TextOption();
            this.lblTen = new LabelControl();
            this.lblTen_Phu = new LabelControl();
            this.txtTen = new TextSearch();
            this.txtTen_Phu = new TextControl();
            this.lblHe_So_QD = new LabelControl();
            this.txtHe_So_QD = new TextNumeric();
            this.lblDvt = new LabelControl();
            this.txtDvt = new TextNumeric();
            this.txtTen_Dvt = new TextControl();
            this.txtTen_Dvt_Oracle = new TextControl();
            this.txtTen_Dvt_Phu = new TextControl();
            this.lblDvt2 = new LabelControl();
            this.txtDvt2 = new TextNumeric();
            this.txtTen_Dvt2 = new TextControl();
            this.lblGia7 = new LabelControl();
            this.txtGia7 = new TextNumeric();
            this.txtTen_Dvt3 = new TextControl();
            this.txtTen_Dvt3_Oracle = new TextControl();
            this.txtTen_Dvt3_Phu = new TextControl();
            this.lblGia3_NT = new LabelControl();
            this.txtGia3_NT = new TextNumeric();
            this.lblGia3 = new LabelControl();
            this.lblGia9_NT = new LabelControl();
            this.txtGia3 = new TextNumeric();
            this.txtGia9_NT = new TextNumeric();
            this.txtTen_Dvt2_Oracle = new TextControl();
            this.txtTen_Dvt_NT = new TextControl();
            this.txtTen_Dvt2_Phu = new TextControl();
            this.txtTen_Dvt_Phu_NT = new TextControl();
            this.txtTen_Dvt_Oracle_NT = new TextControl();
            this.txtTen_Dvt2_NT = new TextControl();
            this.lblGia_Mua_Trong_Nuoc_NT = new LabelControl();
            this.txtGia_Mua_Trong_Nuoc_NT = new TextNumeric();
            this.lblGia_Mua_Nhap_Khau_NT = new LabelControl();
            this.lblGia_Mua_Trong_Nuoc = new LabelControl();
            this.txtGia_Mua_Nhap_Khau_NT = new TextNumeric();
            this.lblGia_Mua_Nhap_Khau = new LabelControl();
            this.lblGia1_NT = new LabelControl();
            this.txtGia_Mua_Trong_Nuoc = new TextNumeric();
            this.lblGia1 = new LabelControl();
            this.txtGia_Mua_Nhap_Khau = new TextNumeric();
            this.txtGia1_NT = new TextNumeric();
            this.txtGia1 = new TextNumeric();
            this.lblMa_Chat_Luong = new LabelControl();
            this.lblGia8_NT = new LabelControl();
            this.txtMa_Chat_Luong = new TextNumeric();
            this.lblGia15 = new LabelControl();
            this.lblMa_Do_Am = new LabelControl();
            this.txtGia8_NT = new TextNumeric();
            this.lblMa_Ethanol = new LabelControl();
            this.txtGia15 = new TextNumeric();
            this.txtMa_Do_Am = new TextNumeric();
            this.txtMa_Ethanol = new TextNumeric();
            this.SuspendLayout();

            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.FirstFilter = "IG08IS";
            txtMa_Loai3.Location = new System.Drawing.Point(653, 579);
            txtMa_Loai3.Size = new System.Drawing.Size(256, 20);
            txtMa_Loai3.TabIndex = 24;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.FirstFilter = "IG07IS";
            txtMa_Loai2.Location = new System.Drawing.Point(394, 579);
            txtMa_Loai2.Size = new System.Drawing.Size(257, 20);
            txtMa_Loai2.TabIndex = 23;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.FirstFilter = "IG07MS";
            txtMa_Loai1.Location = new System.Drawing.Point(136, 579);
            txtMa_Loai1.Size = new System.Drawing.Size(256, 20);
            txtMa_Loai1.TabIndex = 22;
            // 
            // lblPhan_Loai
            // 
            lblPhan_Loai.Location = new System.Drawing.Point(12, 575);
            // 
            // lblMa_So
            // 
            this.lblMa_So.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_So.Location = new System.Drawing.Point(12, 95);
            this.lblMa_So.Name = "lblMa_So";
            this.lblMa_So.Size = new System.Drawing.Size(113, 28);
            this.lblMa_So.TabIndex = 4;
            this.lblMa_So.Text = "Mã số";
            this.lblMa_So.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_So.TextStringID = 976;
            // 
            // vFilterByCs_Kind
            // 
            this.vFilterByCs_Kind.CharacterCasing = CharacterCasing.Upper;
            this.vFilterByCs_Kind.CheckTextSearched = false;
            this.vFilterByCs_Kind.DisabledForeColor = Color.Empty;
            this.vFilterByCs_Kind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vFilterByCs_Kind.InputMask = "#";
            this.vFilterByCs_Kind.Location = new System.Drawing.Point(136, 99);
            this.vFilterByCs_Kind.Name = "vFilterByCs_Kind";
            this.vFilterByCs_Kind.OldValue = null;
            this.vFilterByCs_Kind.Size = new System.Drawing.Size(23, 20);
            this.vFilterByCs_Kind.TabIndex = 2;
            this.vFilterByCs_Kind.Text = "2";
            this.vFilterByCs_Kind.Value = "2";
            // 
            // txtMa_So
            // 
            this.txtMa_So.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_So.CheckTextSearched = false;
            this.txtMa_So.DisabledForeColor = Color.Empty;
            this.txtMa_So.FieldDisplay = "Ten_Loai4";
            this.txtMa_So.FieldName = string.Empty;
            this.txtMa_So.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_So.FoundIsValid = true;
            this.txtMa_So.Location = new System.Drawing.Point(136, 131);
            this.txtMa_So.MaxLength = 32;
            this.txtMa_So.Name = "txtMa_So";
            this.txtMa_So.OldValue = null;
            this.txtMa_So.Size = new System.Drawing.Size(149, 20);
            this.txtMa_So.TabIndex = 3;
            this.txtMa_So.TableName = "IP05310";
            this.txtMa_So.TextDisplay = this.txtMa_So_Oracle;
            this.txtMa_So.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_So.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_So.Value = ((object)(resources.GetObject("txtMa_So.Value")));
            // 
            // txtMa_So_Oracle
            // 
            this.txtMa_So_Oracle.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_So_Oracle.BorderStyle = BorderStyle.None;
            this.txtMa_So_Oracle.CheckTextSearched = false;
            this.txtMa_So_Oracle.DisabledForeColor = Color.Blue;
            this.txtMa_So_Oracle.Enabled = false;
            this.txtMa_So_Oracle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_So_Oracle.ForeColor = Color.Blue;
            this.txtMa_So_Oracle.Location = new System.Drawing.Point(291, 134);
            this.txtMa_So_Oracle.Name = "txtMa_So_Oracle";
            this.txtMa_So_Oracle.OldValue = null;
            this.txtMa_So_Oracle.Size = new System.Drawing.Size(297, 13);
            this.txtMa_So_Oracle.TabIndex = 13;
            this.txtMa_So_Oracle.Value = ((object)(resources.GetObject("txtMa_So_Oracle.Value")));
            // 
            // lblMa_So_Oracle
            // 
            this.lblMa_So_Oracle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_So_Oracle.Location = new System.Drawing.Point(12, 127);
            this.lblMa_So_Oracle.Name = "lblMa_So_Oracle";
            this.lblMa_So_Oracle.Size = new System.Drawing.Size(113, 28);
            this.lblMa_So_Oracle.TabIndex = 4;
            this.lblMa_So_Oracle.Text = "Mã số Oracle";
            this.lblMa_So_Oracle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_So_Oracle.TextStringID = 978;
            // 
            // lblMa_Phu
            // 
            this.lblMa_Phu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Phu.ForeColor = Color.Blue;
            this.lblMa_Phu.Location = new System.Drawing.Point(165, 95);
            this.lblMa_Phu.Name = "lblMa_Phu";
            this.lblMa_Phu.Size = new System.Drawing.Size(282, 28);
            this.lblMa_Phu.TabIndex = 33;
            this.lblMa_Phu.Text = "lblMa_Phu";
            this.lblMa_Phu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Phu.TextStringID = 1009;
            // 
            // lblLoai
            // 
            this.lblLoai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLoai.Location = new System.Drawing.Point(12, 63);
            this.lblLoai.Name = "lblLoai";
            this.lblLoai.Size = new System.Drawing.Size(113, 28);
            this.lblLoai.TabIndex = 4;
            this.lblLoai.Text = "Phân loại";
            this.lblLoai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai.TextStringID = 1007;
            // 
            // txtMa_Phu
            // 
            this.txtMa_Phu.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Phu.CheckTextSearched = false;
            this.txtMa_Phu.DisabledForeColor = Color.Empty;
            this.txtMa_Phu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Phu.InputMask = "#";
            this.txtMa_Phu.Location = new System.Drawing.Point(136, 67);
            this.txtMa_Phu.Name = "txtMa_Phu";
            this.txtMa_Phu.OldValue = null;
            this.txtMa_Phu.Size = new System.Drawing.Size(23, 20);
            this.txtMa_Phu.TabIndex = 1;
            this.txtMa_Phu.Text = "1";
            this.txtMa_Phu.Value = "1";
            // 
            // lblTen
            // 
            this.lblTen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen.ForeColor = Color.Blue;
            this.lblTen.Location = new System.Drawing.Point(165, 63);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(175, 28);
            this.lblTen.TabIndex = 33;
            this.lblTen.Text = "lblLoaiMatHang";
            this.lblTen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen.TextStringID = 1008;
            // 
            // lblTen_Phu
            // 
            this.lblTen_Phu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Phu.Location = new System.Drawing.Point(12, 31);
            this.lblTen_Phu.Name = "lblTen_Phu";
            this.lblTen_Phu.Size = new System.Drawing.Size(113, 28);
            this.lblTen_Phu.TabIndex = 4;
            this.lblTen_Phu.Text = "Tên";
            this.lblTen_Phu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Phu.TextStringID = 1023;
            // 
            // txtTen
            // 
            this.txtTen.CharacterCasing = CharacterCasing.Upper;
            this.txtTen.CheckTextSearched = false;
            this.txtTen.DisabledForeColor = Color.Empty;
            this.txtTen.FieldDisplay = "Ten_Loai4";
            this.txtTen.FieldName = string.Empty;
            this.txtTen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen.FoundIsValid = true;
            this.txtTen.Location = new System.Drawing.Point(136, 35);
            this.txtTen.MaxLength = 32;
            this.txtTen.Name = "txtTen";
            this.txtTen.OldValue = null;
            this.txtTen.Size = new System.Drawing.Size(149, 20);
            this.txtTen.TabIndex = 0;
            this.txtTen.TableName = "IP05310";
            this.txtTen.TextDisplay = this.txtTen_Phu;
            this.txtTen.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTen.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen.Value = ((object)(resources.GetObject("txtTen.Value")));
            // 
            // txtTen_Phu
            // 
            this.txtTen_Phu.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Phu.BorderStyle = BorderStyle.None;
            this.txtTen_Phu.CheckTextSearched = false;
            this.txtTen_Phu.DisabledForeColor = Color.Blue;
            this.txtTen_Phu.Enabled = false;
            this.txtTen_Phu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Phu.ForeColor = Color.Blue;
            this.txtTen_Phu.Location = new System.Drawing.Point(291, 31);
            this.txtTen_Phu.Name = "txtTen_Phu";
            this.txtTen_Phu.OldValue = null;
            this.txtTen_Phu.Size = new System.Drawing.Size(297, 13);
            this.txtTen_Phu.TabIndex = 13;
            this.txtTen_Phu.Value = ((object)(resources.GetObject("txtTen_Phu.Value")));
            // 
            // lblHe_So_QD
            // 
            this.lblHe_So_QD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHe_So_QD.Location = new System.Drawing.Point(12, 159);
            this.lblHe_So_QD.Name = "lblHe_So_QD";
            this.lblHe_So_QD.Size = new System.Drawing.Size(113, 28);
            this.lblHe_So_QD.TabIndex = 43;
            this.lblHe_So_QD.Text = "Số lượng QĐ";
            this.lblHe_So_QD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHe_So_QD.TextStringID = 1010;
            // 
            // txtHe_So_QD
            // 
            this.txtHe_So_QD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHe_So_QD.Location = new System.Drawing.Point(136, 163);
            this.txtHe_So_QD.Name = "txtHe_So_QD";
            this.txtHe_So_QD.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHe_So_QD.OldValue = null;
            this.txtHe_So_QD.Size = new System.Drawing.Size(149, 20);
            this.txtHe_So_QD.TabIndex = 4;
            this.txtHe_So_QD.TextAlign = HorizontalAlignment.Right;
            this.txtHe_So_QD.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtHe_So_QD.Value = ((object)(resources.GetObject("txtHe_So_QD.Value")));
            // 
            // lblDvt
            // 
            this.lblDvt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDvt.Location = new System.Drawing.Point(12, 191);
            this.lblDvt.Name = "lblDvt";
            this.lblDvt.Size = new System.Drawing.Size(113, 28);
            this.lblDvt.TabIndex = 43;
            this.lblDvt.Text = "Số lượng ĐVT";
            this.lblDvt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDvt.TextStringID = 1011;
            // 
            // txtDvt
            // 
            this.txtDvt.AllowNegative = false;
            this.txtDvt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDvt.Location = new System.Drawing.Point(136, 195);
            this.txtDvt.Name = "txtDvt";
            this.txtDvt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDvt.OldValue = null;
            this.txtDvt.Size = new System.Drawing.Size(149, 20);
            this.txtDvt.TabIndex = 5;
            this.txtDvt.TextAlign = HorizontalAlignment.Right;
            this.txtDvt.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtDvt.Value = ((object)(resources.GetObject("txtDvt.Value")));
            // 
            // txtTen_Dvt
            // 
            this.txtTen_Dvt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt.CheckTextSearched = false;
            this.txtTen_Dvt.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt.Enabled = false;
            this.txtTen_Dvt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt.ForeColor = Color.Blue;
            this.txtTen_Dvt.Location = new System.Drawing.Point(291, 166);
            this.txtTen_Dvt.Name = "txtTen_Dvt";
            this.txtTen_Dvt.OldValue = null;
            this.txtTen_Dvt.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt.TabIndex = 13;
            this.txtTen_Dvt.Value = ((object)(resources.GetObject("txtTen_Dvt.Value")));
            // 
            // txtTen_Dvt_Oracle
            // 
            this.txtTen_Dvt_Oracle.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt_Oracle.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt_Oracle.CheckTextSearched = false;
            this.txtTen_Dvt_Oracle.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt_Oracle.Enabled = false;
            this.txtTen_Dvt_Oracle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt_Oracle.ForeColor = Color.Blue;
            this.txtTen_Dvt_Oracle.Location = new System.Drawing.Point(291, 198);
            this.txtTen_Dvt_Oracle.Name = "txtTen_Dvt_Oracle";
            this.txtTen_Dvt_Oracle.OldValue = null;
            this.txtTen_Dvt_Oracle.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt_Oracle.TabIndex = 13;
            this.txtTen_Dvt_Oracle.Value = ((object)(resources.GetObject("txtTen_Dvt_Oracle.Value")));
            // 
            // txtTen_Dvt_Phu
            // 
            this.txtTen_Dvt_Phu.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt_Phu.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt_Phu.CheckTextSearched = false;
            this.txtTen_Dvt_Phu.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt_Phu.Enabled = false;
            this.txtTen_Dvt_Phu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt_Phu.ForeColor = Color.Blue;
            this.txtTen_Dvt_Phu.Location = new System.Drawing.Point(291, 230);
            this.txtTen_Dvt_Phu.Name = "txtTen_Dvt_Phu";
            this.txtTen_Dvt_Phu.OldValue = null;
            this.txtTen_Dvt_Phu.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt_Phu.TabIndex = 13;
            this.txtTen_Dvt_Phu.Value = ((object)(resources.GetObject("txtTen_Dvt_Phu.Value")));
            // 
            // lblDvt2
            // 
            this.lblDvt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDvt2.Location = new System.Drawing.Point(12, 223);
            this.lblDvt2.Name = "lblDvt2";
            this.lblDvt2.Size = new System.Drawing.Size(113, 28);
            this.lblDvt2.TabIndex = 43;
            this.lblDvt2.Text = "Số lượng ĐVT 2";
            this.lblDvt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDvt2.TextStringID = 1012;
            // 
            // txtDvt2
            // 
            this.txtDvt2.AllowNegative = false;
            this.txtDvt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDvt2.Location = new System.Drawing.Point(136, 227);
            this.txtDvt2.Name = "txtDvt2";
            this.txtDvt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDvt2.OldValue = null;
            this.txtDvt2.Size = new System.Drawing.Size(149, 20);
            this.txtDvt2.TabIndex = 6;
            this.txtDvt2.TextAlign = HorizontalAlignment.Right;
            this.txtDvt2.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtDvt2.Value = ((object)(resources.GetObject("txtDvt2.Value")));
            // 
            // txtTen_Dvt2
            // 
            this.txtTen_Dvt2.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt2.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt2.CheckTextSearched = false;
            this.txtTen_Dvt2.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt2.Enabled = false;
            this.txtTen_Dvt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt2.ForeColor = Color.Blue;
            this.txtTen_Dvt2.Location = new System.Drawing.Point(291, 262);
            this.txtTen_Dvt2.Name = "txtTen_Dvt2";
            this.txtTen_Dvt2.OldValue = null;
            this.txtTen_Dvt2.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt2.TabIndex = 13;
            this.txtTen_Dvt2.Value = ((object)(resources.GetObject("txtTen_Dvt2.Value")));
            // 
            // lblGia7
            // 
            this.lblGia7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia7.Location = new System.Drawing.Point(12, 255);
            this.lblGia7.Name = "lblGia7";
            this.lblGia7.Size = new System.Drawing.Size(113, 28);
            this.lblGia7.TabIndex = 43;
            this.lblGia7.Text = "Hệ số etanol";
            this.lblGia7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia7.TextStringID = 1013;
            // 
            // txtGia7
            // 
            this.txtGia7.AllowNegative = false;
            this.txtGia7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia7.Location = new System.Drawing.Point(136, 259);
            this.txtGia7.Name = "txtGia7";
            this.txtGia7.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia7.OldValue = null;
            this.txtGia7.Size = new System.Drawing.Size(149, 20);
            this.txtGia7.TabIndex = 7;
            this.txtGia7.TextAlign = HorizontalAlignment.Right;
            this.txtGia7.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtGia7.Value = ((object)(resources.GetObject("txtGia7.Value")));
            // 
            // txtTen_Dvt3
            // 
            this.txtTen_Dvt3.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt3.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt3.CheckTextSearched = false;
            this.txtTen_Dvt3.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt3.Enabled = false;
            this.txtTen_Dvt3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt3.ForeColor = Color.Blue;
            this.txtTen_Dvt3.Location = new System.Drawing.Point(291, 294);
            this.txtTen_Dvt3.Name = "txtTen_Dvt3";
            this.txtTen_Dvt3.OldValue = null;
            this.txtTen_Dvt3.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt3.TabIndex = 13;
            this.txtTen_Dvt3.Value = ((object)(resources.GetObject("txtTen_Dvt3.Value")));
            // 
            // txtTen_Dvt3_Oracle
            // 
            this.txtTen_Dvt3_Oracle.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt3_Oracle.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt3_Oracle.CheckTextSearched = false;
            this.txtTen_Dvt3_Oracle.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt3_Oracle.Enabled = false;
            this.txtTen_Dvt3_Oracle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt3_Oracle.ForeColor = Color.Blue;
            this.txtTen_Dvt3_Oracle.Location = new System.Drawing.Point(291, 326);
            this.txtTen_Dvt3_Oracle.Name = "txtTen_Dvt3_Oracle";
            this.txtTen_Dvt3_Oracle.OldValue = null;
            this.txtTen_Dvt3_Oracle.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt3_Oracle.TabIndex = 13;
            this.txtTen_Dvt3_Oracle.Value = ((object)(resources.GetObject("txtTen_Dvt3_Oracle.Value")));
            // 
            // txtTen_Dvt3_Phu
            // 
            this.txtTen_Dvt3_Phu.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt3_Phu.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt3_Phu.CheckTextSearched = false;
            this.txtTen_Dvt3_Phu.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt3_Phu.Enabled = false;
            this.txtTen_Dvt3_Phu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt3_Phu.ForeColor = Color.Blue;
            this.txtTen_Dvt3_Phu.Location = new System.Drawing.Point(291, 358);
            this.txtTen_Dvt3_Phu.Name = "txtTen_Dvt3_Phu";
            this.txtTen_Dvt3_Phu.OldValue = null;
            this.txtTen_Dvt3_Phu.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt3_Phu.TabIndex = 13;
            this.txtTen_Dvt3_Phu.Value = ((object)(resources.GetObject("txtTen_Dvt3_Phu.Value")));
            // 
            // lblGia3_NT
            // 
            this.lblGia3_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia3_NT.Location = new System.Drawing.Point(12, 287);
            this.lblGia3_NT.Name = "lblGia3_NT";
            this.lblGia3_NT.Size = new System.Drawing.Size(113, 28);
            this.lblGia3_NT.TabIndex = 43;
            this.lblGia3_NT.Text = "Giá 2 TNT";
            this.lblGia3_NT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia3_NT.TextStringID = 1014;
            // 
            // txtGia3_NT
            // 
            this.txtGia3_NT.AllowNegative = false;
            this.txtGia3_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia3_NT.Location = new System.Drawing.Point(136, 291);
            this.txtGia3_NT.Name = "txtGia3_NT";
            this.txtGia3_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia3_NT.OldValue = null;
            this.txtGia3_NT.Size = new System.Drawing.Size(149, 20);
            this.txtGia3_NT.TabIndex = 8;
            this.txtGia3_NT.TextAlign = HorizontalAlignment.Right;
            this.txtGia3_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtGia3_NT.Value = ((object)(resources.GetObject("txtGia3_NT.Value")));
            // 
            // lblGia3
            // 
            this.lblGia3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia3.Location = new System.Drawing.Point(12, 319);
            this.lblGia3.Name = "lblGia3";
            this.lblGia3.Size = new System.Drawing.Size(113, 28);
            this.lblGia3.TabIndex = 43;
            this.lblGia3.Text = "Giá 2";
            this.lblGia3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia3.TextStringID = 1015;
            // 
            // lblGia9_NT
            // 
            this.lblGia9_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia9_NT.Location = new System.Drawing.Point(12, 351);
            this.lblGia9_NT.Name = "lblGia9_NT";
            this.lblGia9_NT.Size = new System.Drawing.Size(113, 28);
            this.lblGia9_NT.TabIndex = 43;
            this.lblGia9_NT.Text = "Giá 3 TNT";
            this.lblGia9_NT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia9_NT.TextStringID = 1016;
            // 
            // txtGia3
            // 
            this.txtGia3.AllowNegative = false;
            this.txtGia3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia3.Location = new System.Drawing.Point(136, 323);
            this.txtGia3.Name = "txtGia3";
            this.txtGia3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia3.OldValue = null;
            this.txtGia3.Size = new System.Drawing.Size(149, 20);
            this.txtGia3.TabIndex = 9;
            this.txtGia3.TextAlign = HorizontalAlignment.Right;
            this.txtGia3.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtGia3.Value = ((object)(resources.GetObject("txtGia3.Value")));
            // 
            // txtGia9_NT
            // 
            this.txtGia9_NT.AllowNegative = false;
            this.txtGia9_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia9_NT.Location = new System.Drawing.Point(136, 355);
            this.txtGia9_NT.Name = "txtGia9_NT";
            this.txtGia9_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia9_NT.OldValue = null;
            this.txtGia9_NT.Size = new System.Drawing.Size(149, 20);
            this.txtGia9_NT.TabIndex = 10;
            this.txtGia9_NT.TextAlign = HorizontalAlignment.Right;
            this.txtGia9_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtGia9_NT.Value = ((object)(resources.GetObject("txtGia9_NT.Value")));
            // 
            // txtTen_Dvt2_Oracle
            // 
            this.txtTen_Dvt2_Oracle.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt2_Oracle.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt2_Oracle.CheckTextSearched = false;
            this.txtTen_Dvt2_Oracle.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt2_Oracle.Enabled = false;
            this.txtTen_Dvt2_Oracle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt2_Oracle.ForeColor = Color.Blue;
            this.txtTen_Dvt2_Oracle.Location = new System.Drawing.Point(291, 390);
            this.txtTen_Dvt2_Oracle.Name = "txtTen_Dvt2_Oracle";
            this.txtTen_Dvt2_Oracle.OldValue = null;
            this.txtTen_Dvt2_Oracle.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt2_Oracle.TabIndex = 13;
            this.txtTen_Dvt2_Oracle.Value = ((object)(resources.GetObject("txtTen_Dvt2_Oracle.Value")));
            // 
            // txtTen_Dvt_NT
            // 
            this.txtTen_Dvt_NT.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt_NT.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt_NT.CheckTextSearched = false;
            this.txtTen_Dvt_NT.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt_NT.Enabled = false;
            this.txtTen_Dvt_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt_NT.ForeColor = Color.Blue;
            this.txtTen_Dvt_NT.Location = new System.Drawing.Point(291, 486);
            this.txtTen_Dvt_NT.Name = "txtTen_Dvt_NT";
            this.txtTen_Dvt_NT.OldValue = null;
            this.txtTen_Dvt_NT.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt_NT.TabIndex = 13;
            this.txtTen_Dvt_NT.Value = ((object)(resources.GetObject("txtTen_Dvt_NT.Value")));
            // 
            // txtTen_Dvt2_Phu
            // 
            this.txtTen_Dvt2_Phu.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt2_Phu.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt2_Phu.CheckTextSearched = false;
            this.txtTen_Dvt2_Phu.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt2_Phu.Enabled = false;
            this.txtTen_Dvt2_Phu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt2_Phu.ForeColor = Color.Blue;
            this.txtTen_Dvt2_Phu.Location = new System.Drawing.Point(291, 422);
            this.txtTen_Dvt2_Phu.Name = "txtTen_Dvt2_Phu";
            this.txtTen_Dvt2_Phu.OldValue = null;
            this.txtTen_Dvt2_Phu.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt2_Phu.TabIndex = 13;
            this.txtTen_Dvt2_Phu.Value = ((object)(resources.GetObject("txtTen_Dvt2_Phu.Value")));
            // 
            // txtTen_Dvt_Phu_NT
            // 
            this.txtTen_Dvt_Phu_NT.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt_Phu_NT.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt_Phu_NT.CheckTextSearched = false;
            this.txtTen_Dvt_Phu_NT.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt_Phu_NT.Enabled = false;
            this.txtTen_Dvt_Phu_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt_Phu_NT.ForeColor = Color.Blue;
            this.txtTen_Dvt_Phu_NT.Location = new System.Drawing.Point(291, 518);
            this.txtTen_Dvt_Phu_NT.Name = "txtTen_Dvt_Phu_NT";
            this.txtTen_Dvt_Phu_NT.OldValue = null;
            this.txtTen_Dvt_Phu_NT.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt_Phu_NT.TabIndex = 13;
            this.txtTen_Dvt_Phu_NT.Value = ((object)(resources.GetObject("txtTen_Dvt_Phu_NT.Value")));
            // 
            // txtTen_Dvt_Oracle_NT
            // 
            this.txtTen_Dvt_Oracle_NT.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt_Oracle_NT.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt_Oracle_NT.CheckTextSearched = false;
            this.txtTen_Dvt_Oracle_NT.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt_Oracle_NT.Enabled = false;
            this.txtTen_Dvt_Oracle_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt_Oracle_NT.ForeColor = Color.Blue;
            this.txtTen_Dvt_Oracle_NT.Location = new System.Drawing.Point(291, 454);
            this.txtTen_Dvt_Oracle_NT.Name = "txtTen_Dvt_Oracle_NT";
            this.txtTen_Dvt_Oracle_NT.OldValue = null;
            this.txtTen_Dvt_Oracle_NT.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt_Oracle_NT.TabIndex = 13;
            this.txtTen_Dvt_Oracle_NT.Value = ((object)(resources.GetObject("txtTen_Dvt_Oracle_NT.Value")));
            // 
            // txtTen_Dvt2_NT
            // 
            this.txtTen_Dvt2_NT.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvt2_NT.BorderStyle = BorderStyle.None;
            this.txtTen_Dvt2_NT.CheckTextSearched = false;
            this.txtTen_Dvt2_NT.DisabledForeColor = Color.Blue;
            this.txtTen_Dvt2_NT.Enabled = false;
            this.txtTen_Dvt2_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvt2_NT.ForeColor = Color.Blue;
            this.txtTen_Dvt2_NT.Location = new System.Drawing.Point(291, 550);
            this.txtTen_Dvt2_NT.Name = "txtTen_Dvt2_NT";
            this.txtTen_Dvt2_NT.OldValue = null;
            this.txtTen_Dvt2_NT.Size = new System.Drawing.Size(91, 13);
            this.txtTen_Dvt2_NT.TabIndex = 13;
            this.txtTen_Dvt2_NT.Value = ((object)(resources.GetObject("txtTen_Dvt2_NT.Value")));
            // 
            // lblGia_Mua_Trong_Nuoc_NT
            // 
            this.lblGia_Mua_Trong_Nuoc_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia_Mua_Trong_Nuoc_NT.Location = new System.Drawing.Point(12, 383);
            this.lblGia_Mua_Trong_Nuoc_NT.Name = "lblGia_Mua_Trong_Nuoc_NT";
            this.lblGia_Mua_Trong_Nuoc_NT.Size = new System.Drawing.Size(113, 28);
            this.lblGia_Mua_Trong_Nuoc_NT.TabIndex = 43;
            this.lblGia_Mua_Trong_Nuoc_NT.Text = "Giá mua trong nước TNT";
            this.lblGia_Mua_Trong_Nuoc_NT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia_Mua_Trong_Nuoc_NT.TextStringID = 1017;
            // 
            // txtGia_Mua_Trong_Nuoc_NT
            // 
            this.txtGia_Mua_Trong_Nuoc_NT.AllowNegative = false;
            this.txtGia_Mua_Trong_Nuoc_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia_Mua_Trong_Nuoc_NT.Location = new System.Drawing.Point(136, 387);
            this.txtGia_Mua_Trong_Nuoc_NT.Name = "txtGia_Mua_Trong_Nuoc_NT";
            this.txtGia_Mua_Trong_Nuoc_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Mua_Trong_Nuoc_NT.OldValue = null;
            this.txtGia_Mua_Trong_Nuoc_NT.Size = new System.Drawing.Size(149, 20);
            this.txtGia_Mua_Trong_Nuoc_NT.TabIndex = 11;
            this.txtGia_Mua_Trong_Nuoc_NT.TextAlign = HorizontalAlignment.Right;
            this.txtGia_Mua_Trong_Nuoc_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtGia_Mua_Trong_Nuoc_NT.Value = ((object)(resources.GetObject("txtGia_Mua_Trong_Nuoc_NT.Value")));
            // 
            // lblGia_Mua_Nhap_Khau_NT
            // 
            this.lblGia_Mua_Nhap_Khau_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia_Mua_Nhap_Khau_NT.Location = new System.Drawing.Point(12, 479);
            this.lblGia_Mua_Nhap_Khau_NT.Name = "lblGia_Mua_Nhap_Khau_NT";
            this.lblGia_Mua_Nhap_Khau_NT.Size = new System.Drawing.Size(113, 28);
            this.lblGia_Mua_Nhap_Khau_NT.TabIndex = 43;
            this.lblGia_Mua_Nhap_Khau_NT.Text = "Giá mua nhập khẩu TNT";
            this.lblGia_Mua_Nhap_Khau_NT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia_Mua_Nhap_Khau_NT.TextStringID = 1020;
            // 
            // lblGia_Mua_Trong_Nuoc
            // 
            this.lblGia_Mua_Trong_Nuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia_Mua_Trong_Nuoc.Location = new System.Drawing.Point(12, 415);
            this.lblGia_Mua_Trong_Nuoc.Name = "lblGia_Mua_Trong_Nuoc";
            this.lblGia_Mua_Trong_Nuoc.Size = new System.Drawing.Size(113, 28);
            this.lblGia_Mua_Trong_Nuoc.TabIndex = 43;
            this.lblGia_Mua_Trong_Nuoc.Text = "Giá mua trong nước";
            this.lblGia_Mua_Trong_Nuoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia_Mua_Trong_Nuoc.TextStringID = 1018;
            // 
            // txtGia_Mua_Nhap_Khau_NT
            // 
            this.txtGia_Mua_Nhap_Khau_NT.AllowNegative = false;
            this.txtGia_Mua_Nhap_Khau_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia_Mua_Nhap_Khau_NT.Location = new System.Drawing.Point(136, 483);
            this.txtGia_Mua_Nhap_Khau_NT.Name = "txtGia_Mua_Nhap_Khau_NT";
            this.txtGia_Mua_Nhap_Khau_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Mua_Nhap_Khau_NT.OldValue = null;
            this.txtGia_Mua_Nhap_Khau_NT.Size = new System.Drawing.Size(149, 20);
            this.txtGia_Mua_Nhap_Khau_NT.TabIndex = 14;
            this.txtGia_Mua_Nhap_Khau_NT.TextAlign = HorizontalAlignment.Right;
            this.txtGia_Mua_Nhap_Khau_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtGia_Mua_Nhap_Khau_NT.Value = ((object)(resources.GetObject("txtGia_Mua_Nhap_Khau_NT.Value")));
            // 
            // lblGia_Mua_Nhap_Khau
            // 
            this.lblGia_Mua_Nhap_Khau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia_Mua_Nhap_Khau.Location = new System.Drawing.Point(12, 447);
            this.lblGia_Mua_Nhap_Khau.Name = "lblGia_Mua_Nhap_Khau";
            this.lblGia_Mua_Nhap_Khau.Size = new System.Drawing.Size(113, 28);
            this.lblGia_Mua_Nhap_Khau.TabIndex = 43;
            this.lblGia_Mua_Nhap_Khau.Text = "Giá mua nhập khẩu";
            this.lblGia_Mua_Nhap_Khau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia_Mua_Nhap_Khau.TextStringID = 1019;
            // 
            // lblGia1_NT
            // 
            this.lblGia1_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia1_NT.Location = new System.Drawing.Point(12, 511);
            this.lblGia1_NT.Name = "lblGia1_NT";
            this.lblGia1_NT.Size = new System.Drawing.Size(113, 28);
            this.lblGia1_NT.TabIndex = 43;
            this.lblGia1_NT.Text = "Giá 1 TNT";
            this.lblGia1_NT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia1_NT.TextStringID = 1021;
            // 
            // txtGia_Mua_Trong_Nuoc
            // 
            this.txtGia_Mua_Trong_Nuoc.AllowNegative = false;
            this.txtGia_Mua_Trong_Nuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia_Mua_Trong_Nuoc.Location = new System.Drawing.Point(136, 419);
            this.txtGia_Mua_Trong_Nuoc.Name = "txtGia_Mua_Trong_Nuoc";
            this.txtGia_Mua_Trong_Nuoc.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Mua_Trong_Nuoc.OldValue = null;
            this.txtGia_Mua_Trong_Nuoc.Size = new System.Drawing.Size(149, 20);
            this.txtGia_Mua_Trong_Nuoc.TabIndex = 12;
            this.txtGia_Mua_Trong_Nuoc.TextAlign = HorizontalAlignment.Right;
            this.txtGia_Mua_Trong_Nuoc.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtGia_Mua_Trong_Nuoc.Value = ((object)(resources.GetObject("txtGia_Mua_Trong_Nuoc.Value")));
            // 
            // lblGia1
            // 
            this.lblGia1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia1.Location = new System.Drawing.Point(12, 543);
            this.lblGia1.Name = "lblGia1";
            this.lblGia1.Size = new System.Drawing.Size(113, 28);
            this.lblGia1.TabIndex = 43;
            this.lblGia1.Text = "Giá 1";
            this.lblGia1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia1.TextStringID = 1022;
            // 
            // txtGia_Mua_Nhap_Khau
            // 
            this.txtGia_Mua_Nhap_Khau.AllowNegative = false;
            this.txtGia_Mua_Nhap_Khau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia_Mua_Nhap_Khau.Location = new System.Drawing.Point(136, 451);
            this.txtGia_Mua_Nhap_Khau.Name = "txtGia_Mua_Nhap_Khau";
            this.txtGia_Mua_Nhap_Khau.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Mua_Nhap_Khau.OldValue = null;
            this.txtGia_Mua_Nhap_Khau.Size = new System.Drawing.Size(149, 20);
            this.txtGia_Mua_Nhap_Khau.TabIndex = 13;
            this.txtGia_Mua_Nhap_Khau.TextAlign = HorizontalAlignment.Right;
            this.txtGia_Mua_Nhap_Khau.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtGia_Mua_Nhap_Khau.Value = ((object)(resources.GetObject("txtGia_Mua_Nhap_Khau.Value")));
            // 
            // txtGia1_NT
            // 
            this.txtGia1_NT.AllowNegative = false;
            this.txtGia1_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia1_NT.Location = new System.Drawing.Point(136, 515);
            this.txtGia1_NT.Name = "txtGia1_NT";
            this.txtGia1_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia1_NT.OldValue = null;
            this.txtGia1_NT.Size = new System.Drawing.Size(149, 20);
            this.txtGia1_NT.TabIndex = 15;
            this.txtGia1_NT.TextAlign = HorizontalAlignment.Right;
            this.txtGia1_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtGia1_NT.Value = ((object)(resources.GetObject("txtGia1_NT.Value")));
            // 
            // txtGia1
            // 
            this.txtGia1.AllowNegative = false;
            this.txtGia1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia1.Location = new System.Drawing.Point(136, 547);
            this.txtGia1.Name = "txtGia1";
            this.txtGia1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia1.OldValue = null;
            this.txtGia1.Size = new System.Drawing.Size(149, 20);
            this.txtGia1.TabIndex = 16;
            this.txtGia1.TextAlign = HorizontalAlignment.Right;
            this.txtGia1.UserTextNumericFormat = EZInstance.TextNumericFormat.NormQuantity;
            this.txtGia1.Value = ((object)(resources.GetObject("txtGia1.Value")));
            // 
            // lblMa_Chat_Luong
            // 
            this.lblMa_Chat_Luong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Chat_Luong.Location = new System.Drawing.Point(404, 415);
            this.lblMa_Chat_Luong.Name = "lblMa_Chat_Luong";
            this.lblMa_Chat_Luong.Size = new System.Drawing.Size(113, 28);
            this.lblMa_Chat_Luong.TabIndex = 43;
            this.lblMa_Chat_Luong.Text = "Chất lượng";
            this.lblMa_Chat_Luong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Chat_Luong.TextStringID = 366;
            // 
            // lblGia8_NT
            // 
            this.lblGia8_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia8_NT.Location = new System.Drawing.Point(404, 511);
            this.lblGia8_NT.Name = "lblGia8_NT";
            this.lblGia8_NT.Size = new System.Drawing.Size(113, 28);
            this.lblGia8_NT.TabIndex = 43;
            this.lblGia8_NT.Text = "Độ ẩm";
            this.lblGia8_NT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGia8_NT.TextStringID = 336;
            // 
            // txtMa_Chat_Luong
            // 
            this.txtMa_Chat_Luong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Chat_Luong.Location = new System.Drawing.Point(523, 419);
            this.txtMa_Chat_Luong.Name = "txtMa_Chat_Luong";
            this.txtMa_Chat_Luong.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMa_Chat_Luong.OldValue = null;
            this.txtMa_Chat_Luong.Size = new System.Drawing.Size(149, 20);
            this.txtMa_Chat_Luong.TabIndex = 17;
            this.txtMa_Chat_Luong.TextAlign = HorizontalAlignment.Right;
            this.txtMa_Chat_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtMa_Chat_Luong.Value = ((object)(resources.GetObject("txtMa_Chat_Luong.Value")));
            // 
            // lblGia15
            // 
            this.lblGia15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia15.Location = new System.Drawing.Point(404, 543);
            this.lblGia15.Name = "lblGia15";
            this.lblGia15.Size = new System.Drawing.Size(113, 28);
            this.lblGia15.TabIndex = 43;
            this.lblGia15.Text = "Độ ẩm";
            this.lblGia15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGia15.TextStringID = 337;
            // 
            // lblMa_Do_Am
            // 
            this.lblMa_Do_Am.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Do_Am.Location = new System.Drawing.Point(404, 447);
            this.lblMa_Do_Am.Name = "lblMa_Do_Am";
            this.lblMa_Do_Am.Size = new System.Drawing.Size(113, 28);
            this.lblMa_Do_Am.TabIndex = 43;
            this.lblMa_Do_Am.Text = "Độ ẩm";
            this.lblMa_Do_Am.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Do_Am.TextStringID = 367;
            // 
            // txtGia8_NT
            // 
            this.txtGia8_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia8_NT.Location = new System.Drawing.Point(523, 515);
            this.txtGia8_NT.Name = "txtGia8_NT";
            this.txtGia8_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia8_NT.OldValue = null;
            this.txtGia8_NT.Size = new System.Drawing.Size(149, 20);
            this.txtGia8_NT.TabIndex = 20;
            this.txtGia8_NT.TextAlign = HorizontalAlignment.Right;
            this.txtGia8_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.txtGia8_NT.Value = ((object)(resources.GetObject("txtGia8_NT.Value")));
            // 
            // lblMa_Ethanol
            // 
            this.lblMa_Ethanol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ethanol.Location = new System.Drawing.Point(404, 479);
            this.lblMa_Ethanol.Name = "lblMa_Ethanol";
            this.lblMa_Ethanol.Size = new System.Drawing.Size(113, 28);
            this.lblMa_Ethanol.TabIndex = 43;
            this.lblMa_Ethanol.Text = "Hệ số etanol";
            this.lblMa_Ethanol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Ethanol.TextStringID = 368;
            // 
            // txtGia15
            // 
            this.txtGia15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia15.Location = new System.Drawing.Point(523, 547);
            this.txtGia15.Name = "txtGia15";
            this.txtGia15.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia15.OldValue = null;
            this.txtGia15.Size = new System.Drawing.Size(149, 20);
            this.txtGia15.TabIndex = 21;
            this.txtGia15.TextAlign = HorizontalAlignment.Right;
            this.txtGia15.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtGia15.Value = ((object)(resources.GetObject("txtGia15.Value")));
            // 
            // txtMa_Do_Am
            // 
            this.txtMa_Do_Am.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Do_Am.Location = new System.Drawing.Point(523, 451);
            this.txtMa_Do_Am.Name = "txtMa_Do_Am";
            this.txtMa_Do_Am.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMa_Do_Am.OldValue = null;
            this.txtMa_Do_Am.Size = new System.Drawing.Size(149, 20);
            this.txtMa_Do_Am.TabIndex = 18;
            this.txtMa_Do_Am.TextAlign = HorizontalAlignment.Right;
            this.txtMa_Do_Am.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtMa_Do_Am.Value = ((object)(resources.GetObject("txtMa_Do_Am.Value")));
            // 
            // txtMa_Ethanol
            // 
            this.txtMa_Ethanol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ethanol.Location = new System.Drawing.Point(523, 483);
            this.txtMa_Ethanol.Name = "txtMa_Ethanol";
            this.txtMa_Ethanol.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMa_Ethanol.OldValue = null;
            this.txtMa_Ethanol.Size = new System.Drawing.Size(149, 20);
            this.txtMa_Ethanol.TabIndex = 19;
            this.txtMa_Ethanol.TextAlign = HorizontalAlignment.Right;
            this.txtMa_Ethanol.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtMa_Ethanol.Value = ((object)(resources.GetObject("txtMa_Ethanol.Value")));
            // 
            // FormDmDmSpEditor
            // 
            this.AddTitleText = "Thêm";
            this.ClientSize = new System.Drawing.Size(921, 613);
            this.Controls.Add(this.txtMa_Ethanol);
            this.Controls.Add(this.txtGia1);
            this.Controls.Add(this.txtGia9_NT);
            this.Controls.Add(this.txtMa_Do_Am);
            this.Controls.Add(this.txtGia1_NT);
            this.Controls.Add(this.txtGia3);
            this.Controls.Add(this.txtGia15);
            this.Controls.Add(this.txtGia_Mua_Nhap_Khau);
            this.Controls.Add(this.txtGia7);
            this.Controls.Add(this.lblMa_Ethanol);
            this.Controls.Add(this.lblGia1);
            this.Controls.Add(this.lblGia9_NT);
            this.Controls.Add(this.txtGia8_NT);
            this.Controls.Add(this.txtGia_Mua_Trong_Nuoc);
            this.Controls.Add(this.lblMa_Do_Am);
            this.Controls.Add(this.txtDvt2);
            this.Controls.Add(this.lblGia1_NT);
            this.Controls.Add(this.lblGia15);
            this.Controls.Add(this.lblGia3);
            this.Controls.Add(this.lblGia_Mua_Nhap_Khau);
            this.Controls.Add(this.txtMa_Chat_Luong);
            this.Controls.Add(this.lblGia7);
            this.Controls.Add(this.txtGia_Mua_Nhap_Khau_NT);
            this.Controls.Add(this.lblGia8_NT);
            this.Controls.Add(this.txtGia3_NT);
            this.Controls.Add(this.lblGia_Mua_Trong_Nuoc);
            this.Controls.Add(this.lblMa_Chat_Luong);
            this.Controls.Add(this.lblDvt2);
            this.Controls.Add(this.lblGia_Mua_Nhap_Khau_NT);
            this.Controls.Add(this.lblGia3_NT);
            this.Controls.Add(this.txtGia_Mua_Trong_Nuoc_NT);
            this.Controls.Add(this.lblGia_Mua_Trong_Nuoc_NT);
            this.Controls.Add(this.txtDvt);
            this.Controls.Add(this.lblDvt);
            this.Controls.Add(this.txtHe_So_QD);
            this.Controls.Add(this.txtTen_Dvt2_NT);
            this.Controls.Add(this.lblHe_So_QD);
            this.Controls.Add(this.txtTen_Dvt3_Phu);
            this.Controls.Add(this.txtTen_Dvt_Oracle_NT);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.txtTen_Dvt_Phu_NT);
            this.Controls.Add(this.txtTen_Dvt2);
            this.Controls.Add(this.txtTen_Dvt3_Oracle);
            this.Controls.Add(this.txtTen_Dvt2_Phu);
            this.Controls.Add(this.lblMa_Phu);
            this.Controls.Add(this.txtTen_Dvt_NT);
            this.Controls.Add(this.txtTen_Dvt_Phu);
            this.Controls.Add(this.txtTen_Dvt3);
            this.Controls.Add(this.txtTen_Dvt2_Oracle);
            this.Controls.Add(this.txtTen_Phu);
            this.Controls.Add(this.txtTen_Dvt_Oracle);
            this.Controls.Add(this.txtTen_Dvt);
            this.Controls.Add(this.txtMa_So_Oracle);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.txtMa_So);
            this.Controls.Add(this.txtMa_Phu);
            this.Controls.Add(this.vFilterByCs_Kind);
            this.Controls.Add(this.lblLoai);
            this.Controls.Add(this.lblTen_Phu);
            this.Controls.Add(this.lblMa_So);
            this.Controls.Add(this.lblMa_So_Oracle);
            this.EditTitleText = "Sửa";
            this.FirstFreeCode = "IG07MS";
            this.Name = "FormDmDmSpEditor";
            this.SecondFreeCode = "IG07IS";
            this.Text = "Thêm";
            this.ThirdFreeCode = "IG08IS";
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_So_Oracle, 0);
            this.Controls.SetChildIndex(this.lblMa_So, 0);
            this.Controls.SetChildIndex(this.lblTen_Phu, 0);
            this.Controls.SetChildIndex(this.lblLoai, 0);
            this.Controls.SetChildIndex(this.vFilterByCs_Kind, 0);
            this.Controls.SetChildIndex(this.txtMa_Phu, 0);
            this.Controls.SetChildIndex(this.txtMa_So, 0);
            this.Controls.SetChildIndex(this.txtTen, 0);
            this.Controls.SetChildIndex(this.txtMa_So_Oracle, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt_Oracle, 0);
            this.Controls.SetChildIndex(this.txtTen_Phu, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt2_Oracle, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt3, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt_Phu, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt_NT, 0);
            this.Controls.SetChildIndex(this.lblMa_Phu, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt2_Phu, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt3_Oracle, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt2, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt_Phu_NT, 0);
            this.Controls.SetChildIndex(this.lblTen, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt_Oracle_NT, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt3_Phu, 0);
            this.Controls.SetChildIndex(this.lblHe_So_QD, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvt2_NT, 0);
            this.Controls.SetChildIndex(this.txtHe_So_QD, 0);
            this.Controls.SetChildIndex(this.lblDvt, 0);
            this.Controls.SetChildIndex(this.txtDvt, 0);
            this.Controls.SetChildIndex(this.lblGia_Mua_Trong_Nuoc_NT, 0);
            this.Controls.SetChildIndex(this.txtGia_Mua_Trong_Nuoc_NT, 0);
            this.Controls.SetChildIndex(this.lblGia3_NT, 0);
            this.Controls.SetChildIndex(this.lblGia_Mua_Nhap_Khau_NT, 0);
            this.Controls.SetChildIndex(this.lblDvt2, 0);
            this.Controls.SetChildIndex(this.lblMa_Chat_Luong, 0);
            this.Controls.SetChildIndex(this.lblGia_Mua_Trong_Nuoc, 0);
            this.Controls.SetChildIndex(this.txtGia3_NT, 0);
            this.Controls.SetChildIndex(this.lblGia8_NT, 0);
            this.Controls.SetChildIndex(this.txtGia_Mua_Nhap_Khau_NT, 0);
            this.Controls.SetChildIndex(this.lblGia7, 0);
            this.Controls.SetChildIndex(this.txtMa_Chat_Luong, 0);
            this.Controls.SetChildIndex(this.lblGia_Mua_Nhap_Khau, 0);
            this.Controls.SetChildIndex(this.lblGia3, 0);
            this.Controls.SetChildIndex(this.lblGia15, 0);
            this.Controls.SetChildIndex(this.lblGia1_NT, 0);
            this.Controls.SetChildIndex(this.txtDvt2, 0);
            this.Controls.SetChildIndex(this.lblMa_Do_Am, 0);
            this.Controls.SetChildIndex(this.txtGia_Mua_Trong_Nuoc, 0);
            this.Controls.SetChildIndex(this.txtGia8_NT, 0);
            this.Controls.SetChildIndex(this.lblGia9_NT, 0);
            this.Controls.SetChildIndex(this.lblGia1, 0);
            this.Controls.SetChildIndex(this.lblMa_Ethanol, 0);
            this.Controls.SetChildIndex(this.txtGia7, 0);
            this.Controls.SetChildIndex(this.txtGia_Mua_Nhap_Khau, 0);
            this.Controls.SetChildIndex(this.txtGia15, 0);
            this.Controls.SetChildIndex(this.txtGia3, 0);
            this.Controls.SetChildIndex(this.txtGia1_NT, 0);
            this.Controls.SetChildIndex(this.txtMa_Do_Am, 0);
            this.Controls.SetChildIndex(this.txtGia9_NT, 0);
            this.Controls.SetChildIndex(this.txtGia1, 0);
            this.Controls.SetChildIndex(this.txtMa_Ethanol, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        //---------------------------------------------------------------------
        // Event of controls
        //---------------------------------------------------------------------
        #region Quantities
        private void txtGia1_NT_LostFocus(object sender, System.EventArgs e)
        {
            // Last step of the chain: a non-zero Gia1_NT fills Gia1 only if Gia1 is still zero, so
            // a value the user already typed is never overwritten.
            if (this.txtGia1_NT.NumericValue != 0 && this.txtGia1.NumericValue == 0)
            {
                this.txtGia1.Value = this.txtGia1_NT.Value;
            }
        }

        /// <summary>
        /// Fills Gia1_NT and Gia1 if they are still zero; each handler names every later box itself
        /// rather than relying on the next box's handler.
        /// </summary>
        private void txtGia_Mua_Nhap_Khau_NT_LostFocus(object sender, System.EventArgs e)
        {
            if (this.txtGia_Mua_Nhap_Khau_NT.NumericValue != 0 && this.txtGia1_NT.NumericValue == 0)
            {
                this.txtGia1_NT.Value = this.txtGia_Mua_Nhap_Khau_NT.Value;
            }
            if (this.txtGia_Mua_Nhap_Khau_NT.NumericValue != 0 && this.txtGia1.NumericValue == 0)
            {
                this.txtGia1.Value = this.txtGia_Mua_Nhap_Khau_NT.Value;
            }
        }

        /// <summary>
        /// Fills Gia_Mua_Nhap_Khau_NT, Gia1_NT and Gia1, in that order, from Gia_Mua_Nhap_Khau
        /// where they are still zero.
        /// </summary>
        private void txtGia_Mua_Nhap_Khau_LostFocus(object sender, System.EventArgs e)
        {
            if (this.txtGia_Mua_Nhap_Khau.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau_NT.Value = this.txtGia_Mua_Nhap_Khau.Value;
            }
            if (this.txtGia_Mua_Nhap_Khau.NumericValue != 0 && this.txtGia1_NT.NumericValue == 0)
            {
                this.txtGia1_NT.Value = this.txtGia_Mua_Nhap_Khau.Value;
            }
            if (this.txtGia_Mua_Nhap_Khau.NumericValue != 0 && this.txtGia1.NumericValue == 0)
            {
                this.txtGia1.Value = this.txtGia_Mua_Nhap_Khau.Value;
            }
        }

        /// <summary>
        /// Fills the four boxes after Gia_Mua_Trong_Nuoc in the chain, each only when zero.
        /// </summary>
        private void txtGia_Mua_Trong_Nuoc_LostFocus(object sender, System.EventArgs e)
        {
            if (this.txtGia_Mua_Trong_Nuoc.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau.Value = this.txtGia_Mua_Trong_Nuoc.Value;
            }
            if (this.txtGia_Mua_Trong_Nuoc.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau_NT.Value = this.txtGia_Mua_Trong_Nuoc.Value;
            }
            if (this.txtGia_Mua_Trong_Nuoc.NumericValue != 0 && this.txtGia1_NT.NumericValue == 0)
            {
                this.txtGia1_NT.Value = this.txtGia_Mua_Trong_Nuoc.Value;
            }
            if (this.txtGia_Mua_Trong_Nuoc.NumericValue != 0 && this.txtGia1.NumericValue == 0)
            {
                this.txtGia1.Value = this.txtGia_Mua_Trong_Nuoc.Value;
            }
        }

        /// <summary>
        /// Fills the five boxes after Gia_Mua_Trong_Nuoc_NT in the chain, each only when zero.
        /// </summary>
        private void txtGia_Mua_Trong_Nuoc_NT_LostFocus(object sender, System.EventArgs e)
        {
            if (this.txtGia_Mua_Trong_Nuoc_NT.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc.Value = this.txtGia_Mua_Trong_Nuoc_NT.Value;
            }
            if (this.txtGia_Mua_Trong_Nuoc_NT.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau.Value = this.txtGia_Mua_Trong_Nuoc_NT.Value;
            }
            if (this.txtGia_Mua_Trong_Nuoc_NT.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau_NT.Value = this.txtGia_Mua_Trong_Nuoc_NT.Value;
            }
            if (this.txtGia_Mua_Trong_Nuoc_NT.NumericValue != 0 && this.txtGia1_NT.NumericValue == 0)
            {
                this.txtGia1_NT.Value = this.txtGia_Mua_Trong_Nuoc_NT.Value;
            }
            if (this.txtGia_Mua_Trong_Nuoc_NT.NumericValue != 0 && this.txtGia1.NumericValue == 0)
            {
                this.txtGia1.Value = this.txtGia_Mua_Trong_Nuoc_NT.Value;
            }
        }

        /// <summary>
        /// Fills the six boxes from Gia_Mua_Trong_Nuoc_NT through Gia1 when they are zero.
        /// </summary>
        private void txtGia9_NT_LostFocus(object sender, System.EventArgs e)
        {
            if (this.txtGia9_NT.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc_NT.Value = this.txtGia9_NT.Value;
            }
            if (this.txtGia9_NT.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc.Value = this.txtGia9_NT.Value;
            }
            if (this.txtGia9_NT.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau.Value = this.txtGia9_NT.Value;
            }
            if (this.txtGia9_NT.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau_NT.Value = this.txtGia9_NT.Value;
            }
            if (this.txtGia9_NT.NumericValue != 0 && this.txtGia1_NT.NumericValue == 0)
            {
                this.txtGia1_NT.Value = this.txtGia9_NT.Value;
            }
            if (this.txtGia9_NT.NumericValue != 0 && this.txtGia1.NumericValue == 0)
            {
                this.txtGia1.Value = this.txtGia9_NT.Value;
            }
        }

        /// <summary>
        /// Fills the seven boxes from Gia9_NT through Gia1 when they are zero.
        /// </summary>
        private void txtGia3_LostFocus(object sender, System.EventArgs e)
        {
            if (this.txtGia3.NumericValue != 0 && this.txtGia9_NT.NumericValue == 0)
            {
                this.txtGia9_NT.Value = this.txtGia3.Value;
            }
            if (this.txtGia3.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc_NT.Value = this.txtGia3.Value;
            }
            if (this.txtGia3.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc.Value = this.txtGia3.Value;
            }
            if (this.txtGia3.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau.Value = this.txtGia3.Value;
            }
            if (this.txtGia3.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau_NT.Value = this.txtGia3.Value;
            }
            if (this.txtGia3.NumericValue != 0 && this.txtGia1_NT.NumericValue == 0)
            {
                this.txtGia1_NT.Value = this.txtGia3.Value;
            }
            if (this.txtGia3.NumericValue != 0 && this.txtGia1.NumericValue == 0)
            {
                this.txtGia1.Value = this.txtGia3.Value;
            }
        }

        /// <summary>
        /// Fills the eight boxes from Gia3 through Gia1 when they are zero.
        /// </summary>
        private void txtGia3_NT_LostFocus(object sender, System.EventArgs e)
        {
            if (this.txtGia3_NT.NumericValue != 0 && this.txtGia3.NumericValue == 0)
            {
                this.txtGia3.Value = this.txtGia3_NT.Value;
            }
            if (this.txtGia3_NT.NumericValue != 0 && this.txtGia9_NT.NumericValue == 0)
            {
                this.txtGia9_NT.Value = this.txtGia3_NT.Value;
            }
            if (this.txtGia3_NT.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc_NT.Value = this.txtGia3_NT.Value;
            }
            if (this.txtGia3_NT.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc.Value = this.txtGia3_NT.Value;
            }
            if (this.txtGia3_NT.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau.Value = this.txtGia3_NT.Value;
            }
            if (this.txtGia3_NT.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau_NT.Value = this.txtGia3_NT.Value;
            }
            if (this.txtGia3_NT.NumericValue != 0 && this.txtGia1_NT.NumericValue == 0)
            {
                this.txtGia1_NT.Value = this.txtGia3_NT.Value;
            }
            if (this.txtGia3_NT.NumericValue != 0 && this.txtGia1.NumericValue == 0)
            {
                this.txtGia1.Value = this.txtGia3_NT.Value;
            }
        }

        /// <summary>
        /// Fills the nine boxes from Gia3_NT through Gia1 when they are zero.
        /// </summary>
        private void txtGia7_LostFocus(object sender, System.EventArgs e)
        {
            if (this.txtGia7.NumericValue != 0 && this.txtGia3_NT.NumericValue == 0)
            {
                this.txtGia3_NT.Value = this.txtGia7.Value;
            }
            if (this.txtGia7.NumericValue != 0 && this.txtGia3.NumericValue == 0)
            {
                this.txtGia3.Value = this.txtGia7.Value;
            }
            if (this.txtGia7.NumericValue != 0 && this.txtGia9_NT.NumericValue == 0)
            {
                this.txtGia9_NT.Value = this.txtGia7.Value;
            }
            if (this.txtGia7.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc_NT.Value = this.txtGia7.Value;
            }
            if (this.txtGia7.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc.Value = this.txtGia7.Value;
            }
            if (this.txtGia7.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau.Value = this.txtGia7.Value;
            }
            if (this.txtGia7.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau_NT.Value = this.txtGia7.Value;
            }
            if (this.txtGia7.NumericValue != 0 && this.txtGia1_NT.NumericValue == 0)
            {
                this.txtGia1_NT.Value = this.txtGia7.Value;
            }
            if (this.txtGia7.NumericValue != 0 && this.txtGia1.NumericValue == 0)
            {
                this.txtGia1.Value = this.txtGia7.Value;
            }
        }

        /// <summary>
        /// Fills the ten boxes from Gia7 through Gia1 when they are zero.
        /// </summary>
        private void txtDvt2_LostFocus(object sender, System.EventArgs e)
        {
            if (this.txtDvt2.NumericValue != 0 && this.txtGia7.NumericValue == 0)
            {
                this.txtGia7.Value = this.txtDvt2.Value;
            }
            if (this.txtDvt2.NumericValue != 0 && this.txtGia3_NT.NumericValue == 0)
            {
                this.txtGia3_NT.Value = this.txtDvt2.Value;
            }
            if (this.txtDvt2.NumericValue != 0 && this.txtGia3.NumericValue == 0)
            {
                this.txtGia3.Value = this.txtDvt2.Value;
            }
            if (this.txtDvt2.NumericValue != 0 && this.txtGia9_NT.NumericValue == 0)
            {
                this.txtGia9_NT.Value = this.txtDvt2.Value;
            }
            if (this.txtDvt2.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc_NT.Value = this.txtDvt2.Value;
            }
            if (this.txtDvt2.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc.Value = this.txtDvt2.Value;
            }
            if (this.txtDvt2.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau.Value = this.txtDvt2.Value;
            }
            if (this.txtDvt2.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau_NT.Value = this.txtDvt2.Value;
            }
            if (this.txtDvt2.NumericValue != 0 && this.txtGia1_NT.NumericValue == 0)
            {
                this.txtGia1_NT.Value = this.txtDvt2.Value;
            }
            if (this.txtDvt2.NumericValue != 0 && this.txtGia1.NumericValue == 0)
            {
                this.txtGia1.Value = this.txtDvt2.Value;
            }
        }

        /// <summary>
        /// Head of the chain, covering all eleven later boxes. Example: Dvt = 12, Gia3 = 15, all
        /// others zero; leaving Dvt sets Dvt2, Gia7 and Gia3_NT to 12, leaves Gia3 at 15, and sets
        /// Gia9_NT through Gia1 to 12.
        /// </summary>
        private void txtDvt_LostFocus(object sender, System.EventArgs e)
        {
            // A zero Dvt makes every test false, so clearing a box never clears the boxes after
            // it.
            if (this.txtDvt.NumericValue != 0 && this.txtDvt2.NumericValue == 0)
            {
                this.txtDvt2.Value = this.txtDvt.Value;
            }
            if (this.txtDvt.NumericValue != 0 && this.txtGia7.NumericValue == 0)
            {
                this.txtGia7.Value = this.txtDvt.Value;
            }
            if (this.txtDvt.NumericValue != 0 && this.txtGia3_NT.NumericValue == 0)
            {
                this.txtGia3_NT.Value = this.txtDvt.Value;
            }
            if (this.txtDvt.NumericValue != 0 && this.txtGia3.NumericValue == 0)
            {
                this.txtGia3.Value = this.txtDvt.Value;
            }
            if (this.txtDvt.NumericValue != 0 && this.txtGia9_NT.NumericValue == 0)
            {
                this.txtGia9_NT.Value = this.txtDvt.Value;
            }
            if (this.txtDvt.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc_NT.Value = this.txtDvt.Value;
            }
            if (this.txtDvt.NumericValue != 0 && this.txtGia_Mua_Trong_Nuoc.NumericValue == 0)
            {
                this.txtGia_Mua_Trong_Nuoc.Value = this.txtDvt.Value;
            }
            if (this.txtDvt.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau.Value = this.txtDvt.Value;
            }
            if (this.txtDvt.NumericValue != 0 && this.txtGia_Mua_Nhap_Khau_NT.NumericValue == 0)
            {
                this.txtGia_Mua_Nhap_Khau_NT.Value = this.txtDvt.Value;
            }
            if (this.txtDvt.NumericValue != 0 && this.txtGia1_NT.NumericValue == 0)
            {
                this.txtGia1_NT.Value = this.txtDvt.Value;
            }
            if (this.txtDvt.NumericValue != 0 && this.txtGia1.NumericValue == 0)
            {
                this.txtGia1.Value = this.txtDvt.Value;
            }
        }
        #endregion

        #region code

        /// <summary>
        /// Refreshes the unit-name display boxes after a code is chosen.
        /// </summary>
        private void txtMa_So_LostFocus(object sender, System.EventArgs e)
        {
            // The found row's Ten_Loai7 is used only when txtMa_Phu is "1" and the lookup returned
            // that field; in every other case the text is cleared.
            if (this.txtMa_Phu.Text.Equals("1") && this.txtMa_So.GetFieldData("Ten_Loai7") != null)
            {
                this.txtTen_Dvt_Oracle.Text = this.txtMa_So.GetFieldData("Ten_Loai7").ToString();
            }
            else
            {
                this.txtTen_Dvt_Oracle.Text = string.Empty;
            }
            // The eleven boxes below always end up with the same text as txtTen_Dvt_Oracle,
            // including an empty one.
            this.txtTen_Dvt_Phu.Text = this.txtTen_Dvt_Oracle.Text;
            this.txtTen_Dvt2.Text = this.txtTen_Dvt_Oracle.Text;
            this.txtTen_Dvt3.Text = this.txtTen_Dvt_Oracle.Text;
            this.txtTen_Dvt3_Oracle.Text = this.txtTen_Dvt_Oracle.Text;
            this.txtTen_Dvt3_Phu.Text = this.txtTen_Dvt_Oracle.Text;
            this.txtTen_Dvt2_Oracle.Text = this.txtTen_Dvt_Oracle.Text;
            this.txtTen_Dvt2_Phu.Text = this.txtTen_Dvt_Oracle.Text;
            this.txtTen_Dvt_Oracle_NT.Text = this.txtTen_Dvt_Oracle.Text;
            this.txtTen_Dvt_NT.Text = this.txtTen_Dvt_Oracle.Text;
            this.txtTen_Dvt_Phu_NT.Text = this.txtTen_Dvt_Oracle.Text;
            this.txtTen_Dvt2_NT.Text = this.txtTen_Dvt_Oracle.Text;
        }

        /// <summary>
        /// Shows the Ten_Loai7 field of the row found by txtTen, or an empty string when the search
        /// returned none.
        /// </summary>
        private void txtTen_LostFocus(object sender, System.EventArgs e)
        {
            this.txtTen_Dvt.Text = this.txtTen.GetFieldData("Ten_Loai7") != null ? this.txtTen.GetFieldData("Ten_Loai7").ToString() : string.Empty;
        }

        private void txtHe_So_QD_GotFocus(object sender, System.EventArgs e)
        {
            // The test is object equality with a boxed decimal, so it matches only when Value
            // holds a decimal zero.
            if (this.txtHe_So_QD.Value.Equals(decimal.Zero))
            {
                this.txtHe_So_QD.Value = 1;
            }
        }
        #endregion

        //---------------------------------------------------------------------
        // Local processing
        //---------------------------------------------------------------------
        #region *************************************************************** LocalProcessing
        private void txtTen_GotFocus(object sender, System.EventArgs e)
        {
            // Prefills only an empty name box, so text the user already typed is kept.
            if (this.txtTen.Text.Equals(string.Empty))
            {
                // Takes the name from the parent lister's current row, using the parent's own key
                // field name, along with its Ten_Loai4 and Ten_Loai7 columns.
                this.txtTen.Text = LocalFormLister.ParentFormLister.LocalCurrentRow[LocalFormLister.ParentFormLister.LocalFieldName].ToString();
                this.txtTen_Phu.Text = LocalFormLister.ParentFormLister.LocalCurrentRow["Ten_Loai4"].ToString();
                this.txtTen_Dvt.Text = LocalFormLister.ParentFormLister.LocalCurrentRow["Ten_Loai7"].ToString();
            }
        }
        private void txtMa_So_GotFocus(object sender, System.EventArgs e)
        {
            // Chooses the lookup source for the code box: txtMa_Phu "1" with kind "2" uses one
            // table, "1" with any other kind uses a second, and any other txtMa_Phu value uses a
            // third, each with its own display field.
            if (this.txtMa_Phu.Text.Equals("1"))
            {
                if (this.vFilterByCs_Kind.Text.Equals("2"))
                {
                    this.txtMa_So.TableName = "IP05335";
                    this.txtMa_So.FieldDisplay = "IG1_Name";
                }
                else
                {
                    this.txtMa_So.TableName = "IP05332";
                    this.txtMa_So.FieldDisplay = "IG6_Name";
                }
            }
            else
            {
                this.txtMa_So.TableName = "IP05331";
                this.txtMa_So.FieldDisplay = "Special_Ten";
            }
        }

        //---------------------------------------------------------------------
        public override void OnShow()
        {
            // Without a current row there is nothing to load and the base OnShow is skipped too.
            if (this.LocalCurrentRow == null)
            {
                return;
            }
            this.txtMa_Phu.Value = LocalCurrentRow["Ma_Phu"];
            this.vFilterByCs_Kind.Value = LocalCurrentRow["CS_Kind"];
            this.txtTen.Value = LocalCurrentRow["Ten"];
            this.txtMa_So.Value = LocalCurrentRow["Ma_So"];
            this.txtMa_So_Oracle.Value = LocalCurrentRow["Ma_So_Oracle"];
            // Ten_Loai7 of the edited row fills the source box, while the name displays below come
            // from the parent lister's row.
            this.txtTen_Dvt_Oracle.Value = LocalCurrentRow["Ten_Loai7"];

            // These three category boxes have filter codes set in InitializeComponent that match
            // FirstFreeCode, SecondFreeCode and ThirdFreeCode.
            this.txtMa_Loai1.Value = LocalCurrentRow["Ma_Loai1"];
            this.txtMa_Loai2.Value = LocalCurrentRow["Ma_Loai2"];
            this.txtMa_Loai3.Value = LocalCurrentRow["Ma_Loai3"];

            // The parent lister's current row is read here without a null check.
            this.txtTen_Phu.Value = LocalFormLister.ParentFormLister.LocalCurrentRow["Ten_Loai4"];
            this.txtTen_Dvt.Value = LocalFormLister.ParentFormLister.LocalCurrentRow["Ten_Loai7"];

            // Copies the loaded Ten_Loai7 into the same eleven mirror boxes that
            // txtMa_So_LostFocus updates, keeping all of them equal.
            this.txtTen_Dvt_Phu.Value = this.txtTen_Dvt_Oracle.Value;
            this.txtTen_Dvt2.Value = this.txtTen_Dvt_Oracle.Value;
            this.txtTen_Dvt3.Value = this.txtTen_Dvt_Oracle.Value;
            this.txtTen_Dvt3_Oracle.Value = this.txtTen_Dvt_Oracle.Value;
            this.txtTen_Dvt3_Phu.Value = this.txtTen_Dvt_Oracle.Value;
            this.txtTen_Dvt2_Oracle.Value = this.txtTen_Dvt_Oracle.Value;
            this.txtTen_Dvt2_Phu.Value = this.txtTen_Dvt_Oracle.Value;
            this.txtTen_Dvt_Oracle_NT.Value = this.txtTen_Dvt_Oracle.Value;
            this.txtTen_Dvt_NT.Value = this.txtTen_Dvt_Oracle.Value;
            this.txtTen_Dvt_Phu_NT.Value = this.txtTen_Dvt_Oracle.Value;
            this.txtTen_Dvt2_NT.Value = this.txtTen_Dvt_Oracle.Value;

            // The base OnShow runs after every control has been filled.
            base.OnShow();          
        }

        //---------------------------------------------------------------------
        protected override void OnReset()
        {
            //---------------------------
            // Hien thi cac control
            //---------------------------
            this.lblMa_Chat_Luong.Visible = EZInstance.QualityCtrl;
            this.txtMa_Chat_Luong.Visible = EZInstance.QualityCtrl;
       
            this.lblMa_Do_Am.Visible = EZInstance.DampCtrl;
            this.txtMa_Do_Am.Visible = EZInstance.DampCtrl;

            this.lblMa_Ethanol.Visible = EZInstance.AlcoholCtrl;
            this.txtMa_Ethanol.Visible = EZInstance.AlcoholCtrl;

            // When editing, the numeric fields come from LocalCurrentRow, which must be non-null
            // here.
            if (!this.NewChecked)
            {
                this.txtHe_So_QD.Value = LocalCurrentRow["He_So_QD"];

                this.txtDvt.Value = LocalCurrentRow["Dvt"];
                this.txtDvt2.Value = LocalCurrentRow["Dvt2"];
                this.txtGia7.Value = LocalCurrentRow["Gia7"];
                this.txtGia3_NT.Value = LocalCurrentRow["Gia3_NT"];
                this.txtGia3.Value = LocalCurrentRow["Gia3"];
                this.txtGia9_NT.Value = LocalCurrentRow["Gia9_NT"];
                this.txtGia_Mua_Trong_Nuoc_NT.Value = LocalCurrentRow["Gia_Mua_Trong_Nuoc_NT"];
                this.txtGia_Mua_Trong_Nuoc.Value = LocalCurrentRow["Gia_Mua_Trong_Nuoc"];
                this.txtGia_Mua_Nhap_Khau.Value = LocalCurrentRow["Gia_Mua_Nhap_Khau"];
                this.txtGia_Mua_Nhap_Khau_NT.Value = LocalCurrentRow["Gia_Mua_Nhap_Khau_NT"];
                this.txtGia1_NT.Value = LocalCurrentRow["Gia1_NT"];
                this.txtGia1.Value = LocalCurrentRow["Gia1"];

                this.txtGia8_NT.Value = LocalCurrentRow["Gia8_NT"];
                this.txtGia15.Value = LocalCurrentRow["Gia15"];

                this.txtMa_Chat_Luong.Value = LocalCurrentRow["Ma_Chat_Luong"];
                this.txtMa_Do_Am.Value = LocalCurrentRow["Ma_Do_Am"];
                this.txtMa_Ethanol.Value = LocalCurrentRow["Ma_Ethanol"];
            }
            else
            {
                // A new row starts with a conversion factor of 1 and with every quantity, price
                // and percent box set to DBNull, so the price chain treats them as not yet
                // entered.
                this.txtHe_So_QD.Value = 1;

                this.txtDvt.Value = DBNull.Value;
                this.txtDvt2.Value = DBNull.Value;
                this.txtGia7.Value = DBNull.Value;
                this.txtGia3_NT.Value = DBNull.Value;
                this.txtGia3.Value = DBNull.Value;
                this.txtGia9_NT.Value = DBNull.Value;
                this.txtGia_Mua_Trong_Nuoc_NT.Value = DBNull.Value;
                this.txtGia_Mua_Trong_Nuoc.Value = DBNull.Value;
                this.txtGia_Mua_Nhap_Khau.Value = DBNull.Value;
                this.txtGia_Mua_Nhap_Khau_NT.Value = DBNull.Value;
                this.txtGia1_NT.Value = DBNull.Value;
                this.txtGia1.Value = DBNull.Value;

                this.txtGia8_NT.Value = DBNull.Value;
                this.txtGia15.Value = DBNull.Value;

                this.txtMa_Chat_Luong.Value = DBNull.Value;
                this.txtMa_Do_Am.Value = DBNull.Value;
                this.txtMa_Ethanol.Value = DBNull.Value;
            }

            // The base OnReset runs after the fields are set.
            base.OnReset();
        }

        //---------------------------------------------------------------------
        public override bool OnSave()
        {
            // Both the name and the code must be non-empty; on failure an error box shows text
            // resource 87 or 88 and nothing is written.
            if (string.IsNullOrEmpty(this.txtTen.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(87), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtMa_So.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(88), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow currentRow;
            // A new record gets a fresh row from LocalTable, which is not added to the table until
            // the save succeeds; an edit writes into the current row directly.
            if (NewChecked)
            {
                currentRow = LocalTable.NewRow();
            }
            else
            {
                currentRow = LocalCurrentRow;
            }
            // The working year is stamped on every save, new or edited.
            currentRow["Ma_Hieu_Nam"] = EZInstance.WorkingYear;
            currentRow["Ma_Phu"] = this.txtMa_Phu.Value;
            currentRow["CS_Kind"] = this.vFilterByCs_Kind.Value;
            currentRow["Ten"] = txtTen.Value;
            currentRow["Ma_So"] = txtMa_So.Value;
            currentRow["Ma_So_Oracle"] = txtMa_So_Oracle.Value;
            // Only the source box is saved as Ten_Loai7; the mirror boxes are display only.
            currentRow["Ten_Loai7"] = txtTen_Dvt_Oracle.Value;

            currentRow["He_So_QD"] = this.txtHe_So_QD.Value;

            currentRow["Dvt"] = this.txtDvt.Value;
            currentRow["Dvt2"] = this.txtDvt2.Value;
            currentRow["Gia7"] = this.txtGia7.Value;
            currentRow["Gia3_NT"] = this.txtGia3_NT.Value;
            currentRow["Gia3"] = this.txtGia3.Value;
            currentRow["Gia9_NT"] = this.txtGia9_NT.Value;
            currentRow["Gia_Mua_Trong_Nuoc_NT"] = this.txtGia_Mua_Trong_Nuoc_NT.Value;
            currentRow["Gia_Mua_Trong_Nuoc"] = this.txtGia_Mua_Trong_Nuoc.Value;
            currentRow["Gia_Mua_Nhap_Khau"] = this.txtGia_Mua_Nhap_Khau.Value;
            currentRow["Gia_Mua_Nhap_Khau_NT"] = this.txtGia_Mua_Nhap_Khau_NT.Value;
            currentRow["Gia1_NT"] = this.txtGia1_NT.Value;
            currentRow["Gia1"] = this.txtGia1.Value;

            currentRow["Gia8_NT"] = this.txtGia8_NT.Value;
            currentRow["Gia15"] = this.txtGia15.Value;

            currentRow["Ma_Chat_Luong"] = this.txtMa_Chat_Luong.Value;
            currentRow["Ma_Do_Am"] = this.txtMa_Do_Am.Value;
            currentRow["Ma_Ethanol"] = this.txtMa_Ethanol.Value;
            
            currentRow["Ma_Loai1"] = this.txtMa_Loai1.Value;
            currentRow["Ma_Loai2"] = this.txtMa_Loai2.Value;
            currentRow["Ma_Loai3"] = this.txtMa_Loai3.Value;

            NorvaVel.DmDmSpDataAccess cDataAccess = new NorvaVel.DmDmSpDataAccess();
            // SaveRow's result goes to ShowMessage; when it returns true, OnSave returns false
            // before the row is added or changes are accepted.
            if (ShowMessage(currentRow, cDataAccess.SaveRow(NewChecked, currentRow)))
            {
                return false;
            }
            // Only a new row is added, since an edited row already belongs to LocalTable.
            if (NewChecked)
            {
                LocalTable.Rows.Add(currentRow);
            }
            // The saved row becomes current, so a later save with NewChecked false writes into
            // this row.
            LocalCurrentRow = currentRow;
            //The next line is in order to avoid refreshing data
            LocalTable.AcceptChanges();
            // Focus returns to the name box before the base save logic runs.
            this.txtTen.Focus();
            return base.OnSave();
        }

        #endregion
    }
}
