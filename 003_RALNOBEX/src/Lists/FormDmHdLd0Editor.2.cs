/*
 * Shows one header record in read-only fields and lists its detail rows in a grid, where each
 * detail row can be added, edited, deleted and printed. The constructor fills the header fields
 * from the DataRow it is given, loads the detail table through DmHdLdDataAccess and binds it to
 * the grid. Entering a grid cell copies the selected row's values into the editing controls.
 * SetControlEnabled switches between browse mode and edit mode, and Save or Cancel switch back.
 * Printing loads a Stimulsoft template and fills its variables from the header row, a partner row
 * and the selected detail row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    #region FormDmHdLd0Editor

    /// <summary>
    /// Editor form for the detail rows of one header row, and the only class here; it works against
    /// the header row passed in and its DataTable of detail rows.
    /// </summary>
    public class FormDmHdLd0Editor : FormControl
    {
    #region Private Designer Code

    /// <summary>
    /// Disposed together with the form in Dispose, when it is not null.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Edits the detail column Fact_Date; Save refuses to run while it is DBNull.
    /// </summary>
    public TextDate txtNgay_PLHd;
    private LabelControl lblNgay_PLHd;
    private GridControl grdDetail;
    private LabelControl labHdLd2;
    /// <summary>
    /// Edits the detail column Trans_Code, which the grid's second column also shows.
    /// </summary>
    private TextControl txtSelEnterprise1;
    private LabelControl labHdLd1;
    /// <summary>
    /// Edits the detail column Supp_Code in a multiline box.
    /// </summary>
    private TextControl txtSelSupplier1;
    private LabelControl labHdLd0;
    private ToolStrip toolStrip1;
    private ToolStripButton toolStripButton1;
    private ToolStripButton toolStripButton2;
    private ToolStripButton toolStripButton3;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton toolStripButton4;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton toolStripButton5;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripButton toolStripButton6;
    private ToolStripButton toolStripButton7;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripButton toolStripButton8;
    private ToolStripSeparator toolStripSeparator9;
    private ToolStripButton toolStripButton9;
    /// <summary>
    /// Edits the detail column Gross_Weight.
    /// </summary>
    private TextNumeric txtNumTong_Tien_Chua_Thue1;
    private LabelControl labHdLd10;
    private LabelControl labHdLd11;
    /// <summary>
    /// Edits the detail column Discount.
    /// </summary>
    private TextNumeric txtNumTong_Tien_Thue_GTGT1;
    private LabelControl labHdLd12;
    /// <summary>
    /// Edits the detail column Net_Weight.
    /// </summary>
    private TextNumeric txtNumTong_Tien_Chiet_Khau1;
    private LabelControl labHdLd13;
    /// <summary>
    /// Edits the detail column Actual_Tare.
    /// </summary>
    private TextNumeric txtNumTong_Tien_Hoa_Hong1;
    private LabelControl labHdLd14;
    /// <summary>
    /// Edits the detail column Multiplier.
    /// </summary>
    private TextNumeric txtNumVat1;
    private LabelControl labHdLd15;
    /// <summary>
    /// Shows the header's Fact_Number; SetControlEnabled never touches it, so it stays read-only.
    /// </summary>
    private TextControl txtNguoi_Nhan1;
    private LabelControl labHdLd3;
    private LabelControl labHdLd4;
    /// <summary>
    /// Shows the header's Ref_Name and stays read-only.
    /// </summary>
    private TextControl txtSelVoucher_Number;
    /// <summary>
    /// Shows the header's Fact_Date and stays read-only.
    /// </summary>
    public TextDate txtNgay_HdLd;
    private LabelControl labHdLd5;
    private LabelControl labHdLd6;
    /// <summary>
    /// Shows the header's Fact_By and stays read-only.
    /// </summary>
    private TextControl txtNguoi_Lap;
    private DataGridViewTextBoxColumn Factor_Code;
    private DataGridViewTextBoxColumn Factor_Name;
    private LabelControl labHdLd16;
    /// <summary>
    /// Edits the detail column Expenses.
    /// </summary>
    private TextNumeric txtExpenses;
    #endregion

        #region Declaration of Local Variables

        /// <summary>
        /// Data access for the detail rows: it loads, saves and deletes them.
        /// </summary>
        private DmHdLdDataAccess businessLayer = new DmHdLdDataAccess();

        /// <summary>
        /// The header row given to the constructor; its Fact_Number keys the detail load, every
        /// save and the partner lookup used for printing.
        /// </summary>
        private DataRow currentRow;
        /// <summary>
        /// True from NewRecord until Save succeeds or Cancel runs; it tells Save to create a row
        /// instead of overwriting the selected one.
        /// </summary>
        private bool newRow = false;
        private DataTable detailTable;
        /// <summary>
        /// Fact_Number of the selected detail row, or the new key that NewRecord obtained.
        /// </summary>
        private object currentRowIndex;
        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// InitializeComponent must run first, because every later line works on the controls it
        /// creates.
        /// </summary>
        public FormDmHdLd0Editor(DataRow aDataRow)
        {
            InitializeComponent();

            // With column generation off, the grid shows only the two designer columns.
            this.grdDetail.AutoGenerateColumns = false;
            // These lines replace the designer's header and tooltip text with strings fetched by
            // ID from EZInstance.GetTextString.
            this.Factor_Code.HeaderText = EZInstance.GetTextString(284, true);
            this.Factor_Name.HeaderText = EZInstance.GetTextString(270, true);
            this.toolStripButton1.ToolTipText = EZInstance.GetTextString(256);
            this.toolStripButton2.ToolTipText = EZInstance.GetTextString(294);
            this.toolStripButton3.ToolTipText = EZInstance.GetTextString(295);
            this.toolStripButton4.ToolTipText = EZInstance.GetTextString(2255);
            this.toolStripButton5.ToolTipText = EZInstance.GetTextString(296);
            this.toolStripButton6.ToolTipText = EZInstance.GetTextString(259);
            this.toolStripButton7.ToolTipText = EZInstance.GetTextString(260);
            this.toolStripButton8.ToolTipText = EZInstance.GetTextString(261);
            this.toolStripButton9.ToolTipText = EZInstance.GetTextString(262);

            // The header values go into controls that stay read-only in both modes.
            this.CurrentRow = aDataRow;
            this.txtNguoi_Nhan1.Value = this.CurrentRow["Fact_Number"];
            this.txtSelVoucher_Number.Value = this.CurrentRow["Ref_Name"];
            this.txtNgay_HdLd.Value = this.CurrentRow["Fact_Date"];
            this.txtNguoi_Lap.Value = this.CurrentRow["Fact_By"];
            // Loads only the detail rows that belong to this header's Fact_Number.
            this.DetailTable = businessLayer.GetDetailTable(this.CurrentRow["Fact_Number"]);
            // Setting the table name as the data member binds the grid to the table itself.
            this.grdDetail.DataSource = new BindingSource(this.DetailTable, this.DetailTable.TableName); // Not DefaultView
            // The handlers are attached after binding, so the edit fields keep their designer
            // values until a cell is first entered.
            this.grdDetail.CellEnter += new DataGridViewCellEventHandler(this.datagrid_CellEnter);
            this.grdDetail.CellDoubleClick += new DataGridViewCellEventHandler(this.datagrid_CellDoubleClick);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer setup: Factor_Code is bound to Fact_Date and Factor_Name to Trans_Code. Every
        /// input starts read-only, and the save and cancel buttons start disabled, so the form
        /// opens in browse mode.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lists.FormDmHdLd0Editor));
            this.txtNgay_PLHd = new RALNOBEX.Controls.TextDate();
            this.lblNgay_PLHd = new RALNOBEX.Controls.LabelControl();
            this.grdDetail = new RALNOBEX.Controls.GridControl();
            this.Factor_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factor_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labHdLd2 = new RALNOBEX.Controls.LabelControl();
            this.txtSelEnterprise1 = new RALNOBEX.Controls.TextControl();
            this.labHdLd1 = new RALNOBEX.Controls.LabelControl();
            this.txtSelSupplier1 = new RALNOBEX.Controls.TextControl();
            this.labHdLd0 = new RALNOBEX.Controls.LabelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.txtNumTong_Tien_Chua_Thue1 = new RALNOBEX.Controls.TextNumeric();
            this.labHdLd10 = new RALNOBEX.Controls.LabelControl();
            this.labHdLd11 = new RALNOBEX.Controls.LabelControl();
            this.txtNumTong_Tien_Thue_GTGT1 = new RALNOBEX.Controls.TextNumeric();
            this.labHdLd12 = new RALNOBEX.Controls.LabelControl();
            this.txtNumTong_Tien_Chiet_Khau1 = new RALNOBEX.Controls.TextNumeric();
            this.labHdLd13 = new RALNOBEX.Controls.LabelControl();
            this.txtNumTong_Tien_Hoa_Hong1 = new RALNOBEX.Controls.TextNumeric();
            this.labHdLd14 = new RALNOBEX.Controls.LabelControl();
            this.txtNumVat1 = new RALNOBEX.Controls.TextNumeric();
            this.labHdLd15 = new RALNOBEX.Controls.LabelControl();
            this.txtNguoi_Nhan1 = new RALNOBEX.Controls.TextControl();
            this.labHdLd3 = new RALNOBEX.Controls.LabelControl();
            this.labHdLd4 = new RALNOBEX.Controls.LabelControl();
            this.txtSelVoucher_Number = new RALNOBEX.Controls.TextControl();
            this.txtNgay_HdLd = new RALNOBEX.Controls.TextDate();
            this.labHdLd5 = new RALNOBEX.Controls.LabelControl();
            this.labHdLd6 = new RALNOBEX.Controls.LabelControl();
            this.txtNguoi_Lap = new RALNOBEX.Controls.TextControl();
            this.labHdLd16 = new RALNOBEX.Controls.LabelControl();
            this.txtExpenses = new RALNOBEX.Controls.TextNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // txtNgay_PLHd
            // 
            this.txtNgay_PLHd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNgay_PLHd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_PLHd.Location = new System.Drawing.Point(325, 138);
            this.txtNgay_PLHd.Mask = "00/00/0000";
            this.txtNgay_PLHd.Name = "txtNgay_PLHd";
            this.txtNgay_PLHd.OldValue = null;
            this.txtNgay_PLHd.ReadOnly = true;
            this.txtNgay_PLHd.Size = new System.Drawing.Size(120, 20);
            this.txtNgay_PLHd.TabIndex = 11;
            this.txtNgay_PLHd.Value = ((object)(resources.GetObject("txtNgay_PLHd.Value")));
            // 
            // lblNgay_PLHd
            // 
            this.lblNgay_PLHd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblNgay_PLHd.Location = new System.Drawing.Point(220, 134);
            this.lblNgay_PLHd.Name = "lblNgay_PLHd";
            this.lblNgay_PLHd.Size = new System.Drawing.Size(105, 28);
            this.lblNgay_PLHd.TabIndex = 10;
            this.lblNgay_PLHd.Text = "Ngày tháng";
            this.lblNgay_PLHd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_PLHd.TextStringID = 2249;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.AllowUserToResizeRows = false;
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Factor_Code,
            this.Factor_Name});
            this.grdDetail.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(3, 28);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.ReadOnly = true;
            this.grdDetail.Size = new System.Drawing.Size(210, 374);
            this.grdDetail.TabIndex = 0;
            // 
            // Factor_Code
            // 
            this.Factor_Code.DataPropertyName = "Fact_Date";
            this.Factor_Code.FillWeight = 142.4412F;
            this.Factor_Code.HeaderText = "Số LĐ/HD";
            this.Factor_Code.Name = "Factor_Code";
            this.Factor_Code.ReadOnly = true;
            this.Factor_Code.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Factor_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Factor_Code.Width = 62;
            // 
            // Factor_Name
            // 
            this.Factor_Name.DataPropertyName = "Trans_Code";
            this.Factor_Name.FillWeight = 52.47438F;
            this.Factor_Name.HeaderText = "Tên Nhà cung cấp";
            this.Factor_Name.Name = "Factor_Name";
            this.Factor_Name.ReadOnly = true;
            this.Factor_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Factor_Name.Width = 105;
            // 
            // labHdLd2
            // 
            this.labHdLd2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd2.Location = new System.Drawing.Point(213, 167);
            this.labHdLd2.Name = "labHdLd2";
            this.labHdLd2.Size = new System.Drawing.Size(484, 2);
            this.labHdLd2.TabIndex = 14;
            this.labHdLd2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // txtSelEnterprise1
            // 
            this.txtSelEnterprise1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSelEnterprise1.CheckTextSearched = false;
            this.txtSelEnterprise1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSelEnterprise1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSelEnterprise1.Location = new System.Drawing.Point(565, 138);
            this.txtSelEnterprise1.MaxLength = 20;
            this.txtSelEnterprise1.Name = "txtSelEnterprise1";
            this.txtSelEnterprise1.OldValue = null;
            this.txtSelEnterprise1.ReadOnly = true;
            this.txtSelEnterprise1.Size = new System.Drawing.Size(120, 20);
            this.txtSelEnterprise1.TabIndex = 13;
            this.txtSelEnterprise1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSelEnterprise1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSelEnterprise1.Value = ((object)(resources.GetObject("txtSelEnterprise1.Value")));
            // 
            // labHdLd1
            // 
            this.labHdLd1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd1.Location = new System.Drawing.Point(454, 134);
            this.labHdLd1.Name = "labHdLd1";
            this.labHdLd1.Size = new System.Drawing.Size(105, 28);
            this.labHdLd1.TabIndex = 12;
            this.labHdLd1.Text = "Tên Nhà cung cấp";
            this.labHdLd1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labHdLd1.TextStringID = 270;
            // 
            // txtSelSupplier1
            // 
            this.txtSelSupplier1.CheckTextSearched = false;
            this.txtSelSupplier1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSelSupplier1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSelSupplier1.Location = new System.Drawing.Point(325, 273);
            this.txtSelSupplier1.Multiline = true;
            this.txtSelSupplier1.Name = "txtSelSupplier1";
            this.txtSelSupplier1.OldValue = null;
            this.txtSelSupplier1.ReadOnly = true;
            this.txtSelSupplier1.Size = new System.Drawing.Size(360, 122);
            this.txtSelSupplier1.TabIndex = 28;
            this.txtSelSupplier1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSelSupplier1.Value = ((object)(resources.GetObject("txtSelSupplier1.Value")));
            // 
            // labHdLd0
            // 
            this.labHdLd0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd0.Location = new System.Drawing.Point(220, 276);
            this.labHdLd0.Name = "labHdLd0";
            this.labHdLd0.Size = new System.Drawing.Size(105, 28);
            this.labHdLd0.TabIndex = 27;
            this.labHdLd0.Text = "Diễn giải";
            this.labHdLd0.TextStringID = 2254;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripSeparator4,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator8,
            this.toolStripButton8,
            this.toolStripSeparator9,
            this.toolStripButton9});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(697, 25);
            this.toolStrip1.TabIndex = 23;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Nhập mới";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::RALNOBEX.Properties.Resources.layedit_edit;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "Hiệu chỉnh";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::RALNOBEX.Properties.Resources.kdelete;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Xóa";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = global::RALNOBEX.Properties.Resources.editsave;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.ToolTipText = "Ghi dữ liệu";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = global::RALNOBEX.Properties.Resources.cancel;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "Bỏ qua";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.ToolTipText = "Bỏ qua";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::RALNOBEX.Properties.Resources.previewfile;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "toolStripButton2";
            this.toolStripButton6.ToolTipText = "Xem trước khi in";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::RALNOBEX.Properties.Resources.document_print;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton7.ToolTipText = "In trực tiếp";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::RALNOBEX.Properties.Resources.exit;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton8.Text = "toolStripButton2";
            this.toolStripButton8.ToolTipText = "Quay lại";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::RALNOBEX.Properties.Resources.designfile;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton9.Text = "toolStripButton2";
            this.toolStripButton9.ToolTipText = "Thiết kế mẫu in";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // txtNumTong_Tien_Chua_Thue1
            // 
            this.txtNumTong_Tien_Chua_Thue1.AllowNegative = false;
            this.txtNumTong_Tien_Chua_Thue1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNumTong_Tien_Chua_Thue1.Location = new System.Drawing.Point(565, 178);
            this.txtNumTong_Tien_Chua_Thue1.Name = "txtNumTong_Tien_Chua_Thue1";
            this.txtNumTong_Tien_Chua_Thue1.NumericScaleOnFocus = 0;
            this.txtNumTong_Tien_Chua_Thue1.NumericScaleOnLostFocus = 0;
            this.txtNumTong_Tien_Chua_Thue1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumTong_Tien_Chua_Thue1.OldValue = null;
            this.txtNumTong_Tien_Chua_Thue1.ReadOnly = true;
            this.txtNumTong_Tien_Chua_Thue1.Size = new System.Drawing.Size(120, 20);
            this.txtNumTong_Tien_Chua_Thue1.TabIndex = 18;
            this.txtNumTong_Tien_Chua_Thue1.Text = "0";
            this.txtNumTong_Tien_Chua_Thue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumTong_Tien_Chua_Thue1.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtNumTong_Tien_Chua_Thue1.Value = ((object)(resources.GetObject("txtNumTong_Tien_Chua_Thue1.Value")));
            this.txtNumTong_Tien_Chua_Thue1.ZeroIsShown = true;
            // 
            // labHdLd10
            // 
            this.labHdLd10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd10.Location = new System.Drawing.Point(454, 174);
            this.labHdLd10.Name = "labHdLd10";
            this.labHdLd10.Size = new System.Drawing.Size(105, 28);
            this.labHdLd10.TabIndex = 17;
            this.labHdLd10.Text = "Trọng lượng";
            this.labHdLd10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labHdLd10.TextStringID = 2250;
            // 
            // labHdLd11
            // 
            this.labHdLd11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd11.Location = new System.Drawing.Point(220, 206);
            this.labHdLd11.Name = "labHdLd11";
            this.labHdLd11.Size = new System.Drawing.Size(105, 28);
            this.labHdLd11.TabIndex = 19;
            this.labHdLd11.Text = "Giảm giá";
            this.labHdLd11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labHdLd11.TextStringID = 2251;
            // 
            // txtNumTong_Tien_Thue_GTGT1
            // 
            this.txtNumTong_Tien_Thue_GTGT1.AllowNegative = false;
            this.txtNumTong_Tien_Thue_GTGT1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNumTong_Tien_Thue_GTGT1.Location = new System.Drawing.Point(325, 210);
            this.txtNumTong_Tien_Thue_GTGT1.Name = "txtNumTong_Tien_Thue_GTGT1";
            this.txtNumTong_Tien_Thue_GTGT1.NumericScaleOnFocus = 0;
            this.txtNumTong_Tien_Thue_GTGT1.NumericScaleOnLostFocus = 0;
            this.txtNumTong_Tien_Thue_GTGT1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumTong_Tien_Thue_GTGT1.OldValue = null;
            this.txtNumTong_Tien_Thue_GTGT1.ReadOnly = true;
            this.txtNumTong_Tien_Thue_GTGT1.Size = new System.Drawing.Size(120, 20);
            this.txtNumTong_Tien_Thue_GTGT1.TabIndex = 20;
            this.txtNumTong_Tien_Thue_GTGT1.Text = "0";
            this.txtNumTong_Tien_Thue_GTGT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumTong_Tien_Thue_GTGT1.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtNumTong_Tien_Thue_GTGT1.Value = ((object)(resources.GetObject("txtNumTong_Tien_Thue_GTGT1.Value")));
            this.txtNumTong_Tien_Thue_GTGT1.ZeroIsShown = true;
            // 
            // labHdLd12
            // 
            this.labHdLd12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd12.Location = new System.Drawing.Point(454, 206);
            this.labHdLd12.Name = "labHdLd12";
            this.labHdLd12.Size = new System.Drawing.Size(105, 28);
            this.labHdLd12.TabIndex = 21;
            this.labHdLd12.Text = "Nhân hệ số";
            this.labHdLd12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labHdLd12.TextStringID = 2252;
            // 
            // txtNumTong_Tien_Chiet_Khau1
            // 
            this.txtNumTong_Tien_Chiet_Khau1.AllowNegative = false;
            this.txtNumTong_Tien_Chiet_Khau1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNumTong_Tien_Chiet_Khau1.Location = new System.Drawing.Point(565, 210);
            this.txtNumTong_Tien_Chiet_Khau1.Name = "txtNumTong_Tien_Chiet_Khau1";
            this.txtNumTong_Tien_Chiet_Khau1.NumericScaleOnFocus = 0;
            this.txtNumTong_Tien_Chiet_Khau1.NumericScaleOnLostFocus = 0;
            this.txtNumTong_Tien_Chiet_Khau1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumTong_Tien_Chiet_Khau1.OldValue = null;
            this.txtNumTong_Tien_Chiet_Khau1.ReadOnly = true;
            this.txtNumTong_Tien_Chiet_Khau1.Size = new System.Drawing.Size(120, 20);
            this.txtNumTong_Tien_Chiet_Khau1.TabIndex = 22;
            this.txtNumTong_Tien_Chiet_Khau1.Text = "0";
            this.txtNumTong_Tien_Chiet_Khau1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumTong_Tien_Chiet_Khau1.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtNumTong_Tien_Chiet_Khau1.Value = ((object)(resources.GetObject("txtNumTong_Tien_Chiet_Khau1.Value")));
            this.txtNumTong_Tien_Chiet_Khau1.ZeroIsShown = true;
            // 
            // labHdLd13
            // 
            this.labHdLd13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd13.Location = new System.Drawing.Point(220, 237);
            this.labHdLd13.Name = "labHdLd13";
            this.labHdLd13.Size = new System.Drawing.Size(105, 28);
            this.labHdLd13.TabIndex = 23;
            this.labHdLd13.Text = "Đơn hàng";
            this.labHdLd13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labHdLd13.TextStringID = 2253;
            // 
            // txtNumTong_Tien_Hoa_Hong1
            // 
            this.txtNumTong_Tien_Hoa_Hong1.AllowNegative = false;
            this.txtNumTong_Tien_Hoa_Hong1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNumTong_Tien_Hoa_Hong1.Location = new System.Drawing.Point(325, 241);
            this.txtNumTong_Tien_Hoa_Hong1.Name = "txtNumTong_Tien_Hoa_Hong1";
            this.txtNumTong_Tien_Hoa_Hong1.NumericScaleOnFocus = 0;
            this.txtNumTong_Tien_Hoa_Hong1.NumericScaleOnLostFocus = 0;
            this.txtNumTong_Tien_Hoa_Hong1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumTong_Tien_Hoa_Hong1.OldValue = null;
            this.txtNumTong_Tien_Hoa_Hong1.ReadOnly = true;
            this.txtNumTong_Tien_Hoa_Hong1.Size = new System.Drawing.Size(120, 20);
            this.txtNumTong_Tien_Hoa_Hong1.TabIndex = 24;
            this.txtNumTong_Tien_Hoa_Hong1.Text = "0";
            this.txtNumTong_Tien_Hoa_Hong1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumTong_Tien_Hoa_Hong1.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtNumTong_Tien_Hoa_Hong1.Value = ((object)(resources.GetObject("txtNumTong_Tien_Hoa_Hong1.Value")));
            this.txtNumTong_Tien_Hoa_Hong1.ZeroIsShown = true;
            // 
            // labHdLd14
            // 
            this.labHdLd14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd14.Location = new System.Drawing.Point(454, 237);
            this.labHdLd14.Name = "labHdLd14";
            this.labHdLd14.Size = new System.Drawing.Size(105, 28);
            this.labHdLd14.TabIndex = 25;
            this.labHdLd14.Text = "Ngoại tệ";
            this.labHdLd14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labHdLd14.TextStringID = 1344;
            // 
            // txtNumVat1
            // 
            this.txtNumVat1.AllowNegative = false;
            this.txtNumVat1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNumVat1.Location = new System.Drawing.Point(565, 241);
            this.txtNumVat1.Name = "txtNumVat1";
            this.txtNumVat1.NumericScaleOnFocus = 0;
            this.txtNumVat1.NumericScaleOnLostFocus = 0;
            this.txtNumVat1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumVat1.OldValue = null;
            this.txtNumVat1.ReadOnly = true;
            this.txtNumVat1.Size = new System.Drawing.Size(120, 20);
            this.txtNumVat1.TabIndex = 26;
            this.txtNumVat1.Text = "0";
            this.txtNumVat1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumVat1.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtNumVat1.Value = ((object)(resources.GetObject("txtNumVat1.Value")));
            this.txtNumVat1.ZeroIsShown = true;
            // 
            // labHdLd15
            // 
            this.labHdLd15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labHdLd15.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd15.Location = new System.Drawing.Point(213, 128);
            this.labHdLd15.Name = "labHdLd15";
            this.labHdLd15.Size = new System.Drawing.Size(484, 2);
            this.labHdLd15.TabIndex = 9;
            // 
            // txtNguoi_Nhan1
            // 
            this.txtNguoi_Nhan1.CheckTextSearched = false;
            this.txtNguoi_Nhan1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNguoi_Nhan1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNguoi_Nhan1.Location = new System.Drawing.Point(325, 35);
            this.txtNguoi_Nhan1.MaxLength = 32;
            this.txtNguoi_Nhan1.Name = "txtNguoi_Nhan1";
            this.txtNguoi_Nhan1.OldValue = null;
            this.txtNguoi_Nhan1.ReadOnly = true;
            this.txtNguoi_Nhan1.Size = new System.Drawing.Size(120, 20);
            this.txtNguoi_Nhan1.TabIndex = 2;
            this.txtNguoi_Nhan1.TabStop = false;
            this.txtNguoi_Nhan1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtNguoi_Nhan1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtNguoi_Nhan1.Value = ((object)(resources.GetObject("txtNguoi_Nhan1.Value")));
            // 
            // labHdLd3
            // 
            this.labHdLd3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd3.Location = new System.Drawing.Point(220, 31);
            this.labHdLd3.Name = "labHdLd3";
            this.labHdLd3.Size = new System.Drawing.Size(105, 28);
            this.labHdLd3.TabIndex = 1;
            this.labHdLd3.Text = "Người nhận";
            this.labHdLd3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labHdLd3.TextStringID = 322;
            // 
            // labHdLd4
            // 
            this.labHdLd4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd4.Location = new System.Drawing.Point(220, 63);
            this.labHdLd4.Name = "labHdLd4";
            this.labHdLd4.Size = new System.Drawing.Size(105, 28);
            this.labHdLd4.TabIndex = 3;
            this.labHdLd4.Text = "Số chứng từ";
            this.labHdLd4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labHdLd4.TextStringID = 2169;
            // 
            // txtSelVoucher_Number
            // 
            this.txtSelVoucher_Number.CheckTextSearched = false;
            this.txtSelVoucher_Number.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSelVoucher_Number.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSelVoucher_Number.Location = new System.Drawing.Point(325, 67);
            this.txtSelVoucher_Number.MaxLength = 128;
            this.txtSelVoucher_Number.Name = "txtSelVoucher_Number";
            this.txtSelVoucher_Number.OldValue = null;
            this.txtSelVoucher_Number.ReadOnly = true;
            this.txtSelVoucher_Number.Size = new System.Drawing.Size(360, 20);
            this.txtSelVoucher_Number.TabIndex = 4;
            this.txtSelVoucher_Number.TabStop = false;
            this.txtSelVoucher_Number.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtSelVoucher_Number.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSelVoucher_Number.Value = ((object)(resources.GetObject("txtSelVoucher_Number.Value")));
            // 
            // txtNgay_HdLd
            // 
            this.txtNgay_HdLd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNgay_HdLd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_HdLd.Location = new System.Drawing.Point(325, 99);
            this.txtNgay_HdLd.Mask = "00/00/0000";
            this.txtNgay_HdLd.Name = "txtNgay_HdLd1";
            this.txtNgay_HdLd.OldValue = null;
            this.txtNgay_HdLd.ReadOnly = true;
            this.txtNgay_HdLd.Size = new System.Drawing.Size(120, 20);
            this.txtNgay_HdLd.TabIndex = 6;
            this.txtNgay_HdLd.TabStop = false;
            this.txtNgay_HdLd.Value = ((object)(resources.GetObject("txtNgay_HdLd1.Value")));
            // 
            // labHdLd5
            // 
            this.labHdLd5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd5.Location = new System.Drawing.Point(220, 95);
            this.labHdLd5.Name = "labHdLd5";
            this.labHdLd5.Size = new System.Drawing.Size(105, 28);
            this.labHdLd5.TabIndex = 5;
            this.labHdLd5.Text = "Số LĐ/HĐ";
            this.labHdLd5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labHdLd5.TextStringID = 1547;
            // 
            // labHdLd6
            // 
            this.labHdLd6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd6.Location = new System.Drawing.Point(454, 95);
            this.labHdLd6.Name = "labHdLd6";
            this.labHdLd6.Size = new System.Drawing.Size(105, 28);
            this.labHdLd6.TabIndex = 7;
            this.labHdLd6.Text = "Tên Nhà cung cấp";
            this.labHdLd6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labHdLd6.TextStringID = 270;
            // 
            // txtNguoi_Lap
            // 
            this.txtNguoi_Lap.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNguoi_Lap.CheckTextSearched = false;
            this.txtNguoi_Lap.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNguoi_Lap.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNguoi_Lap.Location = new System.Drawing.Point(565, 99);
            this.txtNguoi_Lap.MaxLength = 20;
            this.txtNguoi_Lap.Name = "txtNguoi_Lap";
            this.txtNguoi_Lap.OldValue = null;
            this.txtNguoi_Lap.ReadOnly = true;
            this.txtNguoi_Lap.Size = new System.Drawing.Size(120, 20);
            this.txtNguoi_Lap.TabIndex = 8;
            this.txtNguoi_Lap.TabStop = false;
            this.txtNguoi_Lap.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtNguoi_Lap.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtNguoi_Lap.Value = ((object)(resources.GetObject("txtNguoi_Lap.Value")));
            // 
            // labHdLd16
            // 
            this.labHdLd16.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labHdLd16.Location = new System.Drawing.Point(220, 174);
            this.labHdLd16.Name = "labHdLd16";
            this.labHdLd16.Size = new System.Drawing.Size(105, 28);
            this.labHdLd16.TabIndex = 15;
            this.labHdLd16.Text = "Chi phí";
            this.labHdLd16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labHdLd16.TextStringID = 2120;
            // 
            // txtExpenses
            // 
            this.txtExpenses.AllowNegative = false;
            this.txtExpenses.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtExpenses.Location = new System.Drawing.Point(325, 178);
            this.txtExpenses.Name = "txtExpenses";
            this.txtExpenses.NumericScaleOnFocus = 0;
            this.txtExpenses.NumericScaleOnLostFocus = 0;
            this.txtExpenses.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtExpenses.OldValue = null;
            this.txtExpenses.ReadOnly = true;
            this.txtExpenses.Size = new System.Drawing.Size(120, 20);
            this.txtExpenses.TabIndex = 16;
            this.txtExpenses.Text = "0";
            this.txtExpenses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpenses.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtExpenses.Value = ((object)(resources.GetObject("txtExpenses.Value")));
            this.txtExpenses.ZeroIsShown = true;
            // 
            // FormDmHdLd0Editor
            // 
            this.ClientSize = new System.Drawing.Size(697, 405);
            this.Controls.Add(this.txtSelVoucher_Number);
            this.Controls.Add(this.labHdLd4);
            this.Controls.Add(this.txtNguoi_Nhan1);
            this.Controls.Add(this.labHdLd3);
            this.Controls.Add(this.labHdLd15);
            this.Controls.Add(this.txtNumVat1);
            this.Controls.Add(this.labHdLd14);
            this.Controls.Add(this.txtNumTong_Tien_Hoa_Hong1);
            this.Controls.Add(this.labHdLd13);
            this.Controls.Add(this.txtNumTong_Tien_Chiet_Khau1);
            this.Controls.Add(this.labHdLd12);
            this.Controls.Add(this.txtNumTong_Tien_Thue_GTGT1);
            this.Controls.Add(this.labHdLd11);
            this.Controls.Add(this.txtExpenses);
            this.Controls.Add(this.labHdLd16);
            this.Controls.Add(this.txtNumTong_Tien_Chua_Thue1);
            this.Controls.Add(this.labHdLd10);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.txtSelSupplier1);
            this.Controls.Add(this.labHdLd0);
            this.Controls.Add(this.txtNguoi_Lap);
            this.Controls.Add(this.txtSelEnterprise1);
            this.Controls.Add(this.labHdLd6);
            this.Controls.Add(this.labHdLd1);
            this.Controls.Add(this.labHdLd2);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.labHdLd5);
            this.Controls.Add(this.lblNgay_PLHd);
            this.Controls.Add(this.txtNgay_HdLd);
            this.Controls.Add(this.txtNgay_PLHd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDmHdLdEditor";
            this.Text = "Nhập dữ liệu hóa đơn - lao động";
            this.TextStringID = 2248;
            this.Controls.SetChildIndex(this.txtNgay_PLHd, 0);
            this.Controls.SetChildIndex(this.txtNgay_HdLd, 0);
            this.Controls.SetChildIndex(this.lblNgay_PLHd, 0);
            this.Controls.SetChildIndex(this.labHdLd5, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.labHdLd2, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.labHdLd1, 0);
            this.Controls.SetChildIndex(this.labHdLd6, 0);
            this.Controls.SetChildIndex(this.txtSelEnterprise1, 0);
            this.Controls.SetChildIndex(this.txtNguoi_Lap, 0);
            this.Controls.SetChildIndex(this.labHdLd0, 0);
            this.Controls.SetChildIndex(this.txtSelSupplier1, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.labHdLd10, 0);
            this.Controls.SetChildIndex(this.txtNumTong_Tien_Chua_Thue1, 0);
            this.Controls.SetChildIndex(this.labHdLd16, 0);
            this.Controls.SetChildIndex(this.txtExpenses, 0);
            this.Controls.SetChildIndex(this.labHdLd11, 0);
            this.Controls.SetChildIndex(this.txtNumTong_Tien_Thue_GTGT1, 0);
            this.Controls.SetChildIndex(this.labHdLd12, 0);
            this.Controls.SetChildIndex(this.txtNumTong_Tien_Chiet_Khau1, 0);
            this.Controls.SetChildIndex(this.labHdLd13, 0);
            this.Controls.SetChildIndex(this.txtNumTong_Tien_Hoa_Hong1, 0);
            this.Controls.SetChildIndex(this.labHdLd14, 0);
            this.Controls.SetChildIndex(this.txtNumVat1, 0);
            this.Controls.SetChildIndex(this.labHdLd15, 0);
            this.Controls.SetChildIndex(this.labHdLd3, 0);
            this.Controls.SetChildIndex(this.txtNguoi_Nhan1, 0);
            this.Controls.SetChildIndex(this.labHdLd4, 0);
            this.Controls.SetChildIndex(this.txtSelVoucher_Number, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Class Properties

        /// <summary>
        /// The header row; it is set once in the constructor.
        /// </summary>
        private DataRow CurrentRow
        {
            get { return currentRow; }
            set { currentRow = value; }
        }

        private bool NewRow
        {
            get { return newRow; }
            set { newRow = value; }
        }

        private DataTable DetailTable
        {
            get { return detailTable; }
            set { detailTable = value; }
        }


        /// <summary>
        /// Because both sides are typed object, != compares references; whenever it sees a change,
        /// the setter calls DisplayRow to refresh the edit fields.
        /// </summary>
        private object CurrentRowIndex
        {
            get { return currentRowIndex; }
            set
            {
                if (currentRowIndex != value) 
                {
                    currentRowIndex = value;
                    DisplayRow();
                }
            }
        }

        /// <summary>
        /// true enters edit mode: new, edit, delete and close are disabled, save and cancel are
        /// enabled, the detail inputs become writable, and the grid is locked so the selection
        /// cannot move mid-edit. Buttons 6, 7 and 8 are left as they are.
        /// </summary>
        private void SetControlEnabled(bool setEnabled)
        {
            this.toolStripButton1.Enabled = !setEnabled;
            this.toolStripButton2.Enabled = !setEnabled;
            this.toolStripButton3.Enabled = !setEnabled;
            this.toolStripButton4.Enabled = setEnabled;
            this.toolStripButton5.Enabled = setEnabled;
            this.toolStripButton9.Enabled = !setEnabled;
            this.grdDetail.Enabled = !setEnabled;
            this.txtNgay_PLHd.ReadOnly = !setEnabled;
            this.txtSelSupplier1.ReadOnly = !setEnabled;
            this.txtExpenses.ReadOnly = !setEnabled;
            this.txtNumTong_Tien_Chua_Thue1.ReadOnly = !setEnabled;
            this.txtNumTong_Tien_Chiet_Khau1.ReadOnly = !setEnabled;
            this.txtNumTong_Tien_Hoa_Hong1.ReadOnly = !setEnabled;
            this.txtNumTong_Tien_Thue_GTGT1.ReadOnly = !setEnabled;
            this.txtNumVat1.ReadOnly = !setEnabled;
            this.txtSelEnterprise1.ReadOnly = !setEnabled;
        }
        #endregion

        #region Miscellaneous

        /// <summary>
        /// Copies the grid's current bound row, not the row keyed by CurrentRowIndex, into the nine
        /// detail inputs; does nothing when no row is selected.
        /// </summary>
        private void DisplayRow()
        {
            if (this.grdDetail.CurrentRow == null || this.grdDetail.CurrentRow.DataBoundItem == null)
            {
                return;
            }

            DataRow currentRow = (this.grdDetail.CurrentRow.DataBoundItem as DataRowView).Row;
            this.txtNgay_PLHd.Value = currentRow["Fact_Date"];
            this.txtSelSupplier1.Value = currentRow["Supp_Code"];
            this.txtExpenses.Value = currentRow["Expenses"];
            this.txtNumTong_Tien_Chua_Thue1.Value = currentRow["Gross_Weight"];
            this.txtNumTong_Tien_Chiet_Khau1.Value = currentRow["Net_Weight"];

            this.txtNumTong_Tien_Hoa_Hong1.Value = currentRow["Actual_Tare"];
            this.txtNumTong_Tien_Thue_GTGT1.Value = currentRow["Discount"];
            this.txtNumVat1.Value = currentRow["Multiplier"];
            this.txtSelEnterprise1.Value = currentRow["Trans_Code"];
        }

        /// <summary>
        /// Edit mode is turned on before the key is set, and the date is set last. Setting
        /// CurrentRowIndex may call DisplayRow, which fills the inputs from the currently selected
        /// row. So a new record starts with that row's values, except that the date is today.
        /// </summary>
        private void NewRecord()
        {
            this.SetControlEnabled(true);
            this.NewRow = true;
            // The new detail key is the value NorvaVel.Cong_So_Tt returns for
            // EZInstance.Subsidiary; Save writes it into Fact_Number.
            this.CurrentRowIndex = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            this.txtNgay_PLHd.Value = DateTime.Today;
        }

        /// <summary>
        /// Needs a selected bound row, then only unlocks the inputs; the values shown are already
        /// the selected row's.
        /// </summary>
        private void EditRecord()
        {
            if (this.grdDetail.Rows.Count == 0 || this.grdDetail.CurrentRow == null || this.grdDetail.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            this.SetControlEnabled(true);
        }


        /// <summary>
        /// The save button is enabled only in edit mode, so calls from F3 or the button do nothing
        /// while browsing.
        /// </summary>
        private void Save()
        {
            if (!this.toolStripButton4.Enabled)
            {
                return;
            }
            
            // The detail date is the one required field; a DBNull date shows message 23 and keeps
            // edit mode on.
            if (txtNgay_PLHd.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(23), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataRow newRow;
            // A new record gets a detached row from the detail table. An edit writes straight into
            // the row that backs the selected grid line.
            if (this.NewRow)
            {
                newRow = this.DetailTable.NewRow();
                newRow["Fact_Number"] = this.CurrentRowIndex;
            }
            else
            {
                newRow = (this.grdDetail.CurrentRow.DataBoundItem as DataRowView).Row;
            }

            newRow["Fact_Date"] = this.txtNgay_PLHd.Value;
            newRow["Supp_Code"] = this.txtSelSupplier1.Value;
            newRow["Expenses"] = this.txtExpenses.Value;
            newRow["Gross_Weight"] = this.txtNumTong_Tien_Chua_Thue1.Value;
            newRow["Net_Weight"] = this.txtNumTong_Tien_Chiet_Khau1.Value;
            newRow["Actual_Tare"] = this.txtNumTong_Tien_Hoa_Hong1.Value;
            newRow["Discount"] = this.txtNumTong_Tien_Thue_GTGT1.Value;
            newRow["Multiplier"] = this.txtNumVat1.Value;
            newRow["Trans_Code"] = this.txtSelEnterprise1.Value;
            
            // The header's Fact_Number is passed beside the detail row. When the call returns
            // false, message 2188 is shown and the form stays in edit mode, so the user can retry
            // or cancel.
            if (!this.businessLayer.SaveRowDetail(this.NewRow, this.CurrentRow["Fact_Number"], newRow))
            {
                MessageBox.Show(EZInstance.GetTextString(2188), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.SetControlEnabled(false);
            if (this.NewRow)
            {
                // The row joins the table only after a successful save. The selection then moves
                // to the last grid line, keeping the current column or using column 0 when no cell
                // is current. That entry fires CellEnter, which updates CurrentRowIndex.
                this.DetailTable.Rows.Add(newRow);
                this.grdDetail.CurrentCell = this.grdDetail[this.grdDetail.CurrentCell?.ColumnIndex ?? 0, this.grdDetail.Rows.Count - 1];
            }
            this.NewRow = false;
        }

        /// <summary>
        /// Leaves edit mode and, if a row is selected, redisplays it, which discards whatever was
        /// typed.
        /// </summary>
        private void Cancel()
        {
            this.SetControlEnabled(false);
            this.NewRow = false;
            if (this.grdDetail.Rows.Count == 0 || this.grdDetail.CurrentRow == null || this.grdDetail.CurrentRow.DataBoundItem == null)
            {
                return;
            }

            // Assigning the field bypasses the property setter. DisplayRow is then called
            // explicitly, so the inputs are restored even when the key has not changed.
            this.currentRowIndex = (this.grdDetail.CurrentRow.DataBoundItem as DataRowView).Row["Fact_Number"];
            this.DisplayRow();
        }

        /// <summary>
        /// Needs a selected row and a Yes answer to EZInstance.DeleMessage before anything is
        /// removed.
        /// </summary>
        private void Delete()
        {
            if (this.grdDetail.Rows.Count == 0 || this.grdDetail.CurrentRow == null || this.grdDetail.CurrentRow.DataBoundItem == null)
            {
                return;
            }

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // The key comes from CurrentRowIndex, which CellEnter keeps equal to the selected
            // row's Fact_Number. After the data access call, the row is also removed from the
            // bound table so the grid drops it.
            this.businessLayer.DeleteRowDetail(this.CurrentRowIndex);
            DataRow currentRow = (this.grdDetail.CurrentRow.DataBoundItem as DataRowView).Row;
            this.DetailTable.Rows.Remove(currentRow);
        }

        #endregion

        #region Report Integration

        // Cau truc bien
        private Stimulsoft.Report.StiReport stiReport = null;
        /// <summary>
        /// Template name without extension; StimulReport appends ".mrt" and looks for the file
        /// under EZInstance.UserReportPath.
        /// </summary>
        private string reportFile = EZInstance.User_SmallInvoice;
        /// <summary>
        /// When null, ProcessReportInitialize sends an empty TitleOfReport; otherwise the title is
        /// sent upper-cased.
        /// </summary>
        private string reportTitle;
        /// <summary>
        /// Null or empty means no Serie variable is set.
        /// </summary>
        private string reportSerial;

        /// <summary>
        /// Gets or sets the name of the report file.
        /// </summary>
        /// <value>The name of the report file.</value>
        [Description("Report file."), Category("Browser properties")]
        public string ReportFile
        {
            get { return reportFile; }
            set
            {
                if (reportFile != value)
                {
                    reportFile = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the report title.
        /// </summary>
        /// <value>The name of the report title.</value>
        [Description("Report title."), Category("Browser properties")]
        public string ReportTitle
        {
            get { return reportTitle; }
            set
            {
                if (reportTitle != value)
                {
                    reportTitle = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the report serial.
        /// </summary>
        /// <value>The name of the report serial.</value>
        [Description("Report serial."), Category("Browser properties")]
        public string ReportSerial
        {
            get { return reportSerial; }
            set
            {
                if (reportSerial != value)
                {
                    reportSerial = value;
                }
            }
        }

        /// <summary>
        /// Stimulsoft Report Object.
        /// </summary>
        /// <value>Stimulsoft Report Object.</value>
        [Browsable(false)]
        public Stimulsoft.Report.StiReport StimulReport
        {
            // Returns null when the name is empty or the template file does not exist. Otherwise
            // it creates the report object on first use and reuses it afterwards. The path is
            // plain concatenation with no separator added.
            get
            {
                if (String.IsNullOrEmpty(ReportFile)) return null;
                if (File.Exists(EZInstance.UserReportPath + ReportFile + ".mrt") == false) return null;
                if (stiReport == null) stiReport = new Stimulsoft.Report.StiReport();
                return stiReport;
            }
            set
            {
                if (stiReport != value)
                {
                    stiReport = value;
                }
            }
        }

        /// <summary>
        /// Processes the set report parameters.
        /// </summary>
        private void ProcessReportInitialize()
        {
            // Order matters: load the template, pass it through PublicClass.ReportRepairer,
            // compile, and only then set variables on the compiled instance.
            if (StimulReport == null) return;
            StimulReport.Load(EZInstance.UserReportPath + this.ReportFile + ".mrt");
            StimulReport = PublicClass.ReportRepairer(StimulReport);
            StimulReport.Compile();
            StimulReport["DemoString"] = EZInstance.DEMOString;
            // Dates are shown only for ShowDateTime 1 or 3; for example, 2 leaves IsShowDateTime
            // false.
            StimulReport["IsShowDateTime"] = (EZInstance.ShowDateTime == 1 || EZInstance.ShowDateTime == 3);
            StimulReport["TitleOfReport"] = this.ReportTitle != null ? this.ReportTitle.ToUpper() : String.Empty;
            // With a parent name that differs from the enterprise name (compared after
            // upper-casing), parent, enterprise and address fill three variables. Otherwise the
            // parent slot gets the enterprise name and the enterprise slot gets the address.
            if (!String.IsNullOrEmpty(EZInstance.NameOfParentEnterprise) && EZInstance.NameOfEnterprise.ToUpper() != EZInstance.NameOfParentEnterprise.ToUpper())
            {
                StimulReport["NameOfParentEnterprise"] = EZInstance.NameOfParentEnterprise;
                StimulReport["NameOfEnterprise"] = EZInstance.NameOfEnterprise;
                StimulReport["AddressOfEnterprise"] = EZInstance.AddressOfEnterprise;
            }
            else
            {
                StimulReport["NameOfParentEnterprise"] = EZInstance.NameOfEnterprise;
                StimulReport["NameOfEnterprise"] = EZInstance.AddressOfEnterprise;
            }
            StimulReport["DecimalSeparator"] = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            StimulReport["NumberGroupSeparator"] = NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
            StimulReport["QuantityDecimals"] = EZInstance.QuantityDecimals;
            StimulReport["NormQuantity"] = EZInstance.NormQuantity;
            StimulReport["RatioFormat"] = EZInstance.RatioFormat;
            StimulReport["NegativeFormat"] = NumberFormatInfo.CurrentInfo.NumberNegativePattern;
            StimulReport["LCPriceDecimals"] = EZInstance.LCPriceDecimals;
            StimulReport["FCPriceDecimals"] = EZInstance.FCPriceDecimals;
            StimulReport["ExchangeFormat"] = EZInstance.ExchangeFormat;
            StimulReport["LCAmountDecimals"] = EZInstance.LCAmountDecimals;
            StimulReport["FCAmountDecimals"] = EZInstance.FCAmountDecimals;
            StimulReport["DirectorPosition"] = EZInstance.Director_Position;
            StimulReport["AccountantPosition"] = EZInstance.Chief_Accountant_Position;
            StimulReport["CashierPosition"] = EZInstance.Cashier_Position;
            StimulReport["StockKeeperPosition"] = EZInstance.Stock_Keeper_Position;
            StimulReport["CreatorPosition"] = EZInstance.Creator_Position_Invoice;
            StimulReport["NameSignature"] = EZInstance.Name_Signature;
            StimulReport["NameSignatureStemp"] = EZInstance.Name_Signature_Stemp;
            StimulReport["DateTimeString"] = EZInstance.DateTime_String;
            // These variables are optional and are written only when the loaded template declares
            // them.
            if (StimulReport.Dictionary.Variables.Contains("PercentDecimals")) StimulReport["PercentDecimals"] = EZInstance.PercentDecimals;
            if (StimulReport.Dictionary.Variables.Contains("IsShowSignature")) StimulReport["IsShowSignature"] = EZInstance.ShowSignatures;
            if (StimulReport.Dictionary.Variables.Contains("DirectorName")) StimulReport["DirectorName"] = EZInstance.Director_Name;
            if (StimulReport.Dictionary.Variables.Contains("AccountantName")) StimulReport["AccountantName"] = EZInstance.Chief_Accountant;
            if (StimulReport.Dictionary.Variables.Contains("CashierName")) StimulReport["CashierName"] = EZInstance.Cashier_Name;
            if (StimulReport.Dictionary.Variables.Contains("StockKeeperName")) StimulReport["StockKeeperName"] = EZInstance.Stock_Keeper;
            if (StimulReport.Dictionary.Variables.Contains("UserName")) StimulReport["UserName"] = EZInstance.FullName;
            if (StimulReport.Dictionary.Variables.Contains("LogoOfEnterpriese") && EZInstance.LogoOfEnterpriese != null) StimulReport["LogoOfEnterpriese"] = EZInstance.LogoOfEnterpriese;
            if (StimulReport.Dictionary.Variables.Contains("TaxCodeOfEnterprise")) StimulReport["TaxCodeOfEnterprise"] = EZInstance.TaxCodeOfEnterprise;
            if (StimulReport.Dictionary.Variables.Contains("PhoneNumbers")) StimulReport["PhoneNumbers"] = EZInstance.PhoneNumbers;
            if (StimulReport.Dictionary.Variables.Contains("FaxNumbers")) StimulReport["FaxNumbers"] = EZInstance.FaxNumbers;
            if (StimulReport.Dictionary.Variables.Contains("WebSite")) StimulReport["WebSite"] = EZInstance.WebsiteAddress;
            if (StimulReport.Dictionary.Variables.Contains("Email")) StimulReport["Email"] = EZInstance.EmailAddress;
            if (StimulReport.Dictionary.Variables.Contains("BankAccount")) StimulReport["BankAccount"] = EZInstance.BankAccount;
            if (StimulReport.Dictionary.Variables.Contains("BankName")) StimulReport["BankName"] = EZInstance.BankName;
            if (StimulReport.Dictionary.Variables.Contains("TaxCodeOfEnterprise")) StimulReport["TaxCodeOfEnterprise"] = EZInstance.TaxCodeOfEnterprise;

            // Sent as the CPU ID from EZInstance.GetCPUIDByWMI, a slash, then the user name.
            if (StimulReport.Dictionary.Variables.Contains("CPUIDAndUser"))
            {
                StimulReport["CPUIDAndUser"] = EZInstance.GetCPUIDByWMI() + "/" + EZInstance.UserName;
            }

            // The serial is prefixed with "Ký hiệu: ". The three extra header rows are sent only
            // when the first four characters of the trimmed, upper-cased serial are not "0000".
            // For example, "AB12X" gets the rows and "0000X" does not.
            if (!String.IsNullOrEmpty(this.ReportSerial))
            {
                StimulReport["Serie"] = "Ký hiệu: " + this.ReportSerial;
                if (this.ReportSerial.Length >= 4 && this.ReportSerial.Trim().ToUpper().Substring(0, 4) != "0000")
                {
                    StimulReport["FirstRowReport"] = EZInstance.FirstRowReport;
                    StimulReport["SecondRowReport"] = EZInstance.SecondRowReport;
                    StimulReport["ThirdRowReport"] = EZInstance.ThirdRowReport;
                }
            }
        }

        /// <summary>
        /// Opens the report designer.
        /// </summary>
        private void ProcessReportDesigner()
        {
            // Does nothing in the trial version or when there is no template file.
            if (EZInstance.CheckTrialVersion) return;
            if (StimulReport == null) return;
            StimulReport.Load(EZInstance.UserReportPath + this.ReportFile + ".mrt");
            StimulReport.Design();
            // Clearing the instance makes the next StimulReport access create a fresh report,
            // which then reloads the saved template.
            StimulReport = null;
        }
        #endregion

        /// <summary>
        /// isPrint true sends the report to the printer; false opens a preview.
        /// </summary>
        private void PrintInvoice(bool isPrint)
        {
            if (this.grdDetail.CurrentRow == null || this.grdDetail.CurrentRow.DataBoundItem == null)
            {
                return;
            }

            // Common variables are set first; when the template is missing the method stops here
            // and nothing is shown.
            this.ProcessReportInitialize();
            if (this.StimulReport == null) return;
            // The partner row is looked up by the header's Fact_Number as a string. Its columns
            // are copied under the report variable names shown, with dates as short date strings
            // and DBNull dates as empty strings.
            DataRow partner = NorvaVel.NorvaVel.SelectDataRow(false, "PARTNER", "PARTNER", this.CurrentRow["Fact_Number"].ToString(), null);
            DataRow detailRow = (this.grdDetail.CurrentRow.DataBoundItem as DataRowView).Row;
            this.StimulReport["PartnersNameReportEZ"] = partner["Ref_Name"].ToString();
            this.StimulReport["PartnersAddressReportEZ"] = partner["Ref_Addr"].ToString();
            this.StimulReport["PartnersTaxCodeReportEZ"] = (partner["Ref_Date"] ==DBNull.Value ? string.Empty : ((DateTime)partner["Ref_Date"]).ToShortDateString());
            this.StimulReport["PartnersEmailReportEZ"] = partner["Ref_Remark"].ToString();
            this.StimulReport["PartnersFaxReportEZ"] = partner["Ref_Tel"].ToString();
            this.StimulReport["PartnersGLAccountReportEZ"] = partner["Corr_Name"].ToString();
            this.StimulReport["PartnersRepresentativesReportEZ"] = partner["GL_Account"].ToString();
            this.StimulReport["PartnersRepresentativesEmailReportEZ"] = (partner["Ref_Date2"] == DBNull.Value ? string.Empty : ((DateTime)partner["Ref_Date2"]).ToShortDateString());
            this.StimulReport["PartnersRepresentativesPosReportEZ"] = partner["Ref_Addr2"].ToString();
            this.StimulReport["PartnersRepresentativesTelReportEZ"] = partner["Ref_Tel2"].ToString();
            this.StimulReport["InvNumberPrintedReportEZ"] = partner["Bank_Ac"].ToString();
            this.StimulReport["InvDatePrintedReportEZ"] = (partner["Bank_Date"] == DBNull.Value ? string.Empty : ((DateTime)partner["Bank_Date"]).ToShortDateString());
            this.StimulReport["InvNumberElectronicReportEZ"] = partner["Bank_Name"].ToString();

            // Header date and Fact_By come from the header row; the values after them come from
            // the selected detail row.
            this.StimulReport["InvDateReportEZ"] = (this.CurrentRow["Fact_Date"] == DBNull.Value ? string.Empty : ((DateTime)this.CurrentRow["Fact_Date"]).ToShortDateString());
            this.StimulReport["InvDescriptionReportEZ"] = this.CurrentRow["Fact_By"].ToString();

            this.StimulReport["MatInvDateReportEZ"] = (detailRow["Fact_Date"] == DBNull.Value ? string.Empty : ((DateTime)detailRow["Fact_Date"]).ToShortDateString());
            this.StimulReport["MatInvInventoryPersonReportEZ"] = detailRow["Trans_Code"].ToString();
            // Numeric detail columns are cast to decimal, and DBNull becomes 0.
            this.StimulReport["MatInvLotReportEZ"] = (detailRow["Expenses"] != DBNull.Value ? (decimal)detailRow["Expenses"] : 0);
            this.StimulReport["MatInvClassReportEZ"] = (detailRow["Gross_Weight"] != DBNull.Value ? (decimal)detailRow["Gross_Weight"] : 0);
            this.StimulReport["MatInvClass1ReportEZ"] = (detailRow["Discount"] != DBNull.Value ? (decimal)detailRow["Discount"] : 0);
            this.StimulReport["MatInvClass2ReportEZ"] = (detailRow["Net_Weight"] != DBNull.Value ? (decimal)detailRow["Net_Weight"] : 0);
            this.StimulReport["MatInvClass3ReportEZ"] = (detailRow["Actual_Tare"] != DBNull.Value ? (decimal)detailRow["Actual_Tare"] : 0);
            this.StimulReport["MatInvClass4ReportEZ"] = (detailRow["Multiplier"] != DBNull.Value ? (decimal)detailRow["Multiplier"] : 0);
            this.StimulReport["Supp_Code"] = detailRow["Supp_Code"] != DBNull.Value ? detailRow["Supp_Code"] : string.Empty;
            // This overwrites the DateTimeString set during initialization. It is built as text
            // 284, the day, text 1362 in lower case, the two-digit month, text 1363 and the
            // four-digit year of the detail Fact_Date.
            this.StimulReport["DateTimeString"] = EZInstance.GetReportString(284) + " "
                + String.Format("{0:dd}", detailRow["Fact_Date"]) + " "
                + EZInstance.GetReportString(1362).ToLower() + " "
                + String.Format("{0:MM}", detailRow["Fact_Date"]) + " "
                + EZInstance.GetReportString(1363) + " "
                + String.Format("{0:yyyy}", detailRow["Fact_Date"]);
            // No printer settings are passed, so printing uses the parameterless Print call.
            this.PrintReport(isPrint, null);
        }

        /// <summary>
        /// Uses the report built by the caller and does not check it for null.
        /// </summary>
        private void PrintReport(bool isPrint = true, PrinterSettings printerSettings = null)
        {
            // Lets pending window messages run before the print or preview call.
            Application.DoEvents();
            if (isPrint)
            {
                if (printerSettings == null)
                {
                    StimulReport.Print();
                }
                else
                {
                    StimulReport.Print(false, printerSettings);
                }
            }
            else
            {
                StimulReport.Show();
            }
        }

        #region Event Handling

        /// <summary>
        /// Keeps CurrentRowIndex equal to the selected row's Fact_Number; the setter refreshes the
        /// inputs only when the key changes.
        /// </summary>
        private void datagrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grdDetail.Rows.Count == 0 || this.grdDetail.CurrentRow == null || this.grdDetail.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            this.CurrentRowIndex = (this.grdDetail.CurrentRow.DataBoundItem as DataRowView).Row["Fact_Number"];
        }

        /// <summary>
        /// Double-clicking a row acts like the edit button.
        /// </summary>
        private void datagrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.EditRecord();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.NewRecord();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.EditRecord();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Delete();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }

        /// <summary>
        /// Button 6 previews the selected row's report.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            this.PrintInvoice(false);
        }

        /// <summary>
        /// Button 7 prints the selected row's report directly.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            this.PrintInvoice(true);
        }

        /// <summary>
        /// Button 8 opens the report template designer.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            this.ProcessReportDesigner();
        }

        /// <summary>
        /// Button 9 closes the form; edit mode disables it, so closing needs a save or cancel
        /// first.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each shortcut runs only when its button is enabled. F2 starts a new record. F3 edits
        /// while browsing or saves while editing. Escape cancels while editing or closes while
        /// browsing. The key is always passed on to the base class, and its result is returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2:	//new record
                    if (this.toolStripButton1.Enabled)
                    {
                        this.NewRecord();
                    }
                    break;

                case Keys.F3:	//edit record
                    if (this.toolStripButton2.Enabled)
                    {
                        this.EditRecord();
                    }
                    else if (this.toolStripButton4.Enabled)
                    {
                        this.Save();
                    }
                    break;

                case Keys.Escape:
                    if (this.toolStripButton5.Enabled)
                    {
                        this.Cancel();
                    }
                    else if (this.toolStripButton9.Enabled)
                    {
                        this.Close();
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
    #endregion
}
