/*
 * Edits one order-style invoice: a master record shown in header controls and a list of detail
 * lines in an editable grid. Three entry paths exist: a blank form, an existing invoice read by
 * its saved order key, or a new invoice seeded from a requirement row together with its
 * requirement lines. Grid edits drive one chain: the unit choice sets a conversion factor,
 * ReBaseCurrency recomputes the row's derived quantity, amounts and local-currency values, and
 * CalcAmountAndQuantity totals every line into the master row and the total box. Header edits to
 * currency, rate, department or contract push their values into every detail line. OnSave checks
 * dates, status and number, copies controls into the master row and hands both tables to
 * CTDHDataAccess.Save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Form built on FormEditor, which owns the master row, detail table, grid binding and rounding
    /// settings; this class adds the controls, the line arithmetic and the save rules.
    /// </summary>
    public class FormCTDHEditor : FormEditor
    {
        #region WinForm Designer

        /// <summary>
        /// Holds designer components; Dispose frees them when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextControl txtDien_Giai_EN;
        private TextControl txtDien_Giai;
        private TextControl txtPart_LC;
        /// <summary>
        /// A field named Text inside a Form subclass hides the inherited Control.Text member, so
        /// this.Text in this class means this TextControl, the read-only box that shows the name
        /// found by txtChanh_Trinh, not the window caption.
        /// </summary>
        private TextControl Text;
        private LabelControl label2;
        private LabelControl label1;
        /// <summary>
        /// Search box for the master AccID value; its found name appears in the Text control, and
        /// its Validated handler copies a changed value into matching detail lines.
        /// </summary>
        private TextSearch txtChanh_Trinh;
        private LabelControl label3;
        /// <summary>
        /// Search box for the master Phong_Ban value; its found name appears in txtPart_LC, and a
        /// changed value is copied into matching detail lines.
        /// </summary>
        private TextSearch txtPhong_Ban;
        private LabelControl label4;
        private LabelControl label5;
        /// <summary>
        /// Search box for the master St_CP value; the name it finds is shown in txtMa_HD, which
        /// OnSave stores as XLSML.
        /// </summary>
        private TextSearch txtSt_CP;
        private TextControl txtMa_HD;
        private LabelControl label6;
        private TextControl txtFC;
        /// <summary>
        /// Currency code box; the constructors replace its designer mask with
        /// EZInstance.Currencies, and a validated change re-derives every live detail line.
        /// </summary>
        private TextOption txtTran_Ma_NT;
        /// <summary>
        /// Exchange rate box; a validated change stores the value in ExchangeRateOfBook and
        /// re-derives every live detail line.
        /// </summary>
        private TextNumeric txtTran_Ty_Gia;
        private TextControl txtMain_Ho_Ten_Nguoi_Giao_Dich;
        private TextControl txtMain_Dia_Chi;
        private TextControl txtMain_Ten_Khach_Hang;
        private LabelControl label11;
        /// <summary>
        /// Customer search box; its found name fills txtMain_Ten_Khach_Hang, and its Validated
        /// handler copies further customer fields into the header boxes.
        /// </summary>
        private TextSearch txtMa_KH;
        private TextControl txtMain_Ma_So_Thue;
        private LabelControl label13;
        private LabelControl label9;
        private LabelControl label16;
        private LabelControl label17;
        private LabelControl label10;
        private TextControl txtMain_Auth_Num1;
        private LabelControl label19;
        /// <summary>
        /// Detail grid; ApplyLayout assigns it to DetailGridBrowser, and the handlers find columns
        /// by index, so the column order given to Columns.AddRange is a contract.
        /// </summary>
        private GridDetail gridDetail;
        /// <summary>
        /// Read-only total box; CalcAmountAndQuantity writes the sum of NFA047 and FA048 into it,
        /// and OnSave copies it back into Total_FC.
        /// </summary>
        private TextNumeric txtSoluong3;
        private LabelControl label8;
        private LabelControl label14;
        private TextControl txtSoluong1;
        private TextDate txtTran_Ngay_Ctg1;
        /// <summary>
        /// Grid index map beyond the one on gridDetail_CellEndEdit: 1 FA002, 3 AccID (SFA002), 4
        /// Phong_Ban (SFA003), 5 NFA004, 6 to 8 the three requirement values, 11 NFA047, 13 the
        /// NFA000 check box; ApplyLayout hides or locks columns by these numbers.
        /// </summary>
        private SearchColumn SFA001;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private OptionColumn optionColumn2;
        private SearchColumn SFA002;
        private SearchColumn SFA003;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// NFA040, NFA041 and NFA042 are read-only and bound to columns that LoadRequirement adds
        /// to the detail table; outside requirement mode ApplyLayout hides them.
        /// </summary>
        private NumericColumn NFA040;
        private NumericColumn NFA041;
        private NumericColumn NFA042;
        private NumericColumn NFA041Rate;
        private NumericColumn numericColumn2;
        private NumericColumn NFA047;
        private NumericColumn FA048;
        private DataGridViewCheckBoxColumn checkBoxColumn1;
        #endregion

        /// <summary>
        /// True only in requirement mode, which the fourth constructor turns on; it hides or locks
        /// grid columns in ApplyLayout and disables the unit lookups.
        /// </summary>
        private bool _FormRequirement;
        /// <summary>
        /// One data-access object per form, used for loading, number generation, status checks,
        /// duplicate checks and saving.
        /// </summary>
        NorvaVel.CTDHDataAccess InvoiceDataAccess = new NorvaVel.CTDHDataAccess();

        /// <summary>
        /// Builds an empty editor with no invoice data loaded; the other constructors repeat the
        /// same setup steps and then load data.
        /// </summary>
        public FormCTDHEditor()
        {
            // InitializeComponent must run first, because the steps after it set properties of
            // controls that it creates.
            this.InitializeComponent();
            this.InitializeColumnHeaderText();
            this.InitializeToolStripFunctions();
            // Replaces the designer mask "CD" with the application's currency list.
            this.txtTran_Ma_NT.InputMask = EZInstance.Currencies;
            // CellEnter refreshes the unit choices when the unit column is entered; CellEndEdit
            // recomputes the line after an edit.
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.gridDetail_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.gridDetail_CellEndEdit);
        }

        /// <summary>
        /// Takes the invoice settings object; besides the base setup it only copies its
        /// InvoiceCode.
        /// </summary>
        public FormCTDHEditor(EZInvoiceLib po_EZInvoiceLib) :
            base(po_EZInvoiceLib)
        {
            this.InitializeComponent();
            this.InitializeColumnHeaderText();
            this.InitializeToolStripFunctions();
            this.InvoiceCode = po_EZInvoiceLib.InvoiceCode;
            this.txtTran_Ma_NT.InputMask = EZInstance.Currencies;
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.gridDetail_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.gridDetail_CellEndEdit);
        }

        /// <summary>
        /// Opens a saved invoice: after setup it reads the master row and detail set for
        /// SavedMasterOrder and shows the master values.
        /// </summary>
        public FormCTDHEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder) :
            base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            this.InitializeComponent();
            this.InitializeColumnHeaderText();
            this.InitializeToolStripFunctions();
            this.InvoiceCode = ps_InvoiceCode;
            this.txtTran_Ma_NT.InputMask = EZInstance.Currencies;
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.gridDetail_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.gridDetail_CellEndEdit);
            // The data must be loaded before LoadMasterValues, which reads every header value from
            // LocalMasterRow.
            this.LocalMasterRow = InvoiceDataAccess.GetMasterDataRow(this.SavedMasterOrder);
            this.LocalDetailDataSet = InvoiceDataAccess.GetDetailDataSet(this.SavedMasterOrder);
            this.LoadMasterValues();
        }

        /// <summary>
        /// Builds a new invoice from a requirement row without passing arguments to the base
        /// constructor.
        /// </summary>
        public FormCTDHEditor(string ps_InvoiceCode, DataRow po_RequireRow)
        {
            this.InitializeComponent();
            // Set before anything else reads it, so the layout and the unit lookups all run in
            // requirement mode.
            this.FormRequirement = true;
            this.InitializeColumnHeaderText();
            this.InitializeToolStripFunctions();
            this.InvoiceCode = ps_InvoiceCode;
            this.txtTran_Ma_NT.InputMask = EZInstance.Currencies;
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.gridDetail_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.gridDetail_CellEndEdit);
            // LoadRequirement fills LocalMasterRow and the detail lines; LoadMasterValues then
            // copies the master values into the header controls.
            this.LoadRequirement(po_RequireRow);
            this.LoadMasterValues();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.Invoices.FormCTDHEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtDien_Giai_EN = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtPart_LC = new RALNOBEX.Controls.TextControl();
            this.Text = new RALNOBEX.Controls.TextControl();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.txtPhong_Ban = new RALNOBEX.Controls.TextSearch();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.txtChanh_Trinh = new RALNOBEX.Controls.TextSearch();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.txtSt_CP = new RALNOBEX.Controls.TextSearch();
            this.txtMa_HD = new RALNOBEX.Controls.TextControl();
            this.label6 = new RALNOBEX.Controls.LabelControl();
            this.txtFC = new RALNOBEX.Controls.TextControl();
            this.txtTran_Ma_NT = new RALNOBEX.Controls.TextOption();
            this.txtTran_Ty_Gia = new RALNOBEX.Controls.TextNumeric();
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich = new RALNOBEX.Controls.TextControl();
            this.txtMain_Dia_Chi = new RALNOBEX.Controls.TextControl();
            this.txtMain_Ten_Khach_Hang = new RALNOBEX.Controls.TextControl();
            this.label11 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_KH = new RALNOBEX.Controls.TextSearch();
            this.label13 = new RALNOBEX.Controls.LabelControl();
            this.label9 = new RALNOBEX.Controls.LabelControl();
            this.label16 = new RALNOBEX.Controls.LabelControl();
            this.label10 = new RALNOBEX.Controls.LabelControl();
            this.label19 = new RALNOBEX.Controls.LabelControl();
            this.txtMain_Auth_Num1 = new RALNOBEX.Controls.TextControl();
            this.txtMain_Ma_So_Thue = new RALNOBEX.Controls.TextControl();
            this.txtTran_Ngay_Ctg1 = new RALNOBEX.Controls.TextDate();
            this.label17 = new RALNOBEX.Controls.LabelControl();
            this.gridDetail = new RALNOBEX.Controls.GridDetail();
            this.SFA001 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optionColumn2 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.SFA002 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.SFA003 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NFA040 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.NFA041 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.NFA042 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.NFA041Rate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericColumn2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.NFA047 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.FA048 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.checkBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txtSoluong3 = new RALNOBEX.Controls.TextNumeric();
            this.label8 = new RALNOBEX.Controls.LabelControl();
            this.label14 = new RALNOBEX.Controls.LabelControl();
            this.txtSoluong1 = new RALNOBEX.Controls.TextControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 20;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 21;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtDien_Giai_EN
            // 
            this.txtDien_Giai_EN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_EN.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai_EN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_EN.Location = new System.Drawing.Point(594, 298);
            this.txtDien_Giai_EN.MaxLength = 254;
            this.txtDien_Giai_EN.Name = "txtDien_Giai_EN";
            this.txtDien_Giai_EN.OldValue = null;
            this.txtDien_Giai_EN.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_EN.TabIndex = 14;
            this.txtDien_Giai_EN.TargetTranslatorTextBox = this.txtDien_Giai;
            this.txtDien_Giai_EN.TranslatorReversed = true;
            this.txtDien_Giai_EN.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai_EN.Value = ((object)(resources.GetObject("txtDien_Giai_EN.Value")));
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(99, 298);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai.TabIndex = 13;
            this.txtDien_Giai.TargetTranslatorTextBox = this.txtDien_Giai_EN;
            this.txtDien_Giai.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
            // 
            // txtPart_LC
            // 
            this.txtPart_LC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPart_LC.BackColor = System.Drawing.SystemColors.Control;
            this.txtPart_LC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPart_LC.Enabled = false;
            this.txtPart_LC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPart_LC.ForeColor = System.Drawing.Color.Blue;
            this.txtPart_LC.Location = new System.Drawing.Point(223, 173);
            this.txtPart_LC.Name = "txtPart_LC";
            this.txtPart_LC.OldValue = null;
            this.txtPart_LC.Size = new System.Drawing.Size(771, 13);
            this.txtPart_LC.TabIndex = 86;
            this.txtPart_LC.TargetTranslatorTextBox = null;
            this.txtPart_LC.Value = ((object)(resources.GetObject("txtPart_LC.Value")));
            // 
            // Text
            // 
            this.Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Text.BackColor = System.Drawing.SystemColors.Control;
            this.Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text.Enabled = false;
            this.Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text.ForeColor = System.Drawing.Color.Blue;
            this.Text.Location = new System.Drawing.Point(222, 141);
            this.Text.Name = "Text";
            this.Text.OldValue = null;
            this.Text.Size = new System.Drawing.Size(771, 13);
            this.Text.TabIndex = 87;
            this.Text.TargetTranslatorTextBox = null;
            this.Text.Value = ((object)(resources.GetObject("Text.Value")));
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(508, 294);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 28);
            this.label2.TabIndex = 80;
            this.label2.Text = "Tiếng Anh:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.TextStringID = 286;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 294);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 28);
            this.label1.TabIndex = 81;
            this.label1.Text = "Diễn giải:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 285;
            // 
            // txtPhong_Ban
            // 
            this.txtPhong_Ban.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhong_Ban.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPhong_Ban.EmptyIsValid = true;
            this.txtPhong_Ban.FieldDisplay = "BBG012";
            this.txtPhong_Ban.FieldName = "";
            this.txtPhong_Ban.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPhong_Ban.FoundIsValid = true;
            this.txtPhong_Ban.Location = new System.Drawing.Point(99, 170);
            this.txtPhong_Ban.MaxLength = 32;
            this.txtPhong_Ban.Name = "txtPhong_Ban";
            this.txtPhong_Ban.OldValue = null;
            this.txtPhong_Ban.Size = new System.Drawing.Size(118, 20);
            this.txtPhong_Ban.TabIndex = 7;
            this.txtPhong_Ban.TableName = "FBBG012";
            this.txtPhong_Ban.TargetTranslatorTextBox = null;
            this.txtPhong_Ban.TextDisplay = this.txtPart_LC;
            this.txtPhong_Ban.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtPhong_Ban.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtPhong_Ban.Value = ((object)(resources.GetObject("txtPhong_Ban.Value")));
            this.txtPhong_Ban.Validated += new System.EventHandler(this.txtPhong_Ban_Validated);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 28);
            this.label3.TabIndex = 82;
            this.label3.Text = "Loại hình:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 324;
            // 
            // txtChanh_Trinh
            // 
            this.txtChanh_Trinh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChanh_Trinh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtChanh_Trinh.EmptyIsValid = true;
            this.txtChanh_Trinh.FieldDisplay = "MAG061";
            this.txtChanh_Trinh.FieldName = "";
            this.txtChanh_Trinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtChanh_Trinh.FoundIsValid = true;
            this.txtChanh_Trinh.Location = new System.Drawing.Point(98, 138);
            this.txtChanh_Trinh.MaxLength = 32;
            this.txtChanh_Trinh.Name = "txtChanh_Trinh";
            this.txtChanh_Trinh.OldValue = null;
            this.txtChanh_Trinh.Size = new System.Drawing.Size(118, 20);
            this.txtChanh_Trinh.TabIndex = 6;
            this.txtChanh_Trinh.TableName = "FAMAG061";
            this.txtChanh_Trinh.TargetTranslatorTextBox = null;
            this.txtChanh_Trinh.TextDisplay = this.Text;
            this.txtChanh_Trinh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtChanh_Trinh.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtChanh_Trinh.Value = ((object)(resources.GetObject("txtChanh_Trinh.Value")));
            this.txtChanh_Trinh.Validated += new System.EventHandler(this.txtChanh_Trinh_Validated);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(12, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 28);
            this.label4.TabIndex = 83;
            this.label4.Text = "Chánh trình:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.TextStringID = 323;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 28);
            this.label5.TabIndex = 84;
            this.label5.Text = "Phân tích 1:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 322;
            // 
            // txtSt_CP
            // 
            this.txtSt_CP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSt_CP.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSt_CP.EmptyIsValid = true;
            this.txtSt_CP.FieldDisplay = "XLSML";
            this.txtSt_CP.FieldName = "";
            this.txtSt_CP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSt_CP.Location = new System.Drawing.Point(99, 106);
            this.txtSt_CP.MaxLength = 32;
            this.txtSt_CP.Name = "txtSt_CP";
            this.txtSt_CP.OldValue = null;
            this.txtSt_CP.Size = new System.Drawing.Size(118, 20);
            this.txtSt_CP.TabIndex = 5;
            this.txtSt_CP.TableName = "DASYM";
            this.txtSt_CP.TargetTranslatorTextBox = null;
            this.txtSt_CP.TextDisplay = this.txtMa_HD;
            this.txtSt_CP.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtSt_CP.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtSt_CP.Value = ((object)(resources.GetObject("txtSt_CP.Value")));
            // 
            // txtMa_HD
            // 
            this.txtMa_HD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_HD.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_HD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_HD.Enabled = false;
            this.txtMa_HD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_HD.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_HD.Location = new System.Drawing.Point(223, 109);
            this.txtMa_HD.Name = "txtMa_HD";
            this.txtMa_HD.OldValue = null;
            this.txtMa_HD.Size = new System.Drawing.Size(771, 13);
            this.txtMa_HD.TabIndex = 85;
            this.txtMa_HD.TargetTranslatorTextBox = null;
            this.txtMa_HD.Value = ((object)(resources.GetObject("txtMa_HD.Value")));
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(187, 569);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 28);
            this.label6.TabIndex = 81;
            this.label6.Text = "Tỷ giá:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.TextStringID = 433;
            // 
            // txtFC
            // 
            this.txtFC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFC.Location = new System.Drawing.Point(290, 573);
            this.txtFC.MaxLength = 254;
            this.txtFC.Name = "txtFC";
            this.txtFC.OldValue = null;
            this.txtFC.Size = new System.Drawing.Size(703, 20);
            this.txtFC.TabIndex = 17;
            this.txtFC.TargetTranslatorTextBox = null;
            this.txtFC.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtFC.Value = ((object)(resources.GetObject("txtFC.Value")));
            // 
            // txtTran_Ma_NT
            // 
            this.txtTran_Ma_NT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTran_Ma_NT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTran_Ma_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTran_Ma_NT.InputMask = "CD";
            this.txtTran_Ma_NT.Location = new System.Drawing.Point(909, 74);
            this.txtTran_Ma_NT.Name = "txtTran_Ma_NT";
            this.txtTran_Ma_NT.OldValue = null;
            this.txtTran_Ma_NT.Size = new System.Drawing.Size(28, 20);
            this.txtTran_Ma_NT.TabIndex = 3;
            this.txtTran_Ma_NT.TargetTranslatorTextBox = null;
            this.txtTran_Ma_NT.Text = "USD";
            this.txtTran_Ma_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTran_Ma_NT.Value = "USD";
            this.txtTran_Ma_NT.Validated += new System.EventHandler(this.txtTran_Ma_NT_Validated);
            // 
            // txtTran_Ty_Gia
            // 
            this.txtTran_Ty_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTran_Ty_Gia.BackColor = System.Drawing.Color.White;
            this.txtTran_Ty_Gia.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtTran_Ty_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTran_Ty_Gia.ForeColor = System.Drawing.Color.Black;
            this.txtTran_Ty_Gia.Location = new System.Drawing.Point(936, 74);
            this.txtTran_Ty_Gia.Name = "txtTran_Ty_Gia";
            this.txtTran_Ty_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTran_Ty_Gia.OldValue = null;
            this.txtTran_Ty_Gia.Size = new System.Drawing.Size(58, 20);
            this.txtTran_Ty_Gia.TabIndex = 4;
            this.txtTran_Ty_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTran_Ty_Gia.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ExchangeRate;
            this.txtTran_Ty_Gia.Value = ((object)(resources.GetObject("txtTran_Ty_Gia.Value")));
            this.txtTran_Ty_Gia.Validated += new System.EventHandler(this.txtTran_Ty_Gia_Validated);
            // 
            // txtMain_Ho_Ten_Nguoi_Giao_Dich
            // 
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Location = new System.Drawing.Point(593, 234);
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.MaxLength = 128;
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Name = "txtMain_Ho_Ten_Nguoi_Giao_Dich";
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.OldValue = null;
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Size = new System.Drawing.Size(400, 20);
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.TabIndex = 10;
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.TargetTranslatorTextBox = null;
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Value = ((object)(resources.GetObject("txtMain_Ho_Ten_Nguoi_Giao_Dich.Value")));
            // 
            // txtMain_Dia_Chi
            // 
            this.txtMain_Dia_Chi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMain_Dia_Chi.Location = new System.Drawing.Point(98, 234);
            this.txtMain_Dia_Chi.MaxLength = 128;
            this.txtMain_Dia_Chi.Name = "txtMain_Dia_Chi";
            this.txtMain_Dia_Chi.OldValue = null;
            this.txtMain_Dia_Chi.Size = new System.Drawing.Size(400, 20);
            this.txtMain_Dia_Chi.TabIndex = 9;
            this.txtMain_Dia_Chi.TargetTranslatorTextBox = null;
            this.txtMain_Dia_Chi.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtMain_Dia_Chi.Value = ((object)(resources.GetObject("txtMain_Dia_Chi.Value")));
            // 
            // txtMain_Ten_Khach_Hang
            // 
            this.txtMain_Ten_Khach_Hang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMain_Ten_Khach_Hang.BackColor = System.Drawing.SystemColors.Control;
            this.txtMain_Ten_Khach_Hang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMain_Ten_Khach_Hang.Enabled = false;
            this.txtMain_Ten_Khach_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMain_Ten_Khach_Hang.ForeColor = System.Drawing.Color.Blue;
            this.txtMain_Ten_Khach_Hang.Location = new System.Drawing.Point(223, 205);
            this.txtMain_Ten_Khach_Hang.Name = "txtMain_Ten_Khach_Hang";
            this.txtMain_Ten_Khach_Hang.OldValue = null;
            this.txtMain_Ten_Khach_Hang.Size = new System.Drawing.Size(771, 13);
            this.txtMain_Ten_Khach_Hang.TabIndex = 97;
            this.txtMain_Ten_Khach_Hang.TargetTranslatorTextBox = null;
            this.txtMain_Ten_Khach_Hang.Value = ((object)(resources.GetObject("txtMain_Ten_Khach_Hang.Value")));
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label11.Location = new System.Drawing.Point(843, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 28);
            this.label11.TabIndex = 93;
            this.label11.Text = "Tỷ giá:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.TextStringID = 375;
            // 
            // txtMa_KH
            // 
            this.txtMa_KH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_KH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_KH.EmptyIsValid = true;
            this.txtMa_KH.FieldDisplay = "Ten_Khach";
            this.txtMa_KH.FieldName = "";
            this.txtMa_KH.FirstFilter = StringDecryptor.Get(-1796328216);
            this.txtMa_KH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_KH.Location = new System.Drawing.Point(99, 202);
            this.txtMa_KH.MaxLength = 32;
            this.txtMa_KH.Name = "txtMa_KH";
            this.txtMa_KH.OldValue = null;
            this.txtMa_KH.Size = new System.Drawing.Size(118, 20);
            this.txtMa_KH.TabIndex = 8;
            this.txtMa_KH.TableName = StringDecryptor.Get(-1796308008);
            this.txtMa_KH.TargetTranslatorTextBox = null;
            this.txtMa_KH.TextDisplay = this.txtMain_Ten_Khach_Hang;
            this.txtMa_KH.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_KH.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_KH.Value = ((object)(resources.GetObject("txtMa_KH.Value")));
            this.txtMa_KH.Validated += new System.EventHandler(this.txtMa_KH_Validated);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label13.Location = new System.Drawing.Point(508, 230);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 28);
            this.label13.TabIndex = 95;
            this.label13.Text = "Tên khách:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label13.TextStringID = 327;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(12, 230);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 28);
            this.label9.TabIndex = 96;
            this.label9.Text = "Mã khách:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.TextStringID = 326;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label16.Location = new System.Drawing.Point(12, 198);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 28);
            this.label16.TabIndex = 94;
            this.label16.Text = "Phân tích 2:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.TextStringID = 325;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.Location = new System.Drawing.Point(12, 262);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 28);
            this.label10.TabIndex = 96;
            this.label10.Text = "XLSML:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.TextStringID = 328;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label19.Location = new System.Drawing.Point(508, 262);
            this.label19.Name = StringDecryptor.Get(-1796328083);
            this.label19.Size = new System.Drawing.Size(80, 28);
            this.label19.TabIndex = 95;
            this.label19.Text = "Ma_SO_THUE";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label19.TextStringID = 329;
            // 
            // txtMain_Auth_Num1
            // 
            this.txtMain_Auth_Num1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMain_Auth_Num1.Location = new System.Drawing.Point(98, 266);
            this.txtMain_Auth_Num1.MaxLength = 128;
            this.txtMain_Auth_Num1.Name = "txtMain_Auth_Num1";
            this.txtMain_Auth_Num1.OldValue = null;
            this.txtMain_Auth_Num1.Size = new System.Drawing.Size(400, 20);
            this.txtMain_Auth_Num1.TabIndex = 11;
            this.txtMain_Auth_Num1.TargetTranslatorTextBox = null;
            this.txtMain_Auth_Num1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtMain_Auth_Num1.Value = ((object)(resources.GetObject("txtMain_Auth_Num1.Value")));
            // 
            // txtMain_Ma_So_Thue
            // 
            this.txtMain_Ma_So_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMain_Ma_So_Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMain_Ma_So_Thue.Location = new System.Drawing.Point(593, 266);
            this.txtMain_Ma_So_Thue.MaxLength = 128;
            this.txtMain_Ma_So_Thue.Name = "txtMain_Ma_So_Thue";
            this.txtMain_Ma_So_Thue.OldValue = null;
            this.txtMain_Ma_So_Thue.Size = new System.Drawing.Size(400, 20);
            this.txtMain_Ma_So_Thue.TabIndex = 12;
            this.txtMain_Ma_So_Thue.TargetTranslatorTextBox = null;
            this.txtMain_Ma_So_Thue.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtMain_Ma_So_Thue.Value = ((object)(resources.GetObject("txtMain_Ma_So_Thue.Value")));
            // 
            // txtTran_Ngay_Ctg1
            // 
            this.txtTran_Ngay_Ctg1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTran_Ngay_Ctg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTran_Ngay_Ctg1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTran_Ngay_Ctg1.Location = new System.Drawing.Point(98, 573);
            this.txtTran_Ngay_Ctg1.Mask = StringDecryptor.Get(-1796285778);
            this.txtTran_Ngay_Ctg1.Name = StringDecryptor.Get(-1796220845);
            this.txtTran_Ngay_Ctg1.OldValue = null;
            this.txtTran_Ngay_Ctg1.Size = new System.Drawing.Size(79, 20);
            this.txtTran_Ngay_Ctg1.TabIndex = 16;
            this.txtTran_Ngay_Ctg1.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796220864))));
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label17.Location = new System.Drawing.Point(12, 569);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 28);
            this.label17.TabIndex = 99;
            this.label17.Text = "Bằng chữ:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.TextStringID = 432;
            // 
            // gridDetail
            // 
            this.gridDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.CheckAutoSize = true;
            this.gridDetail.CheckColor = false;
            this.gridDetail.ColumnHeadersHeight = 57;
            this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SFA001,
            this.dataGridViewTextBoxColumn1,
            this.optionColumn2,
            this.SFA002,
            this.SFA003,
            this.dataGridViewTextBoxColumn2,
            this.NFA040,
            this.NFA041,
            this.NFA042,
            this.NFA041Rate,
            this.numericColumn2,
            this.NFA047,
            this.FA048,
            this.checkBoxColumn1});
            this.gridDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetail.IsParentBrowser = false;
            this.gridDetail.Location = new System.Drawing.Point(0, 325);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.Size = new System.Drawing.Size(1006, 241);
            this.gridDetail.TabIndex = 15;
            this.gridDetail.CellRightLeaved += new System.EventHandler(this.gridDetail_CellRightLeaved);
            this.gridDetail.CellBottomLeftLeaved += new System.EventHandler(this.gridDetail_CellBottomLeftLeaved);
            // 
            // SFA001
            // 
            this.SFA001.DataPropertyName = "FA001";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SFA001.DefaultCellStyle = dataGridViewCellStyle2;
            this.SFA001.DestinationFields = StringDecryptor.Get(-1796328839);
            this.SFA001.DisabledForeColor = System.Drawing.Color.Blue;
            this.SFA001.FirstFilter = StringDecryptor.Get(-1796328216);
            this.SFA001.HeaderText = "Ma\r\nkhách\r\n(F9)";
            this.SFA001.Name = "SFA001";
            this.SFA001.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SFA001.SourceFields = StringDecryptor.Get(-1796328839);
            this.SFA001.TableName = "FAFA001";
            this.SFA001.Width = 58;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "FA002";
            this.dataGridViewTextBoxColumn1.HeaderText = "Diễn giải";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn1.Width = 145;
            // 
            // optionColumn2
            // 
            this.optionColumn2.DataPropertyName = "FA003";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.optionColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.optionColumn2.DisabledForeColor = System.Drawing.Color.Blue;
            this.optionColumn2.HeaderText = "ĐV\r\nTính";
            this.optionColumn2.Name = "optionColumn2";
            this.optionColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.optionColumn2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.optionColumn2.Width = 38;
            // 
            // SFA002
            // 
            this.SFA002.DataPropertyName = "AccID";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SFA002.DefaultCellStyle = dataGridViewCellStyle4;
            this.SFA002.DisabledForeColor = System.Drawing.Color.Blue;
            this.SFA002.HeaderText = "XLSML";
            this.SFA002.Name = "SFA002";
            this.SFA002.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SFA002.TableName = "FAMAG061";
            this.SFA002.Width = 58;
            // 
            // SFA003
            // 
            this.SFA003.DataPropertyName = "Phong_Ban";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SFA003.DefaultCellStyle = dataGridViewCellStyle5;
            this.SFA003.DisabledForeColor = System.Drawing.Color.Blue;
            this.SFA003.HeaderText = "Ma\r\nchánh\r\ntrình";
            this.SFA003.Name = "SFA003";
            this.SFA003.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SFA003.TableName = "FBBG012";
            this.SFA003.Width = 58;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "NFA004";
            this.dataGridViewTextBoxColumn2.HeaderText = "Ghi chú";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn2.Width = 136;
            // 
            // NFA040
            // 
            this.NFA040.DataPropertyName = StringDecryptor.Get(-1796224773);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NFA040.DefaultCellStyle = dataGridViewCellStyle6;
            this.NFA040.HeaderText = "Trọng\r\nlượng";
            this.NFA040.Name = "NFA040";
            this.NFA040.ReadOnly = true;
            this.NFA040.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NFA040.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.NFA040.Width = 58;
            this.NFA040.ZeroIsValid = true;
            // 
            // NFA041
            // 
            this.NFA041.DataPropertyName = StringDecryptor.Get(-1796221482);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NFA041.DefaultCellStyle = dataGridViewCellStyle7;
            this.NFA041.HeaderText = "Số lượng";
            this.NFA041.Name = "NFA041";
            this.NFA041.ReadOnly = true;
            this.NFA041.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NFA041.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.NFA041.Width = 58;
            this.NFA041.ZeroIsValid = true;
            // 
            // NFA042
            // 
            this.NFA042.DataPropertyName = StringDecryptor.Get(-1796221687);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NFA042.DefaultCellStyle = dataGridViewCellStyle8;
            this.NFA042.HeaderText = "Đơn giá\r\nNT";
            this.NFA042.Name = "NFA042";
            this.NFA042.ReadOnly = true;
            this.NFA042.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NFA042.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.NFA042.Width = 58;
            this.NFA042.ZeroIsValid = true;
            // 
            // NFA041Rate
            // 
            this.NFA041Rate.DataPropertyName = "NFA044";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NFA041Rate.DefaultCellStyle = dataGridViewCellStyle9;
            this.NFA041Rate.HeaderText = "Đơn giá\r\nQĐ NT";
            this.NFA041Rate.Name = "NFA041Rate";
            this.NFA041Rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NFA041Rate.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.NFA041Rate.Width = 58;
            this.NFA041Rate.ZeroIsValid = true;
            // 
            // numericColumn2
            // 
            this.numericColumn2.DataPropertyName = "NFA046";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericColumn2.DefaultCellStyle = dataGridViewCellStyle11;
            this.numericColumn2.HeaderText = "Thành tiền";
            this.numericColumn2.Name = "numericColumn2";
            this.numericColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericColumn2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
            this.numericColumn2.Width = 64;
            this.numericColumn2.ZeroIsValid = true;
            // 
            // numericColumn3
            // 
            this.NFA047.DataPropertyName = "NFA047";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NFA047.DefaultCellStyle = dataGridViewCellStyle12;
            this.NFA047.HeaderText = "Thành tiền QĐ";
            this.NFA047.Name = "numericColumn3";
            this.NFA047.ReadOnly = true;
            this.NFA047.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NFA047.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.NFA047.Width = 77;
            this.NFA047.ZeroIsValid = true;
            // 
            // numericColumn4
            // 
            this.FA048.DataPropertyName = "FA048";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FA048.DefaultCellStyle = dataGridViewCellStyle13;
            this.FA048.HeaderText = "Thành tiền HĐ";
            this.FA048.Name = "numericColumn4";
            this.FA048.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.FA048.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.FA048.Width = 77;
            this.FA048.ZeroIsValid = true;
            // 
            // checkBoxColumn1
            // 
            this.checkBoxColumn1.DataPropertyName = "NFA000";
            this.checkBoxColumn1.HeaderText = "";
            this.checkBoxColumn1.Name = "checkBoxColumn1";
            this.checkBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.checkBoxColumn1.Width = 20;
            // 
            // txtSoluong3
            // 
            this.txtSoluong3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoluong3.BackColor = System.Drawing.Color.White;
            this.txtSoluong3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSoluong3.ForeColor = System.Drawing.Color.Black;
            this.txtSoluong3.Location = new System.Drawing.Point(885, 605);
            this.txtSoluong3.Name = "txtSoluong3";
            this.txtSoluong3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSoluong3.OldValue = null;
            this.txtSoluong3.ReadOnly = true;
            this.txtSoluong3.Size = new System.Drawing.Size(108, 20);
            this.txtSoluong3.TabIndex = 102;
            this.txtSoluong3.TabStop = false;
            this.txtSoluong3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSoluong3.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtSoluong3.Value = ((object)(resources.GetObject("txtSoluong3.Value")));
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Location = new System.Drawing.Point(800, 602);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 28);
            this.label8.TabIndex = 101;
            this.label8.Text = "Số tiền:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.TextStringID = 291;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label14.Location = new System.Drawing.Point(12, 601);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 28);
            this.label14.TabIndex = 81;
            this.label14.Text = "Ghi chú";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.TextStringID = 330;
            // 
            // txtSoluong1
            // 
            this.txtSoluong1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoluong1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSoluong1.Location = new System.Drawing.Point(98, 605);
            this.txtSoluong1.Name = "txtSoluong1";
            this.txtSoluong1.OldValue = null;
            this.txtSoluong1.Size = new System.Drawing.Size(667, 20);
            this.txtSoluong1.TabIndex = 18;
            this.txtSoluong1.TargetTranslatorTextBox = null;
            this.txtSoluong1.Value = ((object)(resources.GetObject("txtSoluong1.Value")));
            // 
            // FormCTDH_Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtSoluong3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.txtTran_Ngay_Ctg1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtTran_Ma_NT);
            this.Controls.Add(this.txtTran_Ty_Gia);
            this.Controls.Add(this.txtMain_Ma_So_Thue);
            this.Controls.Add(this.txtMain_Auth_Num1);
            this.Controls.Add(this.txtMain_Ho_Ten_Nguoi_Giao_Dich);
            this.Controls.Add(this.txtMain_Dia_Chi);
            this.Controls.Add(this.txtMain_Ten_Khach_Hang);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtMa_KH);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtDien_Giai_EN);
            this.Controls.Add(this.txtFC);
            this.Controls.Add(this.txtSoluong1);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtMa_HD);
            this.Controls.Add(this.txtPart_LC);
            this.Controls.Add(this.Text);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSt_CP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPhong_Ban);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtChanh_Trinh);
            this.Controls.Add(this.label4);
            this.Name = "FormCTDH_Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtChanh_Trinh, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtPhong_Ban, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtSt_CP, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.Text, 0);
            this.Controls.SetChildIndex(this.txtPart_LC, 0);
            this.Controls.SetChildIndex(this.txtMa_HD, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtSoluong1, 0);
            this.Controls.SetChildIndex(this.txtFC, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_EN, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.txtMa_KH, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txtMain_Ten_Khach_Hang, 0);
            this.Controls.SetChildIndex(this.txtMain_Dia_Chi, 0);
            this.Controls.SetChildIndex(this.txtMain_Ho_Ten_Nguoi_Giao_Dich, 0);
            this.Controls.SetChildIndex(this.txtMain_Auth_Num1, 0);
            this.Controls.SetChildIndex(this.txtMain_Ma_So_Thue, 0);
            this.Controls.SetChildIndex(this.txtTran_Ty_Gia, 0);
            this.Controls.SetChildIndex(this.txtTran_Ma_NT, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.txtTran_Ngay_Ctg1, 0);
            this.Controls.SetChildIndex(this.gridDetail, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txtSoluong3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Replaces the designer header texts with localized strings; two-part headers are joined
        /// by a line break, matching the 57-pixel header height. The check box column keeps its
        /// empty header.
        /// </summary>
        private void InitializeColumnHeaderText()
        {
            this.SFA001.HeaderText = EZInstance.GetTextString(340) + "\r\n" + EZInstance.GetTextString(644, true);
            this.dataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(340) + "\r\n" + EZInstance.GetTextString(1184, true);
            this.optionColumn2.HeaderText = EZInstance.GetTextString(340) + "\r\n" + EZInstance.GetTextString(334, true);
            this.SFA002.HeaderText = EZInstance.GetTextString(323, true);
            this.SFA003.HeaderText = EZInstance.GetTextString(324, true);
            this.dataGridViewTextBoxColumn2.HeaderText = EZInstance.GetTextString(330, true);
            this.NFA040.HeaderText = EZInstance.GetTextString(335) + "\r\n" + EZInstance.GetTextString(428, true);
            this.NFA041.HeaderText = EZInstance.GetTextString(335) + "\r\n" + EZInstance.GetTextString(413, true);
            this.NFA042.HeaderText = EZInstance.GetTextString(335) + "\r\n" + EZInstance.GetTextString(414, true);
            this.NFA041Rate.HeaderText = EZInstance.GetTextString(335) + "\r\n" + EZInstance.GetTextString(438, true);
            this.numericColumn2.HeaderText = EZInstance.GetTextString(336, true);
            this.NFA047.HeaderText = EZInstance.GetTextString(337, true);
            this.FA048.HeaderText = EZInstance.GetTextString(338, true);
        }

        #region Form Members
        /// <summary>
        /// Plain flag over _FormRequirement; changing it after ApplyLayout has run does not redo
        /// the column setup.
        /// </summary>
        public bool FormRequirement
        {
            get 
            {
                return _FormRequirement;
            }
            set 
            {
                _FormRequirement = value;
            }
        }

        //Toolstrip
        private void InitializeToolStripFunctions()
        {
            // This editor registers no tool-strip functions.
            this.ToolStripFunctions = null;
        }
        #endregion

        #region Detail grid functions and events
        private bool CreateNewRow(bool pb_InsertRow)
        {
            if (this.DetailGridBrowser.CurrentRow == null || this.DetailGridBrowser.CurrentRow.DataBoundItem == null)
                return false;
            
            DataRow ETRow = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // A line is treated as empty when both NFA044 and the column that ReBaseCurrency
            // derives from NFA046 are zero.
            if ((decimal)ETRow["NFA044"] == 0 && (decimal)ETRow[StringDecryptor.Get(-1796330046)] == 0)
                return false;

            #region Check order
            Int32 li_Line = 0;
            if (pb_InsertRow)
            {
                // Deleted rows are skipped because reading fields of a deleted DataRow throws.
                li_Line = (Int32)ETRow[StringDecryptor.Get(-1796296464)];
                foreach (DataRow oRow in this.LocalDetailTable.Rows)
                {
                    if (oRow.RowState != DataRowState.Deleted && (Int32)oRow[StringDecryptor.Get(-1796296464)] > li_Line)
                        oRow[StringDecryptor.Get(-1796296464)] = (Int32)oRow[StringDecryptor.Get(-1796296464)] + 1;
                }
            }
            else
            {
                foreach (DataRow oRow in this.LocalDetailTable.Rows)
                {
                    if (oRow.RowState != DataRowState.Deleted && (Int32)oRow[StringDecryptor.Get(-1796296464)] > li_Line)
                        li_Line = (Int32)oRow[StringDecryptor.Get(-1796296464)];
                }
                if ((Int32)ETRow[StringDecryptor.Get(-1796296464)] < li_Line) { return false; }
            }
            #endregion

            #region Add row
            // deptID takes the AccID value and accID the Phong_Ban value: the header box value
            // when its text is non-empty, otherwise the current line's own value.
            object deptID = string.IsNullOrEmpty(this.txtChanh_Trinh.Text) == true ? ETRow["AccID"] : this.txtChanh_Trinh.Value;
            object accID = string.IsNullOrEmpty(this.txtPhong_Ban.Text) == true ? ETRow["Phong_Ban"] : this.txtPhong_Ban.Value;

            // Commits the cell being edited, so its value reaches the row before the table gains a
            // row and the binding position changes.
            this.DetailGridBrowser.EndEdit();

            // Every numeric column starts at zero and the factor at 1, because the later (decimal)
            // casts throw on DBNull.
            DataRow newRow = this.NewDetailRow();
            int liNew_Line = li_Line + 1;
            newRow[StringDecryptor.Get(-1796296464)] = liNew_Line;
            newRow[StringDecryptor.Get(-1796331186)] = 1;
            newRow["AccID"] = deptID;
            newRow["Phong_Ban"] = accID;
            newRow["NFA044"] = 0;
            newRow["NFA046"] = 0;
            newRow[StringDecryptor.Get(-1796330046)] = 0;
            newRow[StringDecryptor.Get(-1796292594)] = 0;
            newRow[StringDecryptor.Get(-1796331197)] = 0;
            newRow[StringDecryptor.Get(-1796331148)] = 0;
            newRow["NFA047"] = 0;
            newRow[StringDecryptor.Get(-1796316391)] = 0;
            newRow["FA048"] = 0;
            newRow[StringDecryptor.Get(-1796324346)] = 0;
            this.LocalDetailTable.Rows.Add(newRow);

            // Moves the binding to the new line by looking up its line number in the
            // DetailOrderString column, so the grid's current row becomes the new line.
            BindingSource bsSource = this.DetailGridBrowser.DataSource as BindingSource;
            bsSource.Position = bsSource.Find(this.DetailOrderString, liNew_Line);
            return true;
            #endregion
        }

        /// <summary>
        /// Totals all live lines that have an item code; blank lines and deleted rows are skipped.
        /// For two lines with NFA047 10 and 20 and FA048 5 and 0, Auth_Num1 becomes 30,
        /// Tieu_Thu_Num1 5 and Total_FC 35, and the local-currency sums go to Total_VND,
        /// Tieu_Thu_Total_VND and Total_Cur in the same way. The result is always true.
        /// </summary>
        private bool CalcAmountAndQuantity()
        {
            decimal lFA046 = 0; decimal lFA048 = 0; decimal lFA040 = 0; decimal lFA041 = 0;
            foreach (DataRow dr in LocalDetailTable.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && !String.IsNullOrEmpty(dr["FA001"].ToString()))
                {
                    lFA046 = lFA046 + (decimal)dr["NFA047"];
                    lFA048 = lFA048 + (decimal)dr[StringDecryptor.Get(-1796316391)];
                    lFA040 = lFA040 + (decimal)dr["FA048"];
                    lFA041 = lFA041 + (decimal)dr[StringDecryptor.Get(-1796324346)];
                }
            }
            // Total_FC and Total_Cur hold the combined NFA047 plus FA048 totals in each currency;
            // the other four keep the two parts apart.
            LocalMasterRow["Total_FC"] = lFA046 + lFA040;
            LocalMasterRow["Total_Cur"] = lFA048 + lFA041;
            LocalMasterRow["Auth_Num1"] = lFA046;
            LocalMasterRow["Total_VND"] = lFA048;
            LocalMasterRow["Tieu_Thu_Num1"] = lFA040;
            LocalMasterRow["Tieu_Thu_Total_VND"] = lFA041;

            // The box and Total_FC show the same total here; OnSave writes the box back into
            // Total_FC.
            txtSoluong3.Value = lFA046 + lFA040;
            return true;
        }

        /// <summary>
        /// Works on the grid's current row, so it needs a bound current row.
        /// </summary>
        private void ReBaseCurrency(Int32 pi_Scope)
        {
            DataRow ETRow = ((DataRowView)this.gridDetail.CurrentRow.DataBoundItem).Row;
            ReBaseCurrency(ETRow, pi_Scope);
        }

        /// <summary>
        /// Re-derives one line. Scope 1 follows a NFA044 edit: the converted quantity is NFA044
        /// times a positive factor or divided by the size of a non-positive one (3 with factor 12
        /// gives 36, with -12 gives 0.25), then NFA047 = NFA044 × NFA046 and its local value =
        /// NFA047 × ExchangeRate. Scope 3 follows a FA048 edit and recomputes only its local value.
        /// Any other scope follows a price, rate or currency change and recomputes the prices and
        /// amounts.
        /// </summary>
        private void ReBaseCurrency(DataRow oRow, Int32 pi_Scope)
        {
            if (pi_Scope == 1)
            {
                oRow[StringDecryptor.Get(-1796292594)] = (decimal)oRow[StringDecryptor.Get(-1796331186)] > 0 ?
                    Math.Round((decimal)oRow["NFA044"] * (decimal)oRow[StringDecryptor.Get(-1796331186)], this.QuantityDecimals, MidpointRounding.AwayFromZero) :
                    Math.Round((decimal)oRow["NFA044"] / Math.Abs((decimal)oRow[StringDecryptor.Get(-1796331186)]), this.QuantityDecimals, MidpointRounding.AwayFromZero);
                // Example: NFA044 3 and NFA046 2.5 give NFA047 7.5; with ExchangeRate 2 the local
                // amount is 15. Each value uses its own decimal setting, rounding halves away from
                // zero.
                oRow["NFA047"] = Math.Round((decimal)oRow["NFA044"] * (decimal)oRow["NFA046"], this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                oRow[StringDecryptor.Get(-1796316391)] = Math.Round((decimal)oRow["NFA047"] * (this.ExchangeRate), this.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (pi_Scope == 3)
            {
                // FA048 stands apart from the quantity and price chain; only its local value
                // depends on the rate.
                oRow[StringDecryptor.Get(-1796324346)] = Math.Round((decimal)oRow["FA048"] * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else
            {
                // With a non-zero NFA044 the amount is rebuilt and the per-converted-unit price is
                // taken as NFA047 divided by the converted quantity, which scope 1 derives from
                // NFA044.
                if ((decimal)oRow["NFA044"] != 0)
                {
                    oRow[StringDecryptor.Get(-1796330046)] = Math.Round((decimal)oRow["NFA046"] * this.ExchangeRate, this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                    oRow["NFA047"] = Math.Round((decimal)oRow["NFA044"] * (decimal)oRow["NFA046"], this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                    oRow[StringDecryptor.Get(-1796316391)] = Math.Round((decimal)oRow["NFA047"] * (this.ExchangeRate), this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    // Example: NFA047 7.5 over a converted quantity of 36 gives about 0.208 before
                    // rounding to FCPriceDecimals.
                    oRow[StringDecryptor.Get(-1796331197)] = Math.Round((decimal)oRow["NFA047"] / (decimal)oRow[StringDecryptor.Get(-1796292594)], this.FCPriceDecimals, MidpointRounding.AwayFromZero);
                    oRow[StringDecryptor.Get(-1796331148)] = Math.Round((decimal)oRow[StringDecryptor.Get(-1796331197)] * this.ExchangeRate, this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // With NFA044 at zero the amounts stay as they are, and the per-converted-unit
                    // price comes from NFA046 and the factor alone.
                    oRow[StringDecryptor.Get(-1796330046)] = Math.Round((decimal)oRow["NFA046"] * this.ExchangeRate, this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                    // Inverse of the quantity rule: NFA046 120 with factor 12 gives 10, and with
                    // factor -12 gives 1440.
                    oRow[StringDecryptor.Get(-1796331197)] = Math.Round((decimal)oRow[StringDecryptor.Get(-1796331186)] > 0 ?
                        (decimal)oRow["NFA046"] / (decimal)oRow[StringDecryptor.Get(-1796331186)] :
                        (decimal)oRow["NFA046"] * Math.Abs((decimal)oRow[StringDecryptor.Get(-1796331186)]), this.FCPriceDecimals, MidpointRounding.AwayFromZero);
                    oRow[StringDecryptor.Get(-1796331148)] = Math.Round((decimal)oRow[StringDecryptor.Get(-1796331197)] * this.ExchangeRate, this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                // Scope 2 always ends by refreshing the local value of FA048, so a rate change
                // reaches it too.
                oRow[StringDecryptor.Get(-1796324346)] = Math.Round((decimal)oRow["FA048"] * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Prepares the unit cell of the current row. In requirement mode it does nothing, since
        /// ApplyLayout locks that column. It reads the item record from FAFA001 by FA001; with no
        /// record or no first alternative unit, the cell is locked. Otherwise the cell's choices
        /// become the base unit followed by the non-empty alternatives, each joined by "|".
        /// </summary>
        private void RefreshUnitOptionMask()
        {
            if (this.FormRequirement)
                return;
            DataRow ETRow = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow dr = NorvaVel.NorvaVel.SelectDataRow(false, "FAFA001", "FA001", ETRow["FA001"].ToString(), null);
            if (dr == null || String.IsNullOrEmpty(dr["Phan_Hoi1"].ToString()))
            {
                this.DetailGridBrowser.CurrentCell.ReadOnly = true;
            }
            else
            {
                // Example: Phan_Hoi1 "PCS", Phan_Hoi2 empty, Phan_Hoi3 "KG", Phan_Hoi4 empty give
                // "|PCS|KG"; with FA003 "BOX" the next line turns this into "BOX|PCS|KG".
                String lsQuyCach = (String.IsNullOrEmpty(dr["Phan_Hoi1"].ToString()) ? String.Empty : "|" + dr["Phan_Hoi1"].ToString()) + (String.IsNullOrEmpty(dr["Phan_Hoi2"].ToString()) ? String.Empty : "|" + dr["Phan_Hoi2"].ToString()) + (String.IsNullOrEmpty(dr["Phan_Hoi3"].ToString()) ? String.Empty : "|" + dr["Phan_Hoi3"].ToString()) + (String.IsNullOrEmpty(dr["Phan_Hoi4"].ToString()) ? String.Empty : "|" + dr["Phan_Hoi4"].ToString());
                lsQuyCach = (String.IsNullOrEmpty(dr["FA003"].ToString()) ? String.Empty : dr["FA003"].ToString()) + lsQuyCach;
                ((RALNOBEX.Controls.ChildGridControls.OptionCell)this.DetailGridBrowser.CurrentCell).InputMask = lsQuyCach;
                this.DetailGridBrowser.CurrentCell.ReadOnly = false; 
            }
        }

        /// <summary>
        /// Runs after the item or unit of the current line is edited, and not in requirement mode.
        /// It sets the unit factor from the item record, derives the converted quantity, fetches
        /// the price for this subsidiary, invoice type, code, date, customer, item and unit, sets
        /// its local value, then recomputes amounts and totals. When the item record is not found,
        /// only the totals are refreshed.
        /// </summary>
        private void RecalculateUnitRow()
        {
            if (this.FormRequirement)
                return;
            DataRow ETRow = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow dr = NorvaVel.NorvaVel.SelectDataRow(false, "FAFA001", "FA001", ETRow["FA001"].ToString(), null);
            if (dr == null)
            {
                CalcAmountAndQuantity();
                return;
            }

            // The factor is chosen by matching the line unit against the base unit and the four
            // alternatives. A unit matching none of them keeps the factor already on the
            // line.
            if (ETRow["FA003"].Equals(dr["FA003"]))
            {
                ETRow[StringDecryptor.Get(-1796331186)] = 1;
            }
            else if (ETRow["FA003"].Equals(dr["Phan_Hoi1"]))
            {
                ETRow[StringDecryptor.Get(-1796331186)] = dr["Mask1"];
            }
            else if (ETRow["FA003"].Equals(dr["Phan_Hoi2"]))
            {
                ETRow[StringDecryptor.Get(-1796331186)] = dr["Mask2"];
            }
            else if (ETRow["FA003"].Equals(dr["Phan_Hoi3"]))
            {
                ETRow[StringDecryptor.Get(-1796331186)] = dr["Mask3"];
            }
            else if (ETRow["FA003"].Equals(dr["Phan_Hoi4"]))
            {
                ETRow[StringDecryptor.Get(-1796331186)] = dr["Mask4"];
            }
            // Same positive or negative factor rule as scope 1 of ReBaseCurrency; scope 1 repeats
            // this calculation right after.
            ETRow[StringDecryptor.Get(-1796292594)] = Math.Round((decimal)ETRow[StringDecryptor.Get(-1796331186)] > 0 ?
                 (decimal)ETRow["NFA044"] * (decimal)ETRow[StringDecryptor.Get(-1796331186)] :
                 (decimal)ETRow["NFA044"] / Math.Abs((decimal)ETRow[StringDecryptor.Get(-1796331186)]), this.QuantityDecimals, MidpointRounding.AwayFromZero);
            // Receives an extra output from GetTruePrice; this method does not read it.
            object inum = null;
            ETRow["NFA046"] = EZInvoiceParameters.EZInvoiceMethod.GetTruePrice(EZInstance.Subsidiary, EZInvoiceParameters.InvoiceType, InvoiceCode, this.txtNgay_Ct.Value, this.txtMa_KH.Value, ETRow["FA001"], ETRow["FA003"], ref inum);
            // The local price is set here because scope 1 of ReBaseCurrency does not recompute it.
            ETRow[StringDecryptor.Get(-1796330046)] = Math.Round((decimal)ETRow["NFA046"] * this.ExchangeRate, this.LCPriceDecimals, MidpointRounding.AwayFromZero);
            // Ends any edit open on the row, so the new factor and price are committed before
            // ReBaseCurrency reads them.
            ETRow.EndEdit();
            ReBaseCurrency(ETRow, 1);
            CalcAmountAndQuantity();
        }

        #endregion

        #region Virtual members

        /// <summary>
        /// Sets DetailGridBrowser first, since every later column step goes through it. Department
        /// and contract settings of 1 keep the header search rows; any other value hides them and
        /// pulls the rows below up. With the designer tops 138, 170 and 202, hiding both rows gives
        /// an offset of 32 + 32 = 64, the lower controls move up 64 and the grid grows 64 pixels.
        /// base.ApplyLayout runs last.
        /// </summary>
        internal override void ApplyLayout()
        {
            this.DetailGridBrowser = this.gridDetail;
            int li_Offset = 0;
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                li_Offset += this.txtPhong_Ban.Top - this.txtChanh_Trinh.Top;
                this.label4.Visible = false;
                this.txtChanh_Trinh.Visible = false;
                this.Text.Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                li_Offset += this.txtMa_KH.Top - this.txtPhong_Ban.Top;
                this.label3.Visible = false;
                this.txtPhong_Ban.Visible = false;
                this.txtPart_LC.Visible = false;
            }
            if (li_Offset != 0)
            {
                // When only the department row is hidden, the contract row moves up into its
                // place.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    this.label3.Top = this.label3.Top - li_Offset;
                    this.txtPhong_Ban.Top = this.txtPhong_Ban.Top - li_Offset;
                    this.txtPart_LC.Top = this.txtPart_LC.Top - li_Offset;
                }
                this.label16.Top = this.label16.Top - li_Offset;
                this.txtMa_KH.Top = this.txtMa_KH.Top - li_Offset;
                this.txtMain_Ten_Khach_Hang.Top = this.txtMain_Ten_Khach_Hang.Top - li_Offset;
                this.label9.Top = this.label9.Top - li_Offset;
                this.txtMain_Dia_Chi.Top = this.txtMain_Dia_Chi.Top - li_Offset;
                this.label13.Top = this.label13.Top - li_Offset;
                this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Top = this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Top - li_Offset;
                this.label10.Top = this.label10.Top - li_Offset;
                this.txtMain_Auth_Num1.Top = this.txtMain_Auth_Num1.Top - li_Offset;
                this.label19.Top = this.label19.Top - li_Offset;
                this.txtMain_Ma_So_Thue.Top = this.txtMain_Ma_So_Thue.Top - li_Offset;
                this.label1.Top = this.label1.Top - li_Offset;
                this.txtDien_Giai.Top = this.txtDien_Giai.Top - li_Offset;
                this.label2.Top = this.label2.Top - li_Offset;
                this.txtDien_Giai_EN.Top = this.txtDien_Giai_EN.Top - li_Offset;
                this.gridDetail.Top = this.gridDetail.Top - li_Offset;
                this.gridDetail.Height = this.gridDetail.Height + li_Offset;
            }
            // Without the second language, the English box is hidden and the local description box
            // stretches to its right edge: 594 + 400 − 99 = 895 pixels.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                this.label2.Visible = false;
                this.txtDien_Giai_EN.Visible = false;
                this.txtDien_Giai.Width = this.txtDien_Giai_EN.Left + this.txtDien_Giai_EN.Width - this.txtDien_Giai.Left;
                this.txtDien_Giai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }
            // Per-line AccID and Phong_Ban columns are shown only when the setting is 2, which
            // puts these values on each line.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
                this.DetailGridBrowser.Columns[3].Visible = false;
            if (EZInvoiceParameters.AllowContractControl != 2)
                this.DetailGridBrowser.Columns[4].Visible = false;
            // Column 12 is FA048.
            if (!EZInvoiceParameters.AllowExpensesControl)
                this.DetailGridBrowser.Columns[12].Visible = false;
            // With no free fields, the bottom block moves by the gap between txtMa_Loai1 and
            // txtSoluong1, and the grid height changes by the same amount.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                li_Offset = this.txtMa_Loai1.Top - this.txtSoluong1.Top;
                this.label14.Top = this.label14.Top + li_Offset;
                this.txtSoluong1.Top = this.txtSoluong1.Top + li_Offset;
                this.label17.Top = this.label17.Top + li_Offset;
                this.txtTran_Ngay_Ctg1.Top = this.txtTran_Ngay_Ctg1.Top + li_Offset;
                this.label6.Top = this.label6.Top + li_Offset;
                this.txtFC.Top = this.txtFC.Top + li_Offset;
                this.label8.Top = this.label8.Top + li_Offset;
                this.txtSoluong3.Top = this.txtSoluong3.Top + li_Offset;
                this.gridDetail.Height = this.gridDetail.Height + li_Offset;
            }
            // Outside requirement mode the three requirement value columns and the check box are
            // hidden. In requirement mode the item, unit, AccID and Phong_Ban columns are locked,
            // which matches the early returns in the unit lookups.
            if (!this.FormRequirement)
            {
                this.DetailGridBrowser.Columns[6].Visible = false;
                this.DetailGridBrowser.Columns[7].Visible = false;
                this.DetailGridBrowser.Columns[8].Visible = false;
                this.DetailGridBrowser.Columns[13].Visible = false;
            }
            else
            {
                this.DetailGridBrowser.Columns[0].ReadOnly = true;
                this.DetailGridBrowser.Columns[2].ReadOnly = true;
                this.DetailGridBrowser.Columns[3].ReadOnly = true;
                this.DetailGridBrowser.Columns[4].ReadOnly = true;
            }
            base.ApplyLayout();
        }

        /// <summary>
        /// Splits the header width into two columns: with client width 1006, li_Width is 803, the
        /// address box gets 401 (integer division), the right column starts at 98 + 401 + 92 = 591
        /// with width 402, and each right-hand label sits 6 pixels left of its box.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Guards against a resize before the controls exist.
            if (this.txtMain_Dia_Chi != null)
            {
                int li_Width = this.ClientSize.Width - 203;
                this.txtMain_Dia_Chi.Width = li_Width / 2;
                this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Left = this.txtMain_Dia_Chi.Left + this.txtMain_Dia_Chi.Width + 92;
                this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Width = li_Width - this.txtMain_Dia_Chi.Width;
                this.label13.Left = this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Left - this.label13.Width - 6;
                this.txtMain_Auth_Num1.Width = this.txtMain_Dia_Chi.Width;
                this.txtMain_Ma_So_Thue.Left = this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Left;
                this.txtMain_Ma_So_Thue.Width = this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Width;
                this.label19.Left = this.txtMain_Ma_So_Thue.Left - this.label19.Width - 6;
                // EZInvoiceParameters is checked because a resize can arrive before it is set; the
                // description pair follows the header columns only when both are visible.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    this.txtDien_Giai.Width = this.txtMain_Dia_Chi.Width;
                    this.txtDien_Giai_EN.Left = this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Left;
                    this.txtDien_Giai_EN.Width = this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Width;
                    this.label2.Left = this.txtDien_Giai_EN.Left - this.label2.Width - 6;
                }
            }
        }

        /// <summary>
        /// Replaces the master row with a fresh one and builds a one-line detail table. The number
        /// is read before the row is replaced so that Cong_So_Ct can produce the next number from
        /// it. Currency defaults to the application currency, both rate columns to 1, and every
        /// total and line amount to zero. Each department or contract setting then decides whether
        /// the master value is cleared and whether the first line copies it or is left empty.
        /// </summary>
        internal override void InitializeNewInvoice()
        {
            object so_ct = LocalMasterRow[StringDecryptor.Get(-1796290841)];
            LocalMasterRow = this.NewMasterRow();
            LocalMasterRow[StringDecryptor.Get(-1796315663)] = EZInvoiceParameters.InvoiceType;
            // The next number depends on subsidiary, invoice code, the new row's date column and
            // the previous number.
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = InvoiceDataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], so_ct);
            LocalMasterRow[StringDecryptor.Get(-1796290592)] = EZInstance.DefaultCurrency;
            LocalMasterRow[StringDecryptor.Get(-1796290667)] = 1;
            LocalMasterRow[StringDecryptor.Get(-1796331105)] = 1;
            LocalMasterRow["Total_FC"] = 0;
            LocalMasterRow["Total_Cur"] = 0;
            LocalMasterRow["Auth_Num1"] = 0;
            LocalMasterRow["Total_VND"] = 0;
            LocalMasterRow["Tieu_Thu_Num1"] = 0;
            LocalMasterRow["Tieu_Thu_Total_VND"] = 0;
            // NewDetailTable must leave at least one row, since the lines below index Rows[0].
            this.NewDetailTable();
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796296464)] = 1;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331186)] = 1;
            LocalDetailTable.Rows[0]["NFA044"] = 0;
            LocalDetailTable.Rows[0]["NFA046"] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796330046)] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796292594)] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331197)] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331148)] = 0;
            LocalDetailTable.Rows[0]["NFA047"] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796316391)] = 0;
            LocalDetailTable.Rows[0]["FA048"] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796324346)] = 0;
            // For settings other than 1 the master AccID and MAG061 are cleared; for 1 they are
            // kept and copied to the first line. With setting 2 the first line keeps whatever
            // NewDetailTable gave it.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                LocalMasterRow["AccID"] = System.DBNull.Value;
                LocalMasterRow["MAG061"] = System.DBNull.Value;
            }

            if (EZInvoiceParameters.AllowDepartmentControl == 1)
            {
                LocalDetailTable.Rows[0]["AccID"] = LocalMasterRow["AccID"];
                LocalDetailTable.Rows[0]["MAG061"] = LocalMasterRow["MAG061"];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                LocalDetailTable.Rows[0]["AccID"] = System.DBNull.Value;
                LocalDetailTable.Rows[0]["MAG061"] = System.DBNull.Value;
            }

            // Same three-way rule for Phong_Ban and BBG012.
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                LocalMasterRow["Phong_Ban"] = System.DBNull.Value;
                LocalMasterRow["BBG012"] = System.DBNull.Value;
            }

            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                LocalDetailTable.Rows[0]["Phong_Ban"] = LocalMasterRow["Phong_Ban"];
                LocalDetailTable.Rows[0]["BBG012"] = LocalMasterRow["BBG012"];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                LocalDetailTable.Rows[0]["Phong_Ban"] = System.DBNull.Value;
                LocalDetailTable.Rows[0]["BBG012"] = System.DBNull.Value;
            }

            base.InitializeNewInvoice();
        }

        /// <summary>
        /// 更改新增模式下相关信息
        /// </summary>
        internal override void RefreshInvoiceNumber()
        {
            // After the base refresh, advances the number from the current one with the row's date
            // column and shows the result in txtSo_Ct.
            base.RefreshInvoiceNumber();
            object so_ct = LocalMasterRow[StringDecryptor.Get(-1796290841)];
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = InvoiceDataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], so_ct);
            this.txtSo_Ct.Value = LocalMasterRow[StringDecryptor.Get(-1796290841)];
        }

        /// <summary>
        /// 初始化编辑框
        /// </summary>
        internal override void LoadMasterValues()
        {
            // Copies the master row into the header controls after the base loads its own fields;
            // OnSave writes the same mapping back in reverse, so a field added here needs a
            // matching line there.
            base.LoadMasterValues();
            this.txtTran_Ma_NT.Value = LocalMasterRow[StringDecryptor.Get(-1796290592)];
            this.txtTran_Ty_Gia.Value = LocalMasterRow[StringDecryptor.Get(-1796290667)];
            this.txtSt_CP.Value = LocalMasterRow["St_CP"];
            this.txtMa_HD.Value = LocalMasterRow["XLSML"];
            this.txtChanh_Trinh.Value = LocalMasterRow["AccID"];
            this.Text.Value = LocalMasterRow["MAG061"];
            this.txtPhong_Ban.Value = LocalMasterRow["Phong_Ban"];
            this.txtPart_LC.Value = LocalMasterRow["BBG012"];
            this.txtMa_KH.Value = LocalMasterRow["Ma_Khach"];
            this.txtMain_Ten_Khach_Hang.Value = LocalMasterRow["Ten_Khach"];
            this.txtMain_Dia_Chi.Value = LocalMasterRow["Dia_Chi"];
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Value = LocalMasterRow["Nguoi_Giao_Dich"];
            this.txtMain_Auth_Num1.Value = LocalMasterRow[StringDecryptor.Get(-1796308017)];
            this.txtMain_Ma_So_Thue.Value = LocalMasterRow["Ma_SO_THUE"];
            this.txtDien_Giai.Value = LocalMasterRow["Dien_Giai"];
            this.txtDien_Giai_EN.Value = LocalMasterRow["Dien_Giai_EN"];
            this.txtSoluong1.Value = LocalMasterRow["NFA004"];
            this.txtTran_Ngay_Ctg1.Value = LocalMasterRow[StringDecryptor.Get(-1796220729)];
            this.txtFC.Value = LocalMasterRow["FC"];
            // The total box is loaded from the stored Total_FC and is not recomputed from the
            // lines.
            this.txtSoluong3.Value = LocalMasterRow["Total_FC"];
        }

        /// <summary>
        /// Returns false at the first failed check and true only when the data-access save and
        /// base.OnSave succeed. Checks run in order: date present, licence, date range, customer
        /// present, invoice status for existing invoices, duplicate number. The grid edit is then
        /// committed, controls are copied into the master row, and both tables are saved.
        /// </summary>
        protected override bool OnSave()
        {
            //Check vlidate value
            if (this.txtNgay_Ct.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!EZInstance.LicenceDateChecked(this.txtNgay_Ct.Value))
                return false;

            if ((DateTime)this.txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + "\r" + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The message shows the day after the ending date.
            if ((DateTime)this.txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + "\r" + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A customer code is required.
            if (this.txtMa_KH.Value.Equals(System.DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Status is checked only for an invoice that is already saved. Statuses 9 and 7 always
            // block; 6 and 5 block unless both posting and locking are allowed, so with posting on
            // and locking off status 5 blocks; status 8 shows where the invoice is used.
            if (!CheckNewRow)
            {
                Int32 liStatus = InvoiceDataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.SavedMasterOrder);
                if (liStatus == 9 || liStatus == 7 ||
                    ((!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (liStatus == 6 || liStatus == 5)))
                {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(liStatus), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (liStatus == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(this.SavedMasterOrder, EZInvoiceParameters.StatusMessage(liStatus));
                    return false;
                }
            }
            // When the number already exists: with setting 0, answering Yes keeps the number, and
            // answering No leads to a second question whose Yes takes the next number and whose No
            // stops the save. With setting 1, Yes takes the next number and No stops. Any other
            // setting takes the next number without asking. The new number is not checked again.
            if (InvoiceDataAccess.NumberExisted(EZInstance.Subsidiary, CheckNewRow, this.SavedMasterOrder, this.InvoiceCode, this.txtNgay_Ct.Value, this.txtSo_Ct.Value))
            {
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            object so_ct = this.txtSo_Ct.Value;
                            this.txtSo_Ct.Value = InvoiceDataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], so_ct);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object so_ct = this.txtSo_Ct.Value;
                        this.txtSo_Ct.Value = InvoiceDataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], so_ct);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    object so_ct = this.txtSo_Ct.Value;
                    this.txtSo_Ct.Value = InvoiceDataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], so_ct);
                }
            }
            //Edit finish
            this.DetailGridBrowser.EndEdit();
            //Save
            LocalMasterRow["Ma_Ct"] = txtNgay_Ct.Value;
            // Both Ma_Ct and the master date column take the date box value.
            LocalMasterRow[StringDecryptor.Get(-1796290870)] = this.txtNgay_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = this.txtSo_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290592)] = this.txtTran_Ma_NT.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290667)] = this.txtTran_Ty_Gia.Value;
            // The second rate column keeps ExchangeRate rounded to nine places, beside the entered
            // rate.
            LocalMasterRow[StringDecryptor.Get(-1796331105)] = Math.Round(this.ExchangeRate, 9, MidpointRounding.AwayFromZero);
            LocalMasterRow["St_CP"] = this.txtSt_CP.Value;
            LocalMasterRow["XLSML"] = this.txtMa_HD.Value;
            LocalMasterRow["AccID"] = this.txtChanh_Trinh.Value;
            LocalMasterRow["MAG061"] = this.Text.Value;
            LocalMasterRow["Phong_Ban"] = this.txtPhong_Ban.Value;
            LocalMasterRow["BBG012"] = this.txtPart_LC.Value;
            LocalMasterRow["Ma_Khach"] = this.txtMa_KH.Value;
            LocalMasterRow["Ten_Khach"] = this.txtMain_Ten_Khach_Hang.Value;
            LocalMasterRow["Dia_Chi"] = this.txtMain_Dia_Chi.Value;
            LocalMasterRow["Nguoi_Giao_Dich"] = this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Value;
            LocalMasterRow[StringDecryptor.Get(-1796308017)] = this.txtMain_Auth_Num1.Value;
            LocalMasterRow["Ma_SO_THUE"] = this.txtMain_Ma_So_Thue.Value;
            LocalMasterRow["Dien_Giai"] = this.txtDien_Giai.Value;
            LocalMasterRow["Dien_Giai_EN"] = this.txtDien_Giai_EN.Value;
            LocalMasterRow["NFA004"] = this.txtSoluong1.Value;
            LocalMasterRow[StringDecryptor.Get(-1796220729)] = this.txtTran_Ngay_Ctg1.Value;
            LocalMasterRow["FC"] = this.txtFC.Value;
            // Total_FC comes from the total box, which CalcAmountAndQuantity keeps in step with
            // the lines.
            LocalMasterRow["Total_FC"] = this.txtSoluong3.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284275)] = txtMa_Loai1.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284228)] = txtMa_Loai2.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284241)] = txtMa_Loai3.Value;
            // Records the current user name in the master row.
            LocalMasterRow[StringDecryptor.Get(-1796284164)] = EZInstance.UserName;

            // Save can clear allowLock; a failed save with allowLock false shows message 54, any
            // other failure shows message 1689.
            Boolean allowLock = true;
            if (InvoiceDataAccess.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable, ref allowLock))
            {
                return base.OnSave();
            }
            else if (allowLock == false)
            {
                MessageBox.Show(EZInstance.GetTextString(54), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }       
        #endregion

        #region Synchronization

        /// <summary>
        /// Acts only on a real change, and only once parameters and the master row exist. After the
        /// new currency code is set, the rate box takes ExchangeRateOfBook; every live line is
        /// re-derived with scope 2 and the totals are recomputed.
        /// </summary>
        private void txtTran_Ma_NT_Validated(object sender, EventArgs e)
        {
            if (EZInvoiceParameters == null || LocalMasterRow == null)
                return;

            if (!this.txtTran_Ma_NT.ValueChanged)
                return;

            this.TranCurrencyCode = this.txtTran_Ma_NT.Text;
            this.txtTran_Ty_Gia.Value = ExchangeRateOfBook;

            foreach (DataRow oRow in LocalDetailTable.Rows)
            {
                if (oRow.RowState != DataRowState.Deleted)
                {
                    ReBaseCurrency(oRow, 2);
                }
            }
            CalcAmountAndQuantity();
        }

        /// <summary>
        /// Stores the entered rate, then re-derives every live line and the totals, like a currency
        /// change.
        /// </summary>
        private void txtTran_Ty_Gia_Validated(object sender, EventArgs e)
        {
            if (!this.txtTran_Ty_Gia.ValueChanged)
                return;

            this.ExchangeRateOfBook = (Decimal)this.txtTran_Ty_Gia.Value;

            foreach (DataRow oRow in LocalDetailTable.Rows)
            {
                if (oRow.RowState != DataRowState.Deleted)
                {
                    ReBaseCurrency(oRow, 2);
                }
            }
            CalcAmountAndQuantity();

        }

        /// <summary>
        /// Copies a changed AccID and its name to every live line that still holds the previous
        /// header value. The string comparison also matches DBNull to an empty value, since both
        /// give "". Lines given a different value of their own keep it.
        /// </summary>
        private void txtChanh_Trinh_Validated(object sender, EventArgs e)
        {
            if (!this.txtChanh_Trinh.ValueChanged)
                return;

            foreach (DataRow oRow in LocalDetailTable.Rows)
            {
                if (oRow.RowState != DataRowState.Deleted)
                {
                    if (this.txtChanh_Trinh.OldValue.Equals(oRow["AccID"]) || this.txtChanh_Trinh.OldValue.ToString() == oRow["AccID"].ToString())
                    {
                        oRow["AccID"] = this.txtChanh_Trinh.Value;
                        oRow["MAG061"] = this.Text.Value;
                    }
                }
            }

        }

        /// <summary>
        /// Same propagation for Phong_Ban and its name in BBG012.
        /// </summary>
        private void txtPhong_Ban_Validated(object sender, EventArgs e)
        {
            if (!this.txtPhong_Ban.ValueChanged)
                return;

            foreach (DataRow oRow in LocalDetailTable.Rows)
            {
                if (oRow.RowState != DataRowState.Deleted)
                {
                    if (this.txtPhong_Ban.OldValue.Equals(oRow["Phong_Ban"]) || this.txtPhong_Ban.OldValue.ToString() == oRow["Phong_Ban"].ToString())
                    {
                        oRow["Phong_Ban"] = this.txtPhong_Ban.Value;
                        oRow["BBG012"] = this.txtPart_LC.Value;
                    }
                }
            }

        }

        /// <summary>
        /// Fills the header boxes from the customer lookup; when the looked-up address is DBNull,
        /// the address box takes the customer name instead.
        /// </summary>
        private void txtMa_KH_Validated(object sender, EventArgs e)
        {
            if (!this.txtMa_KH.ValueChanged)
                return;

            this.txtMain_Dia_Chi.Value = this.txtMa_KH.GetFieldData(StringDecryptor.Get(-1796327837)).Equals(System.DBNull.Value) ? this.txtMain_Ten_Khach_Hang.Value : this.txtMa_KH.GetFieldData(StringDecryptor.Get(-1796327837));
            this.txtMain_Ho_Ten_Nguoi_Giao_Dich.Value = this.txtMa_KH.GetFieldData("Nguoi_Giao_Dich");
            this.txtMain_Auth_Num1.Value = this.txtMa_KH.GetFieldData(StringDecryptor.Get(-1796308017));
            this.txtMain_Ma_So_Thue.Value = this.txtMa_KH.GetFieldData("Ma_SO_THUE");

        }

        /// <summary>
        /// Column 2 is the unit column; its choices depend on the row's item.
        /// </summary>
        private void gridDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                this.RefreshUnitOptionMask();
            }
        }

        /// <summary>
        /// Column indices follow the order of Columns.AddRange in InitializeComponent: 0 item, 2
        /// unit, 9 NFA044, 10 NFA046, 12 FA048. Reordering the columns there changes which branch
        /// runs, and also shifts the index checks in ApplyLayout.
        /// </summary>
        private void gridDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                this.RecalculateUnitRow();
                return;
            }

            if (e.ColumnIndex == 2)
            {
                this.RecalculateUnitRow();
                return;
            }

            // Scope 1 derives the converted quantity and the amounts from NFA044.
            if (e.ColumnIndex == 9)
            {
                this.ReBaseCurrency(1);
                this.CalcAmountAndQuantity();
                return;
            }
            // Scope 2 rebuilds the prices and amounts from NFA046.
            if (e.ColumnIndex == 10)
            {
                this.ReBaseCurrency(2);
                this.CalcAmountAndQuantity();
                return;
            }
            // Scope 3 refreshes only FA048's local value.
            if (e.ColumnIndex == 12)
            {
                this.ReBaseCurrency(3);
                this.CalcAmountAndQuantity();
            }
        }

        /// <summary>
        /// Runs when the cursor leaves the bottom-left cell. When the grid has a single row, the
        /// line has an item code, or the active control shows text, the cursor moves on; otherwise
        /// focus goes to txtTran_Ngay_Ctg1 and the grid deletes the blank line.
        /// </summary>
        private void gridDetail_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            if (DetailGridBrowser.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row["FA001"].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text))
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            else
            {
                this.txtTran_Ngay_Ctg1.Focus();
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        /// <summary>
        /// Leaving the last cell appends a line when CreateNewRow allows it, and the cursor goes to
        /// the first cell of the new current row; otherwise it goes to the first cell of the next
        /// row.
        /// </summary>
        private void gridDetail_CellRightLeaved(object sender, EventArgs e)
        {
            if (this.CreateNewRow(false))
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            else
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        #endregion

        /// <summary>
        /// Builds a new invoice from a requirement row: it loads empty master and detail structures
        /// by a fixed key, adds the requirement columns, resets through InitializeNewInvoice,
        /// copies header values, finds the customer and replaces the detail lines with the
        /// requirement lines.
        /// </summary>
        private void LoadRequirement(DataRow po_RequireRow)
        {
            LocalMasterRow = InvoiceDataAccess.GetMasterDataRow(StringDecryptor.Get(-1796304757));
            LocalDetailDataSet = InvoiceDataAccess.GetDetailDataSet(StringDecryptor.Get(-1796304757));
            // These columns are added before InitializeNewInvoice and before binding, so grid
            // columns 6, 7, 8 and 13 have data to show.
            DataColumn ocolumn = new DataColumn(StringDecryptor.Get(-1796224773), typeof(decimal));
            LocalDetailTable.Columns.Add(ocolumn);
            ocolumn = new DataColumn(StringDecryptor.Get(-1796221482), typeof(decimal));
            LocalDetailTable.Columns.Add(ocolumn);
            ocolumn = new DataColumn(StringDecryptor.Get(-1796221687), typeof(decimal));
            LocalDetailTable.Columns.Add(ocolumn);
            ocolumn = new DataColumn("NFA000", typeof(bool));
            LocalDetailTable.Columns.Add(ocolumn);
            // Both dates are set to today after InitializeNewInvoice, which leaves them unset.
            this.InitializeNewInvoice();
            LocalMasterRow["Ma_Ct"] = DateTime.Today;
            LocalMasterRow[StringDecryptor.Get(-1796290870)] = DateTime.Today;
            // The requirement's date goes into the column shown in txtTran_Ngay_Ctg1.
            LocalMasterRow[StringDecryptor.Get(-1796220729)] = po_RequireRow[StringDecryptor.Get(-1796220694)];
            LocalMasterRow["St_CP"] = po_RequireRow[StringDecryptor.Get(-1796220772)];
            LocalMasterRow["XLSML"] = po_RequireRow[StringDecryptor.Get(-1796220784)];
            LocalMasterRow["AccID"] = po_RequireRow["AccID"];
            LocalMasterRow["MAG061"] = po_RequireRow["MAG061"];
            LocalMasterRow["Phong_Ban"] = po_RequireRow["Phong_Ban"];
            LocalMasterRow["BBG012"] = po_RequireRow["BBG012"];
            LocalMasterRow["Dien_Giai"] = po_RequireRow["Dien_Giai"];
            LocalMasterRow["Dien_Giai_EN"] = po_RequireRow["Dien_Giai_EN"];

            // The customer is reached through the contract record and then the customer record. If
            // either lookup fails, the customer fields keep what InitializeNewInvoice set.
            if (!string.IsNullOrEmpty(po_RequireRow["Phong_Ban"].ToString()))
            {
                DataRow dr = NorvaVel.NorvaVel.SelectDataRow(false, "FBBG012", "Phong_Ban", po_RequireRow["Phong_Ban"].ToString(), null);
                if (dr != null && !string.IsNullOrEmpty(dr["Ma_Khach"].ToString()))
                {
                    dr = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796308008), "Ma_Khach", dr["Ma_Khach"].ToString(), null);
                    if (dr != null)
                    {
                        LocalMasterRow["Ma_Khach"] = dr["Ma_Khach"];
                        LocalMasterRow["Ten_Khach"] = dr["Ten_Khach"];
                        LocalMasterRow["Dia_Chi"] = dr[StringDecryptor.Get(-1796327837)];
                        LocalMasterRow["Nguoi_Giao_Dich"] = dr["Nguoi_Giao_Dich"];
                        LocalMasterRow[StringDecryptor.Get(-1796308017)] = dr[StringDecryptor.Get(-1796308017)];
                        LocalMasterRow["Ma_SO_THUE"] = dr["Ma_SO_THUE"];
                    }
                }
            }

            Int32 li_Line = 0;
            // Clear drops the first row made by InitializeNewInvoice. Lines are renumbered from 1
            // over the live requirement rows, with amounts at zero and the check box cleared.
            LocalDetailTable.Rows.Clear();
            DataRow newRow;
            // Requirement lines are read by a key taken from the requirement row; only live rows
            // are copied.
            DataTable dtRequire = InvoiceDataAccess.GetDetailRequire(po_RequireRow[StringDecryptor.Get(-1796291017)]);
            foreach (DataRow oRow in dtRequire.Rows)
            {
                if (oRow.RowState != DataRowState.Deleted)
                {
                    li_Line = li_Line + 1;
                    newRow = this.NewDetailRow();
                    // Each line keeps a value copied from its source requirement line, alongside
                    // the item, unit, factor, AccID, Phong_Ban and the three requirement values.
                    newRow[StringDecryptor.Get(-1796224826)] = oRow[StringDecryptor.Get(-1796224826)];
                    newRow[StringDecryptor.Get(-1796296464)] = li_Line;
                    newRow["FA001"] = oRow["FA001"];
                    newRow["FA002"] = oRow["FA002"];
                    newRow["FA003"] = oRow["FA003"];
                    newRow["NFA004"] = oRow["NFA004"];
                    newRow[StringDecryptor.Get(-1796331186)] = oRow[StringDecryptor.Get(-1796331186)];
                    newRow["AccID"] = oRow["AccID"];
                    newRow["Phong_Ban"] = oRow["Phong_Ban"];
                    newRow[StringDecryptor.Get(-1796224773)] = oRow[StringDecryptor.Get(-1796224773)];
                    newRow[StringDecryptor.Get(-1796221482)] = oRow[StringDecryptor.Get(-1796221482)];
                    newRow[StringDecryptor.Get(-1796221687)] = oRow[StringDecryptor.Get(-1796221687)];
                    // Amounts start at zero so that later (decimal) casts and totals do not meet
                    // DBNull.
                    newRow["NFA044"] = 0;
                    newRow["NFA046"] = 0;
                    newRow[StringDecryptor.Get(-1796330046)] = 0;
                    newRow[StringDecryptor.Get(-1796292594)] = 0;
                    newRow[StringDecryptor.Get(-1796331197)] = 0;
                    newRow[StringDecryptor.Get(-1796331148)] = 0;
                    newRow["NFA047"] = 0;
                    newRow[StringDecryptor.Get(-1796316391)] = 0;
                    newRow["FA048"] = 0;
                    newRow[StringDecryptor.Get(-1796324346)] = 0;
                    // The check box starts cleared on every line.
                    newRow["NFA000"] = false;
                    LocalDetailTable.Rows.Add(newRow);
                }
            }
        }
    }
}
