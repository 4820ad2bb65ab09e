/*
 * Runs a barcode-driven stock issue editor. Each code entered in the large txtMa_Lo_Vt box is
 * looked up, and detail lines are added or increased in the local detail table that the grid
 * shows. When lot control is on, the requested amount is spread over the stock lots from
 * EZInvoiceParameters.MakeStockLotQtyTable, and existing lines of the same code are filled first.
 * The LotFocusing flag is set by each search and cleared only by Enter in the barcode box, so one
 * entry is processed once. OnSave checks the date and the txtMa_Kho code, renumbers a clashing
 * document number, saves through CTKHODataAccess, prints the lines that are kept and then calls
 * the base save.
 */
#region

using System;
using System.Data;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using System.Windows.Forms;

#endregion

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Editor form built on FormEditor. The base class supplies the shared invoice state used here,
    /// such as LocalMasterRow, LocalDetailTable, DetailGridBrowser, SavedMasterOrder and the
    /// txtNgay_Ct/txtSo_Ct header boxes.
    /// </summary>
    public class FormCTKHOBarcodeEditor : FormEditor
    {
        /// <summary>
        /// Data access object for this form. It loads the master row and detail set, produces the
        /// next document number (Cong_So_Ct), checks for clashing numbers and saves.
        /// </summary>
        private CTKHODataAccess da = new CTKHODataAccess();

        private System.ComponentModel.IContainer components;

        private RALNOBEX.Controls.GridDetail gridDetail;
        private RALNOBEX.Controls.TextControl txtMa_Lo_Vt;
        private RALNOBEX.Controls.LabelControl lblMa_Lo_Vt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private RALNOBEX.Controls.GBoxControl gboxControl6;
        private RALNOBEX.Controls.GBoxControl gboxControl7;
        private RALNOBEX.Controls.LabelControl lblMa_Kho;
        private RALNOBEX.Controls.TextSearch txtMa_Kho;
        private RALNOBEX.Controls.TextControl txtMa_Lo_Vt_2;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn cot_MA_VT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cot_TEN_VT;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn cot_ALIAS;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn cot_KHO_HANG;
        private RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn cot_LOT;
        private RALNOBEX.Controls.ChildGridControls.DateColumn cot_HAN_SD;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn cot_SL;

        /// <summary>
        /// True while a barcode search is in progress. LoBarcodeSearch sets it and exits early
        /// while it is set. Only ProcessCmdKey clears it, when Enter is pressed in txtMa_Lo_Vt, so
        /// a second validation of the same text without Enter does nothing.
        /// </summary>
        private bool LotFocusing;
        /// <summary>
        /// Read from a user variable in the constructor: 1 becomes true, any other number becomes
        /// false. ResetMasterRow copies it into each new master row.
        /// </summary>
        private bool CTKHO_BLueprintPrinted;
        /// <summary>
        /// User variable read in the constructor. ResetMasterRow turns it into the master row's
        /// status value (2 when at least 1, otherwise 0), and FillLotNumbers passes it on to the
        /// stock-lot table builder.
        /// </summary>
        private int UserVarSales;
        /// <summary>
        /// Last code given to SearchValue_Set. A lookup only runs when the new value is not the
        /// same object as this one.
        /// </summary>
        private object SearchValue;
        /// <summary>
        /// These six values are filled together by SearchValue_Set from the row it finds. They stay
        /// unchanged until the next successful lookup, and OnSave writes them into the master row.
        /// </summary>
        private object ItemCode;
        private object ItemName;
        private object LotNumber;
        private object ProductionDate;
        private object ExpiryDate;
        private object LotQuantity;
        /// <summary>
        /// Per-user defaults read in the constructor as strings and copied into every new master
        /// row by ResetMasterRow.
        /// </summary>
        private object UserDefault1;
        private object UserDefault2;
        /// <summary>
        /// Per-user code read in the constructor. It is stamped on every detail line the barcode
        /// search creates and is passed to the stock-lot table builder.
        /// </summary>
        private object InventoryCode;

        public FormCTKHOBarcodeEditor()
        {
            // Column headers are created here, so ChangeStringID can only replace their texts
            // after this call.
            InitializeComponent();//Phải nằm trên phương thức ChangeStringID()
            ChangeStringID();
        }

        /// <summary>
        /// Main constructor. It takes the invoice code and the master invoice order and passes both
        /// to the base editor.
        /// </summary>
        public FormCTKHOBarcodeEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();//Phải nằm trên phương thức ChangeStringID()
            ChangeStringID();
            InvoiceCode = ps_InvoiceCode;
            // Sets the report file used when the document is printed.
            EZInvoiceParameters.ReportFileName = StringDecryptor.Get(-1796215710);
            ToolStripFunctions = null;
            // Every user variable is read inside one try. The first one that is missing or not a
            // valid short stops the rest, shows the error text and lets construction go on with
            // default field values.
            try
            {
                // Only the value 1 turns the flag on, and any other parsed number turns it off.
                CTKHO_BLueprintPrinted = short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326390)).ToString()) == 1 ? true : false;
                UserVarSales = (int)short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326349)).ToString());
                // Going through SearchValue_Set rather than the field means the stored default
                // code is looked up at once, filling the item and lot fields before any user
                // input.
                SearchValue_Set(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326256)).ToString());
                UserDefault1 = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326216)).ToString();
                UserDefault2 = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326052)).ToString();
                InventoryCode = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326126)).ToString();
            }
            catch
            {
                MessageBox.Show(EZInstance.GetTextString(42), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Subscribed in code rather than in InitializeComponent, through the base
            // DetailGridBrowser reference. This handler is what feeds context to the lot search
            // cell.
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(event_DetailGridBrowser_CellEnter);
            // Loads the saved master row and detail data set for the current master order.
            // ResetMasterRow then reads the document number from this loaded row before it
            // replaces the row with a blank one.
            LocalMasterRow = this.da.GetMasterDataRow(SavedMasterOrder);
            LocalDetailDataSet = this.da.GetDetailDataSet(SavedMasterOrder);
            ResetMasterRow();
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of the grid columns in AddRange fixes the indexes used
        /// elsewhere: 3 is the warehouse column, 4 the lot column and 5 the expiry column.
        /// ApplyGridColumnVisibility and the CellEnter handler rely on these indexes.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTKHOBarcodeEditor));
            this.gridDetail = new RALNOBEX.Controls.GridDetail();
            this.cot_MA_VT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.cot_TEN_VT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cot_ALIAS = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.cot_KHO_HANG = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.cot_LOT = new RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn();
            this.cot_HAN_SD = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.cot_SL = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtMa_Lo_Vt = new RALNOBEX.Controls.TextControl();
            this.lblMa_Lo_Vt = new RALNOBEX.Controls.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gboxControl6 = new RALNOBEX.Controls.GBoxControl();
            this.gboxControl7 = new RALNOBEX.Controls.GBoxControl();
            this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Lo_Vt_2 = new RALNOBEX.Controls.TextControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.SuspendLayout();

            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 10;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 11;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 12;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            this.txtSo_Ct.TabStop = false;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            this.txtNgay_Ps.TabStop = false;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            this.txtNgay_Ct.TabStop = false;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);

            // 
            // gridDetail
            // 
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDetail.CheckAutoSize = true;
            this.gridDetail.CheckColor = false;
            this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cot_MA_VT,
            this.cot_TEN_VT,
            this.cot_ALIAS,
            this.cot_KHO_HANG,
            this.cot_LOT,
            this.cot_HAN_SD,
            this.cot_SL});
            this.gridDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetail.IsParentBrowser = false;
            this.gridDetail.Location = new System.Drawing.Point(0, 203);
            this.gridDetail.Name = "DetailGridBrowser";
            this.gridDetail.Size = new System.Drawing.Size(1006, 427);
            this.gridDetail.TabIndex = 6;
            this.gridDetail.CellRightLeaved += new System.EventHandler(this.event_DetailGridBrowser_CellRightLeaved);
            this.gridDetail.CurrentRowsRemoved += new System.EventHandler(this.event_DetailGridBrowser_CurrentRowsRemoved);
            this.gridDetail.CellBottomLeftLeaved += new System.EventHandler(this.event_DetailGridBrowser_CellBottomLeftLeaved);
            // 
            // cot_MA_VT
            // 
            this.cot_MA_VT.DataPropertyName = "MA_VT";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cot_MA_VT.DefaultCellStyle = dataGridViewCellStyle1;
            this.cot_MA_VT.DestinationFields = "MA_VT";
            this.cot_MA_VT.DisabledForeColor = System.Drawing.Color.Blue;
            this.cot_MA_VT.EmptyIsValid = true;
            this.cot_MA_VT.HeaderText = "Mã VT";
            this.cot_MA_VT.Name = "cot_MA_VT";
            this.cot_MA_VT.ReadOnly = true;
            this.cot_MA_VT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cot_MA_VT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cot_MA_VT.SourceFields = "MA_VT";
            this.cot_MA_VT.TableName = "dmvt";
            this.cot_MA_VT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.cot_MA_VT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.cot_MA_VT.Width = 88;
            // 
            // cot_TEN_VT
            // 
            this.cot_TEN_VT.DataPropertyName = "TEN_VT2";
            this.cot_TEN_VT.HeaderText = "Tên hàng hóa";
            this.cot_TEN_VT.Name = "cot_TEN_VT";
            this.cot_TEN_VT.ReadOnly = true;
            this.cot_TEN_VT.Width = 439;
            // 
            // cot_ALIAS
            // 
            this.cot_ALIAS.DataPropertyName = "TEN_VT";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cot_ALIAS.DefaultCellStyle = dataGridViewCellStyle2;
            this.cot_ALIAS.DisabledForeColor = System.Drawing.Color.Blue;
            this.cot_ALIAS.HeaderText = "ĐVT";
            this.cot_ALIAS.Name = "cot_ALIAS";
            this.cot_ALIAS.ReadOnly = true;
            this.cot_ALIAS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cot_ALIAS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cot_ALIAS.UserTextLength = EZInstance.TextControlLength.None;
            this.cot_ALIAS.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.cot_ALIAS.Width = 55;
            // 
            // cot_KHO_HANG
            // 
            this.cot_KHO_HANG.DataPropertyName = "MA_KHOI";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cot_KHO_HANG.DefaultCellStyle = dataGridViewCellStyle3;
            this.cot_KHO_HANG.DisabledForeColor = System.Drawing.Color.Blue;
            this.cot_KHO_HANG.HeaderText = "Kho hàng";
            this.cot_KHO_HANG.Name = "cot_KHO_HANG";
            this.cot_KHO_HANG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cot_KHO_HANG.TableName = "dmkhoi";
            this.cot_KHO_HANG.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.cot_KHO_HANG.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.cot_KHO_HANG.Width = 88;
            // 
            // cot_LOT
            // 
            this.cot_LOT.DataPropertyName = "MA_LO";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cot_LOT.DefaultCellStyle = dataGridViewCellStyle4;
            this.cot_LOT.DestinationFields = "MA_VT;MA_KHOI";
            this.cot_LOT.DisabledForeColor = System.Drawing.Color.Blue;
            this.cot_LOT.HeaderText = "Mã lô";
            this.cot_LOT.LocalWorkArea = 2;
            this.cot_LOT.Name = "cot_LOT";
            this.cot_LOT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cot_LOT.SourceFields = "MA_VT;MA_KHOI";
            this.cot_LOT.TableName = "sum_lot_vt";
            this.cot_LOT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.cot_LOT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.cot_LOT.Width = 88;
            // 
            // cot_HAN_SD
            // 
            this.cot_HAN_SD.DataPropertyName = "HAN_SD";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cot_HAN_SD.DefaultCellStyle = dataGridViewCellStyle5;
            this.cot_HAN_SD.HeaderText = "HSD";
            this.cot_HAN_SD.Name = "cot_HAN_SD";
            this.cot_HAN_SD.ReadOnly = true;
            this.cot_HAN_SD.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cot_HAN_SD.Width = 62;
            // 
            // cot_SL
            // 
            this.cot_SL.DataPropertyName = "SO_LUONG";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cot_SL.DefaultCellStyle = dataGridViewCellStyle6;
            this.cot_SL.HeaderText = "Số lượng";
            this.cot_SL.Name = "cot_SL";
            this.cot_SL.ReadOnly = true;
            this.cot_SL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cot_SL.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.cot_SL.Width = 143;
            this.cot_SL.ZeroIsValid = true;
            // 
            // txtMa_Lo_Vt
            // 
            this.txtMa_Lo_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Lo_Vt.CheckTextSearched = false;
            this.txtMa_Lo_Vt.FollowedSystemFont = false;
            this.txtMa_Lo_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMa_Lo_Vt.Location = new System.Drawing.Point(154, 116);
            this.txtMa_Lo_Vt.MaxLength = 32;
            this.txtMa_Lo_Vt.Name = "txtMa_Lo_Vt";
            this.txtMa_Lo_Vt.OldValue = null;
            this.txtMa_Lo_Vt.Size = new System.Drawing.Size(172, 29);
            this.txtMa_Lo_Vt.TabIndex = 3;
            this.txtMa_Lo_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Lo_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Lo_Vt.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796325606))));
            this.txtMa_Lo_Vt.Validated += new System.EventHandler(this.event_txtMa_Lo_Vt_Validated);
            // 
            // lblMa_Lo_Vt
            // 
            this.lblMa_Lo_Vt.FollowedSystemFont = false;
            this.lblMa_Lo_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_Lo_Vt.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_Lo_Vt.Location = new System.Drawing.Point(11, 108);
            this.lblMa_Lo_Vt.Name = "lblMa_Lo_Vt";
            this.lblMa_Lo_Vt.Size = new System.Drawing.Size(137, 44);
            this.lblMa_Lo_Vt.TabIndex = 103;
            this.lblMa_Lo_Vt.Text = "Mã lô vật tư";
            this.lblMa_Lo_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Lo_Vt.TextStringID = 351;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(12, 167);
            this.label1.Name = "l_MA_VT";
            this.label1.Size = new System.Drawing.Size(859, 26);
            this.label1.TabIndex = 104;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(886, 167);
            this.label2.Name = "l_Alias";
            this.label2.Size = new System.Drawing.Size(108, 26);
            this.label2.TabIndex = 104;
            // 
            // gboxControl6
            // 
            this.gboxControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gboxControl6.Location = new System.Drawing.Point(-5, 97);
            this.gboxControl6.Name = "lblLoBusTyp";
            this.gboxControl6.Size = new System.Drawing.Size(1013, 7);
            this.gboxControl6.TabIndex = 106;
            this.gboxControl6.TabStop = false;
            this.gboxControl6.TextStringID = -1;
            // 
            // gboxControl7
            // 
            this.gboxControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gboxControl7.Location = new System.Drawing.Point(-5, 151);
            this.gboxControl7.Name = "lblLoPhase";
            this.gboxControl7.Size = new System.Drawing.Size(1013, 7);
            this.gboxControl7.TabIndex = 106;
            this.gboxControl7.TabStop = false;
            this.gboxControl7.TextStringID = -1;
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.FollowedSystemFont = false;
            this.lblMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_Kho.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_Kho.Location = new System.Drawing.Point(642, 108);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new System.Drawing.Size(172, 44);
            this.lblMa_Kho.TabIndex = 103;
            this.lblMa_Kho.Text = "Mã kho";
            this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 352;
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.CheckTextSearched = false;
            this.txtMa_Kho.FieldName = string.Empty;
            this.txtMa_Kho.FollowedSystemFont = false;
            this.txtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMa_Kho.Location = new System.Drawing.Point(822, 116);
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(172, 29);
            this.txtMa_Kho.TabIndex = 5;
            this.txtMa_Kho.TableName = "Dmkho";
            this.txtMa_Kho.TabStop = false;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Kho.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796328313))));
            this.txtMa_Kho.Validated += new System.EventHandler(this.event_txtMa_Kho_Validated);
            // 
            // txtMa_Lo_Vt_2
            // 
            this.txtMa_Lo_Vt_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Lo_Vt_2.CheckTextSearched = false;
            this.txtMa_Lo_Vt_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Lo_Vt_2.Location = new System.Drawing.Point(178, 120);
            this.txtMa_Lo_Vt_2.MaxLength = 32;
            this.txtMa_Lo_Vt_2.Name = "txtMa_Lo_Vt_2";
            this.txtMa_Lo_Vt_2.OldValue = null;
            this.txtMa_Lo_Vt_2.Size = new System.Drawing.Size(124, 20);
            this.txtMa_Lo_Vt_2.TabIndex = 4;
            this.txtMa_Lo_Vt_2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Lo_Vt_2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Lo_Vt_2.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796326404))));
            this.txtMa_Lo_Vt_2.Enter += new System.EventHandler(this.event_txtMa_Lo_Vt_2_Enter);

            // 
            // FormCTKHOBarcodeEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMa_Kho);
            this.Controls.Add(this.lblMa_Kho);
            this.Controls.Add(this.txtMa_Lo_Vt);
            this.Controls.Add(this.lblMa_Lo_Vt);
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.gboxControl7);
            this.Controls.Add(this.gboxControl6);
            this.Controls.Add(this.txtMa_Lo_Vt_2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1022, 726);
            this.MinimizeBox = false;
            this.Name = "FormCTKHOBarcodeEditor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtMa_Lo_Vt_2, 0);
            this.Controls.SetChildIndex(this.gboxControl6, 0);
            this.Controls.SetChildIndex(this.gboxControl7, 0);
            this.Controls.SetChildIndex(this.gridDetail, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Lo_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_Lo_Vt, 0);
            this.Controls.SetChildIndex(this.lblMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        //=====================================================================================
        /// <summary>
        /// Muốn đưa các text cố định lên View nào đó thì dùng View này
        /// </summary>
        //=====================================================================================
        private void ChangeStringID()
        {
            // Replaces the designer header texts with localized strings looked up by their text
            // IDs.
            this.cot_MA_VT.HeaderText = EZInstance.GetTextString(357, true);
            this.cot_TEN_VT.HeaderText = EZInstance.GetTextString(358, true);
            this.cot_ALIAS.HeaderText = EZInstance.GetTextString(334, true);
            this.cot_KHO_HANG.HeaderText = EZInstance.GetTextString(449, true);
            this.cot_LOT.HeaderText = EZInstance.GetTextString(359, true);
            this.cot_HAN_SD.HeaderText = EZInstance.GetTextString(360, true);
            this.cot_SL.HeaderText = EZInstance.GetTextString(335, true);
        }

        /// <summary>
        /// Giá trị cờ CTKHO_BLueprintPrinted
        /// </summary>
        #region CTKHO_BLueprintPrinted
        private bool CTKHO_BLueprintPrinted_Get()
        {
            // Plain accessor. The flag is only changed by the constructor.
            return CTKHO_BLueprintPrinted;
        }

        private void CTKHO_BLueprintPrinted_Set(bool _value)
        {
            CTKHO_BLueprintPrinted = _value;
        }
        #endregion

        /// <summary>
        /// Giá trị cờ LotFocusing
        /// </summary>
        #region
        private bool LotFocusing_Get()
        {
            // Read by LoBarcodeSearch to refuse a search that starts again.
            return LotFocusing;
        }

        private void LotFocusing_Set(bool _value)
        {
            // Called with true at the start of a search and with false from ProcessCmdKey.
            LotFocusing = _value;
        }
        #endregion

        /// <summary>
        /// Giá trị cờ User_Var_Sales
        /// </summary>
        #region
        private int UserVarSales_Get()
        {
            // Read by ResetMasterRow and FillLotNumbers.
            return UserVarSales;
        }

        private void UserVarSales_Set(int _value)
        {
            UserVarSales = _value;
        }
        #endregion

        /// <summary>
        /// Giá trị cờ SearchValue
        /// </summary>
        #region
        private object SearchValue_Get()
        {
            return SearchValue;
        }

        /// <summary>
        /// Looks up the given code with NorvaVel.SelectDataRow and, when a row is found, copies its
        /// item, name, lot, date and amount values into the matching fields. The value is stored
        /// even when nothing is found, so the item fields keep the values from an earlier code.
        /// </summary>
        private void SearchValue_Set(object _value)
        {
            // The != here compares object references. Two equal strings that are different objects
            // still trigger a new lookup.
            if (SearchValue != _value)
            {
                //Tự động điền dữ liệu                                                           
                DataRow dtrCommon_i = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796308008), StringDecryptor.Get(-1796289932), _value.ToString(), null);
                // When no row matches, the six item fields keep their previous contents.
                if (dtrCommon_i != null)
                {
                    ItemCode_Set(dtrCommon_i[StringDecryptor.Get(-1796308065)]);
                    // When the name column is DBNull, the item code is used as the name, so
                    // ItemName is never left empty by a found row.
                    ItemName_Set(dtrCommon_i[StringDecryptor.Get(-1796327837)].Equals(DBNull.Value) ? dtrCommon_i[StringDecryptor.Get(-1796308065)] : dtrCommon_i[StringDecryptor.Get(-1796327837)]);
                    LotNumber_Set(dtrCommon_i[StringDecryptor.Get(-1796327857)]);
                    ProductionDate_Set(dtrCommon_i[StringDecryptor.Get(-1796308017)]);
                    ExpiryDate_Set(dtrCommon_i[StringDecryptor.Get(-1796327212)]);
                    LotQuantity_Set(dtrCommon_i[StringDecryptor.Get(-1796286952)]);
                }
            }
            // Stored after the lookup, so the comparison above always uses the previous value.
            SearchValue = _value;
        }
        #endregion

        /// <summary>
        ///  Mã vật tư trong bảng Lô Bus Typ
        /// </summary>
        #region
        private object ItemCode_Get()
        {
            return ItemCode;
        }

        private void ItemCode_Set(object _value)
        {
            // Set only by SearchValue_Set and read by OnSave. The other item setters below follow
            // the same pattern.
            ItemCode = _value;
        }
        #endregion

        /// <summary>
        /// Tên vật tư Lô Bus Typ
        /// </summary>
        #region
        private object ItemName_Get()
        {
            return ItemName;
        }

        private void ItemName_Set(object _value)
        {
            ItemName = _value;
        }
        #endregion

        /// <summary>
        ///  Số lô Lô Bus Typ
        /// </summary>
        #region
        private object LotNumber_Get()
        {
            return LotNumber;
        }

        private void LotNumber_Set(object _value)
        {
            // Lot value from the lookup row, later written to the master row by OnSave.
            LotNumber = _value;
        }
        #endregion

        /// <summary>
        ///  Ngày sản xuất Lô Bus Typ
        /// </summary>
        #region
        private object ProductionDate_Get()
        {
            return ProductionDate;
        }

        private void ProductionDate_Set(object _value)
        {
            // Production date from the lookup row, later written to the master row by OnSave.
            ProductionDate = _value;
        }
        #endregion

        /// <summary>
        ///  Ngày HSD Lô Bus Typ
        /// </summary>
        #region
        private object ExpiryDate_Get()
        {
            return ExpiryDate;
        }

        private void ExpiryDate_Set(object _value)
        {
            // Expiry date from the lookup row, later written to the master row by OnSave.
            ExpiryDate = _value;
        }
        #endregion

        /// <summary>
        /// Số lượng Lô Bus Typ
        /// </summary>
        #region
        private object LotQuantity_Get()
        {
            return LotQuantity;
        }

        private void LotQuantity_Set(object _value)
        {
            // Amount from the lookup row, later written to the master row by OnSave.
            LotQuantity = _value;
        }
        #endregion

        /// <summary>
        /// Giá trị mặc định thứ nhất của người dùng
        /// </summary>
        #region
        private object UserDefault1_Get()
        {
            return UserDefault1;
        }

        private void UserDefault1_Set(object _value)
        {
            // Set only in the constructor, and copied into each new master row.
            UserDefault1 = _value;
        }
        #endregion

        /// <summary>
        /// Giá trị mặc định thứ hai của người dùng
        /// </summary>
        #region
        private object UserDefault2_Get()
        {
            return UserDefault2;
        }

        private void UserDefault2_Set(object _value)
        {
            // Set only in the constructor, and copied into each new master row.
            UserDefault2 = _value;
        }
        #endregion

        /// <summary>
        /// Mã kho mặc định
        /// </summary>
        #region
        private object InventoryCode_Get()
        {
            return InventoryCode;
        }

        private void InventoryCode_Set(object _value)
        {
            // Set only in the constructor. It is stamped on new detail lines and passed to the
            // stock-lot table builder.
            InventoryCode = _value;
        }
        #endregion

        /// <summary>
        /// Phương thức dùng để dò mã Lo_Bus_Typ                                          
        /// </summary>
        /// <param name="_value">Mã Lo_Bus_Typ cần dò</param>
        /// <returns>Trả về Yes hoặc No</returns>
        //=====================================================================================	
        private bool LoBarcodeSearch(object _value)
        {
            // Empty or null input, or a search already in progress, gives false and leaves the
            // grid unchanged.
            if (_value == null || string.IsNullOrEmpty(_value.ToString()) || LotFocusing_Get())
                return false;

            // Set before any other work, so re-entrant validations during the message boxes or
            // grid updates below are ignored until Enter clears it.
            LotFocusing_Set(true);
            // Selecting the text lets the next scan replace it instead of appending to it.
            txtMa_Lo_Vt.SelectAll();
            DataRow dtrLoBusType = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796298431), StringDecryptor.Get(-1796292487), _value.ToString(), null);
            decimal dQty = 0;
            DataRow rowMasterView;
            // A short unknown entry is read as an amount for the current grid line rather than as
            // a code. For example, "5" adds 5 to the selected line, while an unknown entry of 6 or
            // more characters falls through to the error message.
            if (dtrLoBusType == null && _value.ToString().Length < 6 && DetailGridBrowser.CurrentRow != null && DetailGridBrowser.CurrentRow.DataBoundItem != null)
            {
                try
                {
                    // Text that is not a number, such as "AB1", makes the method return false
                    // without changing anything.
                    dQty = Convert.ToDecimal(_value);
                }
                catch
                {
                    return false;
                }

                rowMasterView = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                if (EZInstance.LotNumberCtrl)
                {
                    // With lot control, the current line's code is looked up again and the typed
                    // amount is spread over lots through FillLotNumbers, as if that code had been
                    // scanned that many times.
                    dtrLoBusType = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796298431), StringDecryptor.Get(-1796292487), rowMasterView[StringDecryptor.Get(-1796292487)].ToString(), null);
                    FillLotNumbers(dtrLoBusType, rowMasterView[StringDecryptor.Get(-1796292487)], dQty);
                }
                else
                {
                    // Without lot control, the amount is added straight to the current line, and
                    // the second amount column is kept equal to it.
                    rowMasterView[StringDecryptor.Get(-1796292578)] = (decimal)rowMasterView[StringDecryptor.Get(-1796292578)] + dQty;
                    rowMasterView[StringDecryptor.Get(-1796292594)] = rowMasterView[StringDecryptor.Get(-1796292578)];
                }
                // Amount entries always report false, even when lines were changed.
                return false;
            }

            // An unknown entry that did not qualify as an amount is rejected with an error text.
            if (dtrLoBusType == null)
            {
                MessageBox.Show(EZInstance.GetTextString(43), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            // Shows two values from the found row in the wide display labels above the grid.
            label1.Text = dtrLoBusType[StringDecryptor.Get(-1796292499)].ToString();
            label2.Text = dtrLoBusType[StringDecryptor.Get(-1796292607)].ToString();

            //Làm tính năng tự điền số lô
            if (EZInstance.LotNumberCtrl)
            {
                // With lot control, one scan requests one unit spread over the available lots.
                FillLotNumbers(dtrLoBusType, _value, 1);
            }
            else
            {
                //Dò dòng trùng ->Gán thêm số lượng
                int iMaxOrder = 0;
                BindingSource viewToFocus = DetailGridBrowser.DataSource as BindingSource;
                //Kiểm tra dòng trùng để tăng số lượng
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if ((int)row[StringDecryptor.Get(-1796296464)] > iMaxOrder)
                            iMaxOrder = (int)row[StringDecryptor.Get(-1796296464)];
                        if (row[StringDecryptor.Get(-1796292487)].Equals(_value))
                        {
                            // A repeated scan of the same code adds 1 to the existing line instead
                            // of creating a new one, then moves the grid to that line.
                            row[StringDecryptor.Get(-1796292578)] = (decimal)row[StringDecryptor.Get(-1796292578)] + 1;
                            row[StringDecryptor.Get(-1796292594)] = row[StringDecryptor.Get(-1796292578)];
                            viewToFocus.Position = viewToFocus.Find(DetailOrderString, row[DetailOrderString]);
                            return false;
                        }
                    }
                }

                #region Thêm dòng mới
                // Commits any pending grid edit before a row is added under it.
                DetailGridBrowser.EndEdit();
                rowMasterView = NewDetailRow();
                // The new line takes the next order after the highest existing one. For example,
                // existing orders 1, 2 and 4 give 5.
                int _iorder_i = (iMaxOrder + 1);

                rowMasterView[StringDecryptor.Get(-1796296464)] = _iorder_i;
                rowMasterView[StringDecryptor.Get(-1796331186)] = 1;
                rowMasterView[StringDecryptor.Get(-1796292487)] = _value;
                rowMasterView[StringDecryptor.Get(-1796292499)] = dtrLoBusType[StringDecryptor.Get(-1796292499)];
                rowMasterView[StringDecryptor.Get(-1796292607)] = dtrLoBusType[StringDecryptor.Get(-1796292607)];
                rowMasterView[StringDecryptor.Get(-1796327188)] = dtrLoBusType[StringDecryptor.Get(-1796327188)];
                // Filled from the same source column as the line above.
                rowMasterView[StringDecryptor.Get(-1796331216)] = dtrLoBusType[StringDecryptor.Get(-1796292607)];
                rowMasterView[StringDecryptor.Get(-1796309127)] = InventoryCode_Get();
                rowMasterView[StringDecryptor.Get(-1796292578)] = 1;
                rowMasterView[StringDecryptor.Get(-1796292594)] = 1;
                // The three trailing values start at 0 on lines created without lot control.
                rowMasterView[StringDecryptor.Get(-1796339031)] = 0; // QUALITY
                rowMasterView[StringDecryptor.Get(-1796338853)] = 0; // DAMP
                rowMasterView[StringDecryptor.Get(-1796338870)] = 0; // ALCOHOL
                LocalDetailTable.Rows.Add(rowMasterView);
                // Moves the grid to the new line by finding its order value in the bound view.
                viewToFocus.Position = viewToFocus.Find(DetailOrderString, _iorder_i);
                #endregion
            }
            // True only when a new line was added for a scanned code.
            return true;
        }

        /// <summary>
        /// Tự điền số lô
        /// </summary>
        /// <param name="drLoBusType">Bảng dữ liệu kho hàng là Lô Bus Typ</param>
        /// <param name="LoBusType">Số Lô Bus Typ</param>
        /// <param name="dQty">Số lượng chuẩn bị ghi lên phiếu</param>
        //=====================================================================================
        private void FillLotNumbers(DataRow drLoBusType, object LoBusType, decimal dQty)
        {
            // Does nothing when there is no item row to copy descriptive values from.
            if (drLoBusType == null)
                return;
            //Tạo bảng tạm để chuyển bảng tạm qua trừ lùi                                           
            DataTable dtbStocklot = EZInvoiceParameters.MakeStockLotQtyTable(UserVarSales_Get(), SavedMasterOrder, txtNgay_Ct.Value, InventoryCode_Get(), LoBusType, LocalDetailTable);
            DataColumn dclOptionOrderBack = new DataColumn(StringDecryptor.Get(-1796327059), typeof(decimal));

            // Keys the stock table by its lot column, so the Rows.Find calls below can match
            // detail lines to stock rows.
            dtbStocklot.PrimaryKey = new DataColumn[] { dtbStocklot.Columns[StringDecryptor.Get(-1796292422)] };
            dtbStocklot.Columns.Add(dclOptionOrderBack);
            // With no stock rows, a warning is shown only when an amount was actually requested.
            if (dtbStocklot == null || dtbStocklot.Rows.Count == 0)
            {
                if (dQty > 0)
                    MessageBox.Show(EZInstance.GetTextString(44), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Dò dòng trùng ->Gán thêm số lượng
            int iMaxOrder = 0;
            BindingSource viewToFocus = DetailGridBrowser.DataSource as BindingSource;

            //Kiểm tra dòng trùng để tăng số lượng
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Detached && row.RowState != DataRowState.Deleted && row[StringDecryptor.Get(-1796292487)].Equals(LoBusType))
                {
                    DataRow stocklotTableRow_i = dtbStocklot.Rows.Find(row[StringDecryptor.Get(-1796292422)]);
                    if (stocklotTableRow_i != null)
                    {
                        // When this lot can cover what is still requested, the whole remainder
                        // goes onto this line and the method ends. Otherwise the line takes all
                        // that the lot has available and the remainder carries on.
                        if ((decimal)stocklotTableRow_i[StringDecryptor.Get(-1796292594)] >= dQty)
                        {
                            row[StringDecryptor.Get(-1796292578)] = (decimal)row[StringDecryptor.Get(-1796292578)] + dQty;
                            row[StringDecryptor.Get(-1796292594)] = row[StringDecryptor.Get(-1796292578)];
                            dQty = 0;
                            viewToFocus.Position = viewToFocus.Find(DetailOrderString, row[DetailOrderString]);
                            return;
                        }
                        else
                        {
                            row[StringDecryptor.Get(-1796292578)] = (decimal)row[StringDecryptor.Get(-1796292578)] + (decimal)stocklotTableRow_i[StringDecryptor.Get(-1796292594)];
                            row[StringDecryptor.Get(-1796292594)] = row[StringDecryptor.Get(-1796292578)];
                            dQty -= (decimal)stocklotTableRow_i[StringDecryptor.Get(-1796292594)];
                            dtbStocklot.Rows.Remove(stocklotTableRow_i);
                        }
                    }
                }
            }

            #region Thêm dòng mới
            // Recomputes the highest order among lines that are not deleted, because the first
            // pass returns before reaching this point when it used up the request.
            iMaxOrder = 0;
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                    if ((int)row[StringDecryptor.Get(-1796296464)] > iMaxOrder)
                        iMaxOrder = (int)row[StringDecryptor.Get(-1796296464)];
            }
            decimal dStockQty = 0;
            // Second pass: new lines take stock rows in table order until the request is met or
            // the rows run out. For example, 6 requested from rows of 3 and 5 gives lines of 3 and
            // 3.
            while (dQty > 0 && dtbStocklot.Rows.Count > 0)
            {
                DataRow rowCT21 = dtbStocklot.Rows[0];
                if ((decimal)rowCT21[StringDecryptor.Get(-1796292594)] >= dQty)
                {
                    dStockQty = dQty;
                    dQty = 0;
                }
                else
                {
                    dStockQty = (decimal)rowCT21[StringDecryptor.Get(-1796292594)];
                    dQty -= dStockQty;
                }

                // Each new line copies the item's descriptive values, as in LoBarcodeSearch, and
                // takes its lot-specific values from the stock row.
                DataRow rowMasterView = NewDetailRow();
                iMaxOrder = (iMaxOrder + 1);

                rowMasterView[StringDecryptor.Get(-1796296464)] = iMaxOrder;
                rowMasterView[StringDecryptor.Get(-1796331186)] = 1;
                rowMasterView[StringDecryptor.Get(-1796292487)] = LoBusType;
                rowMasterView[StringDecryptor.Get(-1796292499)] = drLoBusType[StringDecryptor.Get(-1796292499)];
                rowMasterView[StringDecryptor.Get(-1796292607)] = drLoBusType[StringDecryptor.Get(-1796292607)];
                rowMasterView[StringDecryptor.Get(-1796327188)] = drLoBusType[StringDecryptor.Get(-1796327188)];
                rowMasterView[StringDecryptor.Get(-1796331216)] = drLoBusType[StringDecryptor.Get(-1796292607)];
                rowMasterView[StringDecryptor.Get(-1796309127)] = InventoryCode_Get();
                rowMasterView[StringDecryptor.Get(-1796292578)] = dStockQty;
                rowMasterView[StringDecryptor.Get(-1796292594)] = dStockQty;

                //Chuyển chi tiết dữ liệu khác
                rowMasterView[StringDecryptor.Get(-1796292422)] = rowCT21[StringDecryptor.Get(-1796292422)];
                // Location, expiry and the three trailing values are copied from the lot only when
                // their feature switch is on. The trailing three are set to 0 otherwise.
                if (EZInstance.LocationCtrl)
                    rowMasterView[StringDecryptor.Get(-1796333774)] = rowCT21[StringDecryptor.Get(-1796333774)];
                if (EZInstance.DeadLineCtrl)
                    rowMasterView[StringDecryptor.Get(-1796292436)] = rowCT21[StringDecryptor.Get(-1796292436)];

                if (EZInstance.QualityCtrl) //QUALITY
                    rowMasterView[StringDecryptor.Get(-1796339031)] = rowCT21[StringDecryptor.Get(-1796339031)];
                else
                    rowMasterView[StringDecryptor.Get(-1796339031)] = 0;

                if (EZInstance.DampCtrl)   // DAMP
                    rowMasterView[StringDecryptor.Get(-1796338853)] = rowCT21[StringDecryptor.Get(-1796338853)];
                else
                    rowMasterView[StringDecryptor.Get(-1796338853)] = 0;
                
                if (EZInstance.AlcoholCtrl) // ALCOHOL
                    rowMasterView[StringDecryptor.Get(-1796338870)] = rowCT21[StringDecryptor.Get(-1796338870)];//ALCOHOL
                else
                    rowMasterView[StringDecryptor.Get(-1796338870)] = 0;

                // The used stock row is removed, so the loop always reads row 0 next.
                dtbStocklot.Rows.Remove(rowCT21);
                LocalDetailTable.Rows.Add(rowMasterView);
            }
            #endregion

            // Moves the grid to the last line added. When none were added, it moves to the line
            // with the highest existing order.
            viewToFocus.Position = viewToFocus.Find(DetailOrderString, (int)iMaxOrder);

            //Nếu vượt số lượng tồn thì báo
            //----------------------------
            if (dQty > 0)
                MessageBox.Show(EZInstance.GetTextString(44), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Binds the base DetailGridBrowser to this form's grid and hides columns by their fixed
        /// indexes when the matching feature switch is off.
        /// </summary>
        internal override void ApplyGridColumnVisibility()
        {
            DetailGridBrowser = gridDetail;
            //============================================================================================
            // Vị trí số này
            //============================================================================================
            if (!EZInstance.LocationCtrl)
                DetailGridBrowser.Columns[3].Visible = false;

            //============================================================================================
            // Lot number
            //============================================================================================
            if (!EZInstance.LotNumberCtrl)
                DetailGridBrowser.Columns[4].Visible = false;

            //============================================================================================
            // Dead Number
            //============================================================================================
            if (!EZInstance.DeadLineCtrl)
                DetailGridBrowser.Columns[5].Visible = false;

            // With no free fields shown, the grid grows by the height of one type box to fill the
            // space left empty.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                int _idelta_i = txtMa_Loai1.Height;
                gridDetail.Height += _idelta_i;
            }
            // The base call comes after DetailGridBrowser has been assigned.
            base.ApplyGridColumnVisibility();
        }

        /// <summary>
        /// Replaces the master row with a new blank row and fills in the defaults. The document
        /// number comes from Cong_So_Ct, based on the number of the row being replaced.
        /// </summary>
        internal override void ResetMasterRow()
        {
            // Read before NewMasterRow replaces the row, because the next number is worked out
            // from this one.
            object numberOrder_i = LocalMasterRow[StringDecryptor.Get(-1796290841)];

            //Tạo dòng mới
            LocalMasterRow = NewMasterRow();
            // For example, a user value of 3 gives 2 and a value of 0 gives 0.
            LocalMasterRow[StringDecryptor.Get(-1796284202)] = (UserVarSales_Get() >= 1 ? 2 : 0);
            LocalMasterRow[StringDecryptor.Get(-1796284213)] = CTKHO_BLueprintPrinted_Get();
            LocalMasterRow[StringDecryptor.Get(-1796315663)] = EZInvoiceParameters.InvoiceType;
            // The date value passed in is read from the new row, so it is whatever default
            // NewMasterRow gives it.
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = this.da.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], numberOrder_i);
            LocalMasterRow[StringDecryptor.Get(-1796289932)] = SearchValue_Get();
            LocalMasterRow[StringDecryptor.Get(-1796282359)] = UserDefault1_Get();
            LocalMasterRow[StringDecryptor.Get(-1796282170)] = UserDefault2_Get();

            // All detail lines are dropped, so the next scan starts an empty document.
            LocalDetailTable.Rows.Clear();

            label1.Text = string.Empty;
            label2.Text = string.Empty;
            base.ResetMasterRow();

            // Focus returns to the barcode box, ready for the next scan.
            txtMa_Lo_Vt.Focus();
        }

        internal override void RefreshSearchValue()
        {
            base.RefreshSearchValue();
            // After the base refresh, the txtMa_Kho box shows the code stored in the master row.
            txtMa_Kho.Value = LocalMasterRow[StringDecryptor.Get(-1796289932)];
        }

        /// <summary>
        /// Hàm cập nhật dữ liệu, trong mục đè này nhằm kiểm tra phiếu trùng lặp                                         
        /// </summary>
        /// <returns>Trả về Yes nếu ghi nhận thành công, còn trả về No nếu thiếu ngày</returns>
        //=====================================================================================
        protected override bool OnSave()
        {
            #region Kiểm tra ngày
            // The checks run in order, and the first one that fails shows its message and stops
            // the save.
            if (txtNgay_Ct.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion
            #region Kiểm tra giấy phép có cho phép hay không
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value))
                return false;
            #endregion
            #region Kiểm tra ngày nhập có hợp lệ so với ngày bắt đầu hay kết thúc sổ kế toán
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + StringDecryptor.Get(-1796285374) + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The message for the upper limit shows the day after EndingDateOfEnterprise.
            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(
                        EZInstance.GetTextString(25) + StringDecryptor.Get(-1796285374) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(),
                        EZInstance.SoftwareName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                return false;
            }
            #endregion
            #region Kiểm tra mã số
            // A save needs a value in txtMa_Kho.
            if (txtMa_Kho.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion
            #region Phát hiện và thay đổi số chứng từ nóng bị trùng
            // A number already used by another document is replaced with the next one from
            // Cong_So_Ct, without asking the user.
            if (this.da.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                object oldNumber_i = txtSo_Ct.Value;
                txtSo_Ct.Value = this.da.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], oldNumber_i);
            }
            #endregion
            #region Ghi Nhận Phiếu
            // Commits a pending grid edit so the last change is included in the save.
            DetailGridBrowser.EndEdit();
            LocalMasterRow[StringDecryptor.Get(-1796284189)] = txtNgay_Ct.Value;
            // The document date is written to two master columns.
            LocalMasterRow[StringDecryptor.Get(-1796290870)] = txtNgay_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = txtSo_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796289932)] = txtMa_Kho.Value;
            // These values come from the last txtMa_Kho lookup, not from the boxes on screen.
            LocalMasterRow[StringDecryptor.Get(-1796308065)] = ItemCode_Get();
            LocalMasterRow[StringDecryptor.Get(-1796327857)] = LotNumber_Get();
            LocalMasterRow[StringDecryptor.Get(-1796327846)] = ItemName_Get();
            LocalMasterRow[StringDecryptor.Get(-1796308017)] = ProductionDate_Get();
            LocalMasterRow[StringDecryptor.Get(-1796327212)] = ExpiryDate_Get();
            LocalMasterRow[StringDecryptor.Get(-1796286952)] = LotQuantity_Get();
            LocalMasterRow[StringDecryptor.Get(-1796284275)] = txtMa_Loai1.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284228)] = txtMa_Loai2.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284241)] = txtMa_Loai3.Value;

            DataTable clonedDetailTable;
            // Saves the master row and the detail table together. False shows a save error and
            // keeps the document open.
            if (this.da.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable))
            {
                #region Loại bỏ dòng không hợp lệ
                //Loại bỏ đổi tượng bất thường                                                   
                clonedDetailTable = LocalDetailTable.Copy();
                DataRow clonedRow_j = null;
                {
                    // Lines are matched between the table and its copy through this key column.
                    clonedDetailTable.PrimaryKey = new DataColumn[] { clonedDetailTable.Columns[StringDecryptor.Get(-1796308187)] };
                    foreach (DataRow row in LocalDetailTable.Rows)
                        if (row.RowState == DataRowState.Deleted || string.IsNullOrEmpty(row[StringDecryptor.Get(-1796292487)].ToString()) || (decimal)row[StringDecryptor.Get(-1796292578)] == 0)
                            if ((clonedRow_j = clonedDetailTable.Rows.Find(row[StringDecryptor.Get(-1796308187)])) != null)
                                clonedDetailTable.Rows.Remove(clonedRow_j);
                }
                #endregion

                #region Nhập vào bản in phiếu lĩnh vật tư nội bộ
                EZPrintLib.OnBarcodeOutInventoryPrint(EZInvoiceParameters, LocalMasterRow, clonedDetailTable);
                #endregion

                // Clears the barcode box before the base save takes over.
                txtMa_Lo_Vt.Value = DBNull.Value;
                return base.OnSave();
            }

            MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
            #endregion
        }

        //=====================================================================================
        #region Effect

        private void event_DetailGridBrowser_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Index 4 is the lot column. Before its search opens, the lot cell receives the
            // document status, date, keys, the current line's code, location and item, and the
            // whole detail table.
            if (e.ColumnIndex == 4) //LO_BUS_TYP ID
            {
                DataRow LoBusTypRow_i = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InvoicePosted = LocalMasterRow[StringDecryptor.Get(-1796284202)];
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InvoiceDate = (DateTime)txtNgay_Ct.Value;
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).MasterKey = SavedMasterOrder;
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).DetailKey = SavedDetailOrder;
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InventoryCode = LoBusTypRow_i[StringDecryptor.Get(-1796309127)];
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).RackNumber = LoBusTypRow_i[StringDecryptor.Get(-1796333774)];
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).LocalItemCode = LoBusTypRow_i[StringDecryptor.Get(-1796292487)];
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).LocalDetailTable = LocalDetailTable;
            }
        }

        private void event_txtMa_Kho_Validated(object sender, EventArgs e)
        {
            // Every validation of txtMa_Kho passes through SearchValue_Set, which decides whether
            // a new lookup is needed.
            SearchValue_Set(txtMa_Kho.Value);
        }

        private void event_txtMa_Lo_Vt_2_Enter(object sender, EventArgs e)
        {
            // Tab order puts this small box right after the barcode box, so entering it sends
            // focus straight back.
            txtMa_Lo_Vt.Focus();
        }

        private void event_txtMa_Lo_Vt_Validated(object sender, EventArgs e)
        {
            // Leaving the barcode box, for example after the Enter key, runs the search on its
            // current value.
            LoBarcodeSearch(((TextControl)sender).Value);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    if (ActiveControl == txtMa_Lo_Vt)
                    {
                        // Clears the guard before the Enter key moves on and validation runs, so
                        // each Enter allows exactly one new search.
                        LotFocusing_Set(false);
                    }
                    break;
                default:
                    break;
            }
            // The key is always passed on to the base form after the check.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Leaving the rightmost cell moves to the first cell of the next row.
        /// </summary>
        private void event_DetailGridBrowser_CellRightLeaved(object sender, EventArgs e)
        {
            (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        /// <summary>
        /// Leaving the bottom-left cell sets the move mode back to the next cell.
        /// </summary>
        private void event_DetailGridBrowser_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
        }

        private void event_DetailGridBrowser_CurrentRowsRemoved(object sender, EventArgs e)
        {
            // When rows are selected for removal, the current line's data row is marked deleted.
            // The duplicate and order loops skip it from then on.
            if (((GridDetail)DetailGridBrowser).CurrentSelectionRows != null)
                ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row.Delete();
        }
        #endregion
    }
}
