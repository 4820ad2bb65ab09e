/*
 * Keeps a list of master records for the current subsidiary in a Windows Forms window that has a
 * master grid, an editable header panel and two detail panels, each backed by its own DataTable.
 * Selecting a master row assigns masterKeyID, whose setter calls FillDetail to reload both detail
 * tables and copy the row into the header fields. Add, edit, save and cancel set three mode flags
 * and call the DesignControl methods, which switch controls between browse and edit. Save_Master
 * checks the header, writes it into a new or the current row, publishes it as XML through
 * DoXMLHdDm, and only then saves the row and both detail tables through masterDa. The report
 * members load a template named by the row's report form field, fill its variables and data
 * sources, and show, print or design it; keyboard shortcuts mirror the toolbar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.SystemForms {
    /// <summary>
    /// Inherits TextValidateLastControl and the TextStringID property from Controls.FormControl;
    /// InitializeComponent sets both without declaring them here.
    /// </summary>
    public class FormDmTbLister : Controls.FormControl {
        #region Controls
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the date written to FlagColumnName4; Save_Master rejects it when it is empty or
        /// earlier than txtNgay_Ps.
        /// </summary>
        public RALNOBEX.Controls.TextDate txtNgay_Ct;
        /// <summary>
        /// Holds the date written to FlagColumnName3, the value shown in the master grid's Date
        /// column; Save_Master requires it to lie between EZInstance.OpeningDateOfEnterprise and
        /// EndingDateOfEnterprise.
        /// </summary>
        public RALNOBEX.Controls.TextDate txtNgay_Ps;
        private RALNOBEX.Controls.LabelControl lblVoucherDate;
        private RALNOBEX.Controls.LabelControl lblTransactionDate;
        private RALNOBEX.Controls.LabelControl lblVoucherNo;
        /// <summary>
        /// Its value is saved to FlagColumnName5, the column that Edit_Master and Delete_Master
        /// pass to masterDa.CheckInUsed before they allow a change.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtVoucherNo;
        private RALNOBEX.Controls.TextControl txtDescription;
        private RALNOBEX.Controls.TextControl txtInvoiceSerial;
        private RALNOBEX.Controls.LabelControl lblReportForm;
        private RALNOBEX.Controls.LabelControl lblInvoiceSerial;
        /// <summary>
        /// This value, placed under EZInstance.UserReportPath and given the .mrt extension, names
        /// the template that preview, print and design load.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtReportForm;
        private RALNOBEX.Controls.TextNumeric txtNumberOfCopies;
        private RALNOBEX.Controls.LabelControl lblNumberOfCopies;
        private RALNOBEX.Controls.TextControl txtCustomerName;
        private RALNOBEX.Controls.LabelControl lblCustomerName;
        private RALNOBEX.Controls.LabelControl lblStartNo;
        /// <summary>
        /// Start and end numbers are checked as a pair: Save_Master refuses a start greater than
        /// the end, so 1 to 100 and 5 to 5 pass while 101 to 100 does not.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtStartNo;
        private RALNOBEX.Controls.TextNumeric txtEndNo;
        private RALNOBEX.Controls.LabelControl lblSubtotal;
        private RALNOBEX.Controls.TextNumeric txtSubtotal;
        private RALNOBEX.Controls.LabelControl lblEndNo;
        /// <summary>
        /// Read-only master list. DrawArrow marks each row whose FlagColumnName2 value is false or
        /// DBNull, and entering a cell drives the detail reload through masterKeyID.
        /// </summary>
        private RALNOBEX.Controls.GridControl grdMaster;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private RALNOBEX.Controls.GBoxControl grpDetail1;
        private RALNOBEX.Controls.GBoxControl grpDetail2;
        private RALNOBEX.Controls.BtnControl btnDetail1Delete;
        private RALNOBEX.Controls.BtnControl btnDetail1Save;
        private RALNOBEX.Controls.BtnControl btnDetail1Add;
        /// <summary>
        /// Holds six fixed entries whose order matters: the selected index is stored in
        /// FlagColumnName24 and used to restore the selection, and the item text goes to
        /// FlagColumnName28.
        /// </summary>
        private RALNOBEX.Controls.CBoxControl cboDetail1Item;
        private RALNOBEX.Controls.TextNumeric txtDetail1Value2;
        private RALNOBEX.Controls.TextNumeric txtDetail1Value1;
        /// <summary>
        /// The four threshold inputs feed grdDetail2; Save_Detail_2 requires threshold 2 plus
        /// threshold 3 to stay below threshold 4.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtThreshold4;
        private RALNOBEX.Controls.LabelControl lblThreshold4;
        private RALNOBEX.Controls.TextNumeric txtThreshold3;
        private RALNOBEX.Controls.LabelControl lblThreshold3;
        private RALNOBEX.Controls.TextNumeric txtThreshold2;
        private RALNOBEX.Controls.LabelControl lblThreshold2;
        private RALNOBEX.Controls.TextNumeric txtThreshold1;
        private RALNOBEX.Controls.LabelControl lblThreshold1;
        private RALNOBEX.Controls.LabelControl lblLimit;
        /// <summary>
        /// Starts at 120 in the layout code, and Add_Master resets it to 120 for each new record.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtLimit;
        private RALNOBEX.Controls.LabelControl lblDetail1Value2;
        private RALNOBEX.Controls.LabelControl lblDetail1Option2;
        private RALNOBEX.Controls.LabelControl lblDetail1Value1;
        private RALNOBEX.Controls.LabelControl lblDetail1Option1;
        private RALNOBEX.Controls.LabelControl lblDetail1Item;
        private RALNOBEX.Controls.BtnControl btnDetail2Delete;
        private RALNOBEX.Controls.BtnControl btnDetail2Save;
        private RALNOBEX.Controls.BtnControl btnDetail2Add;
        private RALNOBEX.Controls.GridControl grdDetail1;
        private RALNOBEX.Controls.TextOption txtDetail1Option2;
        private RALNOBEX.Controls.TextOption txtDetail1Option1;
        private RALNOBEX.Controls.GridControl grdDetail2;
        /// <summary>
        /// Shows the creating user. Add_Master fills it with EZInstance.UserName, and FillDetail
        /// fills it with the row's SysFieldFlagColumnName1 value.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtCreator;
        private RALNOBEX.Controls.TextControl txtInvoiceNumber;
        private RALNOBEX.Controls.LabelControl lblInvoiceNumber;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetail1Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetail1Option1;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colDetail1Value1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetail1Option2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colDetail1Value2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMasterDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMasterDescription;
        private System.Windows.Forms.ToolStripButton btnPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator separator4;
        private System.Windows.Forms.ToolStripButton btnDesign;
        private System.Windows.Forms.ToolStripSeparator separator5;
        private RALNOBEX.Controls.LabelControl lblReference;
        private RALNOBEX.Controls.TextControl txtReferenceNo;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colThreshold1;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colThreshold2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colThreshold3;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colThreshold4;
        private RALNOBEX.Controls.TextControl txtReferenceName;
        private RALNOBEX.Controls.TextControl txtExtraName1;
        private RALNOBEX.Controls.LabelControl lblExtra1;
        private RALNOBEX.Controls.TextControl txtExtraCode1;
        private RALNOBEX.Controls.LabelControl lblExtra2;
        private RALNOBEX.Controls.TextControl txtExtraCode2;
        /// <summary>
        /// Toggles FlagColumnName2 of the current master row through masterDa.Posted.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnPost;
        private System.Windows.Forms.ToolStripSeparator separator6;
        #endregion

        /// <summary>
        /// The only data access object here; it loads master and detail tables and runs the in-use
        /// check, save, delete and posted-flag update.
        /// </summary>
        private NorvaVel.DmTbDataAccess masterDa = new DmTbDataAccess();
        /// <summary>
        /// Builds the layout, translates texts, loads the master table and wires the grid events;
        /// the detail grids get their data source only when FillDetail runs.
        /// </summary>
        public FormDmTbLister() {
            #region InitializeComponent
            InitializeComponent();
            #endregion

            #region Code added
            // Must run after InitializeComponent, because SetTranslate replaces the six combo
            // items by index and would throw if they had not been added yet.
            SetTranslate();

            // Without this the grids would add a column for every table column; only the columns
            // laid out in InitializeComponent, bound through DataPropertyName, are shown.
            this.grdMaster.AutoGenerateColumns = false;
            this.grdDetail1.AutoGenerateColumns = false;
            this.grdDetail2.AutoGenerateColumns = false;

            // Runs after translation so the combo shows the first translated entry; the combo
            // stays disabled until a detail edit starts.
            this.cboDetail1Item.SelectedIndex = 0;
            #endregion

            #region Load data into Master

            // Loads the master rows for the current subsidiary; the binding below reuses the
            // table's own TableName as its data member.
            this.masterDataTable = masterDa.GetMasterDataTable(EZInstance.Subsidiary);
            #endregion
            #region Master binnding
            // Binding through a BindingSource makes CurrentRow.DataBoundItem a DataRowView, which
            // every handler below casts to reach the underlying DataRow.
            this.grdMaster.DataSource = new BindingSource(this.masterDataTable, this.masterDataTable.TableName);
            #endregion
            #region CellEnter
            // Entering a master cell updates masterKeyID, and its setter reloads the details and
            // header fields.
            this.grdMaster.CellEnter += new DataGridViewCellEventHandler(grdMaster_CellEnter);
            // Entering a detail cell copies that row into the edit controls of its panel.
            this.grdDetail1.CellEnter += new DataGridViewCellEventHandler(InstanceChange_1);
            this.grdDetail2.CellEnter += new DataGridViewCellEventHandler(InstanceChange_2);
            #endregion
            #region CellDoubleClick
            // Double-clicking a master row starts an edit; double-clicking a detail row opens its
            // panel only while the master is in edit mode.
            this.grdMaster.CellDoubleClick += new DataGridViewCellEventHandler(grdMaster_CellDoubleClick);
            this.grdDetail1.CellDoubleClick += new DataGridViewCellEventHandler(grdDetail1_CellDoubleClick);
            this.grdDetail2.CellDoubleClick += new DataGridViewCellEventHandler(grdDetail2_CellDoubleClick);
            #endregion
        }
        #region Dispose
        /// <summary>
        /// Releases the component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent
        /// <summary>
        /// Creates every control with its position, anchoring, text ID and event wiring. Most
        /// inputs start read-only, and the Save, Cancel and detail buttons start disabled, which
        /// matches DesignControl_EditMaster(false), so the form opens in browse mode.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTbLister));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            FontFamily controlFontFamily = this.Font.FontFamily;
            this.txtNgay_Ct = new RALNOBEX.Controls.TextDate();
            this.txtNgay_Ps = new RALNOBEX.Controls.TextDate();
            this.lblVoucherDate = new RALNOBEX.Controls.LabelControl();
            this.lblTransactionDate = new RALNOBEX.Controls.LabelControl();
            this.lblVoucherNo = new RALNOBEX.Controls.LabelControl();
            this.txtVoucherNo = new RALNOBEX.Controls.TextControl();
            this.txtDescription = new RALNOBEX.Controls.TextControl();
            this.txtInvoiceSerial = new RALNOBEX.Controls.TextControl();
            this.lblReportForm = new RALNOBEX.Controls.LabelControl();
            this.lblInvoiceSerial = new RALNOBEX.Controls.LabelControl();
            this.txtReportForm = new RALNOBEX.Controls.TextControl();
            this.txtNumberOfCopies = new RALNOBEX.Controls.TextNumeric();
            this.lblNumberOfCopies = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerName = new RALNOBEX.Controls.TextControl();
            this.lblCustomerName = new RALNOBEX.Controls.LabelControl();
            this.lblStartNo = new RALNOBEX.Controls.LabelControl();
            this.txtStartNo = new RALNOBEX.Controls.TextNumeric();
            this.txtEndNo = new RALNOBEX.Controls.TextNumeric();
            this.lblSubtotal = new RALNOBEX.Controls.LabelControl();
            this.txtSubtotal = new RALNOBEX.Controls.TextNumeric();
            this.lblEndNo = new RALNOBEX.Controls.LabelControl();
            this.grdMaster = new RALNOBEX.Controls.GridControl();
            this.colMasterDate = new DataGridViewTextBoxColumn();
            this.colMasterDescription = new DataGridViewTextBoxColumn();
            this.toolStrip = new ToolStrip();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.separator1 = new ToolStripSeparator();
            this.btnSave = new ToolStripButton();
            this.separator2 = new ToolStripSeparator();
            this.btnCancel = new ToolStripButton();
            this.separator3 = new ToolStripSeparator();
            this.btnPreview = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.separator4 = new ToolStripSeparator();
            this.btnDesign = new ToolStripButton();
            this.separator5 = new ToolStripSeparator();
            this.btnPost = new ToolStripButton();
            this.separator6 = new ToolStripSeparator();
            this.btnClose = new ToolStripButton();
            this.grpDetail1 = new RALNOBEX.Controls.GBoxControl();
            this.grdDetail1 = new RALNOBEX.Controls.GridControl();
            this.colDetail1Item = new DataGridViewTextBoxColumn();
            this.colDetail1Option1 = new DataGridViewTextBoxColumn();
            this.colDetail1Value1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colDetail1Option2 = new DataGridViewTextBoxColumn();
            this.colDetail1Value2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtDetail1Option2 = new RALNOBEX.Controls.TextOption();
            this.txtDetail1Option1 = new RALNOBEX.Controls.TextOption();
            this.cboDetail1Item = new RALNOBEX.Controls.CBoxControl();
            this.btnDetail1Delete = new RALNOBEX.Controls.BtnControl();
            this.btnDetail1Save = new RALNOBEX.Controls.BtnControl();
            this.lblDetail1Value2 = new RALNOBEX.Controls.LabelControl();
            this.lblDetail1Option2 = new RALNOBEX.Controls.LabelControl();
            this.btnDetail1Add = new RALNOBEX.Controls.BtnControl();
            this.txtDetail1Value2 = new RALNOBEX.Controls.TextNumeric();
            this.lblDetail1Value1 = new RALNOBEX.Controls.LabelControl();
            this.txtDetail1Value1 = new RALNOBEX.Controls.TextNumeric();
            this.lblDetail1Option1 = new RALNOBEX.Controls.LabelControl();
            this.lblDetail1Item = new RALNOBEX.Controls.LabelControl();
            this.grpDetail2 = new RALNOBEX.Controls.GBoxControl();
            this.grdDetail2 = new RALNOBEX.Controls.GridControl();
            this.colThreshold1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colThreshold2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colThreshold3 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colThreshold4 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtThreshold4 = new RALNOBEX.Controls.TextNumeric();
            this.btnDetail2Delete = new RALNOBEX.Controls.BtnControl();
            this.btnDetail2Save = new RALNOBEX.Controls.BtnControl();
            this.lblThreshold4 = new RALNOBEX.Controls.LabelControl();
            this.btnDetail2Add = new RALNOBEX.Controls.BtnControl();
            this.txtThreshold3 = new RALNOBEX.Controls.TextNumeric();
            this.lblThreshold3 = new RALNOBEX.Controls.LabelControl();
            this.txtThreshold2 = new RALNOBEX.Controls.TextNumeric();
            this.lblThreshold2 = new RALNOBEX.Controls.LabelControl();
            this.txtThreshold1 = new RALNOBEX.Controls.TextNumeric();
            this.lblThreshold1 = new RALNOBEX.Controls.LabelControl();
            this.lblLimit = new RALNOBEX.Controls.LabelControl();
            this.txtLimit = new RALNOBEX.Controls.TextNumeric();
            this.txtCreator = new RALNOBEX.Controls.TextControl();
            this.txtInvoiceNumber = new RALNOBEX.Controls.TextControl();
            this.lblInvoiceNumber = new RALNOBEX.Controls.LabelControl();
            this.lblReference = new RALNOBEX.Controls.LabelControl();
            this.txtReferenceNo = new RALNOBEX.Controls.TextControl();
            this.txtReferenceName = new RALNOBEX.Controls.TextControl();
            this.txtExtraName1 = new RALNOBEX.Controls.TextControl();
            this.lblExtra1 = new RALNOBEX.Controls.LabelControl();
            this.txtExtraCode1 = new RALNOBEX.Controls.TextControl();
            this.lblExtra2 = new RALNOBEX.Controls.LabelControl();
            this.txtExtraCode2 = new RALNOBEX.Controls.TextControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaster)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.grpDetail1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail1)).BeginInit();
            this.grpDetail2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail2)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new Font(controlFontFamily, 8.25F);
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtNgay_Ct.Font = new Font(controlFontFamily, 8.25F);
            this.txtNgay_Ct.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgay_Ct.Location = new Point(776, 34);
            this.txtNgay_Ct.Name = "txtNgay_Ct";
            this.txtNgay_Ct.OldValue = null;
            this.txtNgay_Ct.ReadOnly = true;
            this.txtNgay_Ct.Size = new Size(70, 20);
            this.txtNgay_Ct.TabIndex = 5;
            this.txtNgay_Ct.Value = resources.GetObject("txtNgay_Ct.Value");
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtNgay_Ps.Font = new Font(controlFontFamily, 8.25F);
            this.txtNgay_Ps.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgay_Ps.Location = new Point(565, 34);
            this.txtNgay_Ps.Name = "txtNgay_Ps";
            this.txtNgay_Ps.OldValue = null;
            this.txtNgay_Ps.ReadOnly = true;
            this.txtNgay_Ps.Size = new Size(70, 20);
            this.txtNgay_Ps.TabIndex = 3;
            this.txtNgay_Ps.Value = resources.GetObject("txtNgay_Ps.Value");
            // 
            // lblVoucherDate
            // 
            this.lblVoucherDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblVoucherDate.Font = new Font(controlFontFamily, 8.25F);
            this.lblVoucherDate.Location = new Point(677, 30);
            this.lblVoucherDate.Name = "lblVoucherDate";
            this.lblVoucherDate.Size = new Size(94, 28);
            this.lblVoucherDate.TabIndex = 4;
            this.lblVoucherDate.Text = "Voucher date";
            this.lblVoucherDate.TextAlign = ContentAlignment.MiddleRight;
            this.lblVoucherDate.TextStringID = 1673;
            // 
            // lblTransactionDate
            // 
            this.lblTransactionDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTransactionDate.Font = new Font(controlFontFamily, 8.25F);
            this.lblTransactionDate.Location = new Point(465, 30);
            this.lblTransactionDate.Name = "lblTransactionDate";
            this.lblTransactionDate.Size = new Size(94, 28);
            this.lblTransactionDate.TabIndex = 2;
            this.lblTransactionDate.Text = "Transaction date";
            this.lblTransactionDate.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTransactionDate.TextStringID = 1672;
            // 
            // lblVoucherNo
            // 
            this.lblVoucherNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblVoucherNo.Font = new Font(controlFontFamily, 8.25F);
            this.lblVoucherNo.Location = new Point(465, 61);
            this.lblVoucherNo.Name = "lblVoucherNo";
            this.lblVoucherNo.Size = new Size(94, 28);
            this.lblVoucherNo.TabIndex = 7;
            this.lblVoucherNo.Text = "Voucher no.";
            this.lblVoucherNo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblVoucherNo.TextStringID = 1670;
            // 
            // txtVoucherNo
            // 
            this.txtVoucherNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtVoucherNo.CharacterCasing = CharacterCasing.Upper;
            this.txtVoucherNo.DisabledForeColor = Color.Empty;
            this.txtVoucherNo.Font = new Font(controlFontFamily, 8.25F);
            this.txtVoucherNo.Location = new Point(565, 65);
            this.txtVoucherNo.MaxLength = 32;
            this.txtVoucherNo.Name = "txtVoucherNo";
            this.txtVoucherNo.OldValue = null;
            this.txtVoucherNo.ReadOnly = true;
            this.txtVoucherNo.Size = new Size(100, 20);
            this.txtVoucherNo.TabIndex = 8;
            this.txtVoucherNo.TargetTranslatorTextBox = null;
            this.txtVoucherNo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtVoucherNo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtVoucherNo.Value = resources.GetObject("txtVoucherNo.Value");
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDescription.DisabledForeColor = Color.Empty;
            this.txtDescription.Font = new Font(controlFontFamily, 8.25F);
            this.txtDescription.Location = new Point(666, 65);
            this.txtDescription.MaxLength = 128;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.OldValue = null;
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new Size(239, 20);
            this.txtDescription.TabIndex = 9;
            this.txtDescription.TargetTranslatorTextBox = null;
            this.txtDescription.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDescription.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDescription.Value = resources.GetObject("txtDescription.Value");
            // 
            // txtInvoiceSerial
            // 
            this.txtInvoiceSerial.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtInvoiceSerial.CharacterCasing = CharacterCasing.Upper;
            this.txtInvoiceSerial.Font = new Font(controlFontFamily, 8.25F);
            this.txtInvoiceSerial.Location = new Point(805, 127);
            this.txtInvoiceSerial.MaxLength = 20;
            this.txtInvoiceSerial.Name = "txtInvoiceSerial";
            this.txtInvoiceSerial.OldValue = null;
            this.txtInvoiceSerial.ReadOnly = true;
            this.txtInvoiceSerial.Size = new Size(100, 20);
            this.txtInvoiceSerial.TabIndex = 16;
            this.txtInvoiceSerial.TargetTranslatorTextBox = null;
            this.txtInvoiceSerial.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtInvoiceSerial.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtInvoiceSerial.Value = resources.GetObject("txtInvoiceSerial.Value");
            // 
            // lblReportForm
            // 
            this.lblReportForm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblReportForm.Font = new Font(controlFontFamily, 8.25F);
            this.lblReportForm.Location = new Point(465, 154);
            this.lblReportForm.Name = "lblReportForm";
            this.lblReportForm.Size = new Size(94, 28);
            this.lblReportForm.TabIndex = 17;
            this.lblReportForm.Text = "Report form";
            this.lblReportForm.TextAlign = ContentAlignment.MiddleLeft;
            this.lblReportForm.TextStringID = 2051;
            // 
            // lblInvoiceSerial
            // 
            this.lblInvoiceSerial.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblInvoiceSerial.Font = new Font(controlFontFamily, 8.25F);
            this.lblInvoiceSerial.Location = new Point(685, 123);
            this.lblInvoiceSerial.Name = "lblInvoiceSerial";
            this.lblInvoiceSerial.Size = new Size(114, 28);
            this.lblInvoiceSerial.TabIndex = 15;
            this.lblInvoiceSerial.Text = "Invoice serial";
            this.lblInvoiceSerial.TextAlign = ContentAlignment.MiddleRight;
            this.lblInvoiceSerial.TextStringID = 562;
            // 
            // txtReportForm
            // 
            this.txtReportForm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtReportForm.CharacterCasing = CharacterCasing.Upper;
            this.txtReportForm.Font = new Font(controlFontFamily, 8.25F);
            this.txtReportForm.Location = new Point(565, 158);
            this.txtReportForm.MaxLength = 32;
            this.txtReportForm.Name = "txtReportForm";
            this.txtReportForm.OldValue = null;
            this.txtReportForm.ReadOnly = true;
            this.txtReportForm.Size = new Size(100, 20);
            this.txtReportForm.TabIndex = 18;
            this.txtReportForm.TargetTranslatorTextBox = null;
            this.txtReportForm.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtReportForm.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtReportForm.Value = resources.GetObject("txtReportForm.Value");
            // 
            // txtNumberOfCopies
            // 
            this.txtNumberOfCopies.AllowNegative = false;
            this.txtNumberOfCopies.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtNumberOfCopies.Font = new Font(controlFontFamily, 8.25F);
            this.txtNumberOfCopies.Location = new Point(805, 220);
            this.txtNumberOfCopies.Name = "txtNumberOfCopies";
            this.txtNumberOfCopies.NumericScaleOnFocus = 0;
            this.txtNumberOfCopies.NumericScaleOnLostFocus = 0;
            this.txtNumberOfCopies.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumberOfCopies.OldValue = null;
            this.txtNumberOfCopies.ReadOnly = true;
            this.txtNumberOfCopies.Size = new Size(100, 20);
            this.txtNumberOfCopies.TabIndex = 27;
            this.txtNumberOfCopies.Text = "0";
            this.txtNumberOfCopies.TextAlign = HorizontalAlignment.Right;
            this.txtNumberOfCopies.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtNumberOfCopies.Value = resources.GetObject("txtNumberOfCopies.Value");
            this.txtNumberOfCopies.ZeroIsShown = true;
            // 
            // lblNumberOfCopies
            // 
            this.lblNumberOfCopies.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblNumberOfCopies.Font = new Font(controlFontFamily, 8.25F);
            this.lblNumberOfCopies.Location = new Point(685, 216);
            this.lblNumberOfCopies.Name = "lblNumberOfCopies";
            this.lblNumberOfCopies.Size = new Size(114, 28);
            this.lblNumberOfCopies.TabIndex = 26;
            this.lblNumberOfCopies.Text = "Copies";
            this.lblNumberOfCopies.TextAlign = ContentAlignment.MiddleRight;
            this.lblNumberOfCopies.TextStringID = 1675;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCustomerName.CharacterCasing = CharacterCasing.Upper;
            this.txtCustomerName.Font = new Font(controlFontFamily, 8.25F);
            this.txtCustomerName.Location = new Point(805, 158);
            this.txtCustomerName.MaxLength = 128;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.OldValue = null;
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new Size(100, 20);
            this.txtCustomerName.TabIndex = 20;
            this.txtCustomerName.TargetTranslatorTextBox = null;
            this.txtCustomerName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerName.Value = resources.GetObject("txtCustomerName.Value");
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCustomerName.Font = new Font(controlFontFamily, 8.25F);
            this.lblCustomerName.Location = new Point(685, 154);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new Size(114, 28);
            this.lblCustomerName.TabIndex = 19;
            this.lblCustomerName.Text = "Customer name";
            this.lblCustomerName.TextAlign = ContentAlignment.MiddleRight;
            this.lblCustomerName.TextStringID = 2050;
            // 
            // lblStartNo
            // 
            this.lblStartNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblStartNo.Font = new Font(controlFontFamily, 8.25F);
            this.lblStartNo.Location = new Point(465, 247);
            this.lblStartNo.Name = "lblStartNo";
            this.lblStartNo.Size = new Size(94, 28);
            this.lblStartNo.TabIndex = 28;
            this.lblStartNo.Text = "Start no.";
            this.lblStartNo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblStartNo.TextStringID = 1676;
            // 
            // txtStartNo
            // 
            this.txtStartNo.AllowNegative = false;
            this.txtStartNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtStartNo.Font = new Font(controlFontFamily, 8.25F);
            this.txtStartNo.Location = new Point(565, 251);
            this.txtStartNo.Name = "txtStartNo";
            this.txtStartNo.NumericScaleOnFocus = 0;
            this.txtStartNo.NumericScaleOnLostFocus = 0;
            this.txtStartNo.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtStartNo.OldValue = null;
            this.txtStartNo.ReadOnly = true;
            this.txtStartNo.Size = new Size(100, 20);
            this.txtStartNo.TabIndex = 29;
            this.txtStartNo.Text = "0";
            this.txtStartNo.TextAlign = HorizontalAlignment.Right;
            this.txtStartNo.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtStartNo.Value = resources.GetObject("txtStartNo.Value");
            this.txtStartNo.ZeroIsShown = true;
            // 
            // txtEndNo
            // 
            this.txtEndNo.AllowNegative = false;
            this.txtEndNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtEndNo.Font = new Font(controlFontFamily, 8.25F);
            this.txtEndNo.Location = new Point(805, 251);
            this.txtEndNo.Name = "txtEndNo";
            this.txtEndNo.NumericScaleOnFocus = 0;
            this.txtEndNo.NumericScaleOnLostFocus = 0;
            this.txtEndNo.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEndNo.OldValue = null;
            this.txtEndNo.ReadOnly = true;
            this.txtEndNo.Size = new Size(100, 20);
            this.txtEndNo.TabIndex = 31;
            this.txtEndNo.Text = "0";
            this.txtEndNo.TextAlign = HorizontalAlignment.Right;
            this.txtEndNo.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtEndNo.Value = resources.GetObject("txtEndNo.Value");
            this.txtEndNo.ZeroIsShown = true;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSubtotal.Font = new Font(controlFontFamily, 8.25F);
            this.lblSubtotal.Location = new Point(465, 278);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new Size(94, 28);
            this.lblSubtotal.TabIndex = 32;
            this.lblSubtotal.Text = "Subtotal";
            this.lblSubtotal.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSubtotal.TextStringID = 1677;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.AllowNegative = false;
            this.txtSubtotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSubtotal.Font = new Font(controlFontFamily, 8.25F);
            this.txtSubtotal.Location = new Point(565, 282);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.NumericScaleOnFocus = 0;
            this.txtSubtotal.NumericScaleOnLostFocus = 0;
            this.txtSubtotal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSubtotal.OldValue = null;
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new Size(100, 20);
            this.txtSubtotal.TabIndex = 33;
            this.txtSubtotal.Text = "0";
            this.txtSubtotal.TextAlign = HorizontalAlignment.Right;
            this.txtSubtotal.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtSubtotal.Value = resources.GetObject("txtSubtotal.Value");
            this.txtSubtotal.ZeroIsShown = true;
            // 
            // lblEndNo
            // 
            this.lblEndNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblEndNo.Font = new Font(controlFontFamily, 8.25F);
            this.lblEndNo.Location = new Point(685, 247);
            this.lblEndNo.Name = "lblEndNo";
            this.lblEndNo.Size = new Size(114, 28);
            this.lblEndNo.TabIndex = 30;
            this.lblEndNo.Text = "End no.";
            this.lblEndNo.TextAlign = ContentAlignment.MiddleRight;
            this.lblEndNo.TextStringID = 342;
            // 
            // grdMaster
            // 
            this.grdMaster.AllowUserToAddRows = false;
            this.grdMaster.AllowUserToDeleteRows = false;
            this.grdMaster.AllowUserToResizeRows = false;
            this.grdMaster.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMaster.CheckColor = false;
            this.grdMaster.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdMaster.Columns.AddRange(new DataGridViewColumn[] {
                this.colMasterDate,
                this.colMasterDescription});
            this.grdMaster.Font = new Font(controlFontFamily, 8.25F);
            this.grdMaster.IsParentBrowser = false;
            this.grdMaster.Location = new Point(3, 28);
            this.grdMaster.Name = "grdMaster";
            this.grdMaster.ReadOnly = true;
            this.grdMaster.Size = new Size(451, 589);
            this.grdMaster.TabIndex = 1;
            this.grdMaster.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.DrawArrow);
            // 
            // colMasterDate
            // 
            this.colMasterDate.DataPropertyName = EZInstance.FlagColumnName3;
            this.colMasterDate.FillWeight = 35.53299F;
            this.colMasterDate.HeaderText = "Date";
            this.colMasterDate.Name = "colMasterDate";
            this.colMasterDate.ReadOnly = true;
            this.colMasterDate.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // colMasterDescription
            // 
            this.colMasterDescription.DataPropertyName = EZInstance.FlagColumnName6;
            this.colMasterDescription.FillWeight = 164.467F;
            this.colMasterDescription.HeaderText = "Description";
            this.colMasterDescription.Name = "colMasterDescription";
            this.colMasterDescription.ReadOnly = true;
            this.colMasterDescription.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
                this.btnAdd,
                this.btnEdit,
                this.btnDelete,
                this.separator1,
                this.btnSave,
                this.separator2,
                this.btnCancel,
                this.separator3,
                this.btnPreview,
                this.btnPrint,
                this.separator4,
                this.btnDesign,
                this.separator5,
                this.btnPost,
                this.separator6,
                this.btnClose});
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(915, 25);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip";
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(23, 22);
            this.btnAdd.Text = "Add";
            this.btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((Image)(Properties.Resources.Edit));
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(23, 22);
            this.btnEdit.Text = "toolStripButton";
            this.btnEdit.ToolTipText = "Edit";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((Image)(Properties.Resources.Delete));
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(23, 22);
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            this.separator1.Size = new Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((Image)(Properties.Resources.Save));
            this.btnSave.ImageTransparentColor = Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(23, 22);
            this.btnSave.Text = "Save";
            this.btnSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSave.ToolTipText = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            this.separator2.Size = new Size(6, 25);
            // 
            // btnCancel
            // 
            this.btnCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = ((Image)(Properties.Resources.Cancel));
            this.btnCancel.ImageTransparentColor = Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(23, 22);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCancel.ToolTipText = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // separator3
            // 
            this.separator3.Name = "separator3";
            this.separator3.Size = new Size(6, 25);
            // 
            // btnPreview
            // 
            this.btnPreview.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPreview.Image = ((Image)(Properties.Resources.Preview));
            this.btnPreview.ImageTransparentColor = Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(23, 22);
            this.btnPreview.Text = "Preview";
            this.btnPreview.ToolTipText = "Preview";
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((Image)(Properties.Resources.Print));
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(23, 22);
            this.btnPrint.Text = "toolStripButton";
            this.btnPrint.ToolTipText = "Print";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // separator4
            // 
            this.separator4.Name = "separator4";
            this.separator4.Size = new Size(6, 25);
            // 
            // btnDesign
            // 
            this.btnDesign.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDesign.Image = ((Image)(Properties.Resources.Design));
            this.btnDesign.ImageTransparentColor = Color.Magenta;
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new Size(23, 22);
            this.btnDesign.Text = "Design";
            this.btnDesign.ToolTipText = "Design";
            this.btnDesign.Click += new EventHandler(this.btnDesign_Click);
            // 
            // separator5
            // 
            this.separator5.Name = "separator5";
            this.separator5.Size = new Size(6, 25);
            // 
            // btnPost
            // 
            this.btnPost.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPost.Image = ((Image)(Properties.Resources.Post));
            this.btnPost.ImageTransparentColor = Color.Magenta;
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new Size(23, 22);
            this.btnPost.ToolTipText = "Post";
            this.btnPost.Click += new EventHandler(this.btnPost_Click);
            // 
            // separator6
            // 
            this.separator6.Name = "separator6";
            this.separator6.Size = new Size(6, 25);
            // 
            // btnClose
            // 
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnClose.Image = ((Image)(Properties.Resources.Close));
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(23, 22);
            this.btnClose.Text = "toolStripButton";
            this.btnClose.ToolTipText = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // grpDetail1
            // 
            this.grpDetail1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpDetail1.Controls.Add(this.grdDetail1);
            this.grpDetail1.Controls.Add(this.txtDetail1Option2);
            this.grpDetail1.Controls.Add(this.txtDetail1Option1);
            this.grpDetail1.Controls.Add(this.cboDetail1Item);
            this.grpDetail1.Controls.Add(this.btnDetail1Delete);
            this.grpDetail1.Controls.Add(this.btnDetail1Save);
            this.grpDetail1.Controls.Add(this.lblDetail1Value2);
            this.grpDetail1.Controls.Add(this.lblDetail1Option2);
            this.grpDetail1.Controls.Add(this.btnDetail1Add);
            this.grpDetail1.Controls.Add(this.txtDetail1Value2);
            this.grpDetail1.Controls.Add(this.lblDetail1Value1);
            this.grpDetail1.Controls.Add(this.txtDetail1Value1);
            this.grpDetail1.Controls.Add(this.lblDetail1Option1);
            this.grpDetail1.Controls.Add(this.lblDetail1Item);
            this.grpDetail1.Font = new Font(controlFontFamily, 8.25F);
            this.grpDetail1.Location = new Point(459, 311);
            this.grpDetail1.Name = "grpDetail1";
            this.grpDetail1.Size = new Size(452, 152);
            this.grpDetail1.TabIndex = 36;
            this.grpDetail1.TabStop = false;
            this.grpDetail1.Text = "Layout";
            this.grpDetail1.TextStringID = 1679;
            // 
            // grdDetail1
            // 
            this.grdDetail1.AllowUserToAddRows = false;
            this.grdDetail1.AllowUserToDeleteRows = false;
            this.grdDetail1.CheckAutoSize = true;
            this.grdDetail1.CheckColor = false;
            this.grdDetail1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail1.ColumnHeadersVisible = false;
            this.grdDetail1.Columns.AddRange(new DataGridViewColumn[] {
                this.colDetail1Item,
                this.colDetail1Option1,
                this.colDetail1Value1,
                this.colDetail1Option2,
                this.colDetail1Value2});
            this.grdDetail1.Font = new Font(controlFontFamily, 8.25F);
            this.grdDetail1.IsParentBrowser = false;
            this.grdDetail1.Location = new Point(4, 74);
            this.grdDetail1.Name = "grdDetail1";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(controlFontFamily, 8.25F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdDetail1.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetail1.RowHeadersVisible = false;
            this.grdDetail1.Size = new Size(412, 74);
            this.grdDetail1.TabIndex = 10;
            // 
            // colDetail1Item
            // 
            this.colDetail1Item.DataPropertyName = EZInstance.FlagColumnName28;
            this.colDetail1Item.FillWeight = 157F;
            this.colDetail1Item.HeaderText = "colDetail1Item";
            this.colDetail1Item.Name = "colDetail1Item";
            this.colDetail1Item.ReadOnly = true;
            this.colDetail1Item.Width = 199;
            // 
            // colDetail1Option1
            // 
            this.colDetail1Option1.DataPropertyName = EZInstance.FlagColumnName36;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colDetail1Option1.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDetail1Option1.FillWeight = 30F;
            this.colDetail1Option1.HeaderText = "colDetail1Option1";
            this.colDetail1Option1.Name = "colDetail1Option1";
            this.colDetail1Option1.ReadOnly = true;
            this.colDetail1Option1.Width = 29;
            // 
            // colDetail1Value1
            // 
            this.colDetail1Value1.DataPropertyName = EZInstance.FlagColumnName37;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colDetail1Value1.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDetail1Value1.FillWeight = 79F;
            this.colDetail1Value1.HeaderText = "colDetail1Value1";
            this.colDetail1Value1.Name = "colDetail1Value1";
            this.colDetail1Value1.ReadOnly = true;
            this.colDetail1Value1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colDetail1Value1.Width = 76;
            // 
            // colDetail1Option2
            // 
            this.colDetail1Option2.DataPropertyName = EZInstance.FlagColumnName38;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colDetail1Option2.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDetail1Option2.FillWeight = 30F;
            this.colDetail1Option2.HeaderText = "colDetail1Option2";
            this.colDetail1Option2.Name = "colDetail1Option2";
            this.colDetail1Option2.ReadOnly = true;
            this.colDetail1Option2.Width = 29;
            // 
            // colDetail1Value2
            // 
            this.colDetail1Value2.DataPropertyName = EZInstance.FlagColumnName39;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colDetail1Value2.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDetail1Value2.FillWeight = 79F;
            this.colDetail1Value2.HeaderText = "colDetail1Value2";
            this.colDetail1Value2.Name = "colDetail1Value2";
            this.colDetail1Value2.ReadOnly = true;
            this.colDetail1Value2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colDetail1Value2.Width = 76;
            // 
            // txtDetail1Option2
            // 
            this.txtDetail1Option2.DisabledForeColor = Color.Empty;
            this.txtDetail1Option2.Font = new Font(controlFontFamily, 8.25F);
            this.txtDetail1Option2.Location = new Point(318, 49);
            this.txtDetail1Option2.Name = "txtDetail1Option2";
            this.txtDetail1Option2.OldValue = null;
            this.txtDetail1Option2.ReadOnly = true;
            this.txtDetail1Option2.Size = new Size(33, 20);
            this.txtDetail1Option2.TabIndex = 8;
            this.txtDetail1Option2.TargetTranslatorTextBox = null;
            this.txtDetail1Option2.TextAlign = HorizontalAlignment.Center;
            // 
            // txtDetail1Option1
            // 
            this.txtDetail1Option1.DisabledForeColor = Color.Empty;
            this.txtDetail1Option1.Font = new Font(controlFontFamily, 8.25F);
            this.txtDetail1Option1.Location = new Point(187, 49);
            this.txtDetail1Option1.Name = "txtDetail1Option1";
            this.txtDetail1Option1.OldValue = null;
            this.txtDetail1Option1.ReadOnly = true;
            this.txtDetail1Option1.Size = new Size(33, 20);
            this.txtDetail1Option1.TabIndex = 6;
            this.txtDetail1Option1.TargetTranslatorTextBox = null;
            this.txtDetail1Option1.TextAlign = HorizontalAlignment.Center;
            // 
            // cboDetail1Item
            // 
            this.cboDetail1Item.AllowDrop = true;
            this.cboDetail1Item.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDetail1Item.Enabled = false;
            this.cboDetail1Item.Font = new Font(controlFontFamily, 8.25F);
            this.cboDetail1Item.Items.AddRange(new object[] {
                "Item 1",
                "Item 2",
                "Item 3",
                "Item 4",
                "Item 5",
                "Item 6"});
            this.cboDetail1Item.Location = new Point(4, 49);
            this.cboDetail1Item.Name = "cboDetail1Item";
            this.cboDetail1Item.Size = new Size(182, 22);
            this.cboDetail1Item.TabIndex = 5;
            // 
            // btnDetail1Delete
            // 
            this.btnDetail1Delete.BackgroundImage = ((Image)(Properties.Resources.Delete));
            this.btnDetail1Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDetail1Delete.Enabled = false;
            this.btnDetail1Delete.Font = new Font(controlFontFamily, 8.25F);
            this.btnDetail1Delete.Location = new Point(420, 123);
            this.btnDetail1Delete.Name = "btnDetail1Delete";
            this.btnDetail1Delete.Size = new Size(28, 26);
            this.btnDetail1Delete.TabIndex = 13;
            this.btnDetail1Delete.TabStop = false;
            this.btnDetail1Delete.UseVisualStyleBackColor = true;
            this.btnDetail1Delete.Click += new EventHandler(this.btnDetail1Delete_Click);
            // 
            // btnDetail1Save
            // 
            this.btnDetail1Save.BackgroundImage = ((Image)(Properties.Resources.Save));
            this.btnDetail1Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDetail1Save.Enabled = false;
            this.btnDetail1Save.Font = new Font(controlFontFamily, 8.25F);
            this.btnDetail1Save.Location = new Point(420, 97);
            this.btnDetail1Save.Name = "btnDetail1Save";
            this.btnDetail1Save.Size = new Size(28, 26);
            this.btnDetail1Save.TabIndex = 12;
            this.btnDetail1Save.TabStop = false;
            this.btnDetail1Save.UseVisualStyleBackColor = true;
            this.btnDetail1Save.Click += new EventHandler(this.btnDetail1Save_Click);
            // 
            // lblDetail1Value2
            // 
            this.lblDetail1Value2.BorderStyle = BorderStyle.Fixed3D;
            this.lblDetail1Value2.Font = new Font(controlFontFamily, 8.25F);
            this.lblDetail1Value2.Location = new Point(352, 16);
            this.lblDetail1Value2.Name = "lblDetail1Value2";
            this.lblDetail1Value2.Size = new Size(96, 32);
            this.lblDetail1Value2.TabIndex = 4;
            this.lblDetail1Value2.Text = "Value";
            this.lblDetail1Value2.TextAlign = ContentAlignment.MiddleCenter;
            this.lblDetail1Value2.TextStringID = 968;
            // 
            // lblDetail1Option2
            // 
            this.lblDetail1Option2.BorderStyle = BorderStyle.Fixed3D;
            this.lblDetail1Option2.Font = new Font(controlFontFamily, 8.25F);
            this.lblDetail1Option2.Location = new Point(318, 16);
            this.lblDetail1Option2.Name = "lblDetail1Option2";
            this.lblDetail1Option2.Size = new Size(33, 32);
            this.lblDetail1Option2.TabIndex = 3;
            this.lblDetail1Option2.Text = "Opt.";
            this.lblDetail1Option2.TextAlign = ContentAlignment.MiddleCenter;
            this.lblDetail1Option2.TextStringID = 1681;
            // 
            // btnDetail1Add
            // 
            this.btnDetail1Add.BackgroundImage = ((Image)(Properties.Resources.Add));
            this.btnDetail1Add.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDetail1Add.Enabled = false;
            this.btnDetail1Add.Font = new Font(controlFontFamily, 8.25F);
            this.btnDetail1Add.Location = new Point(420, 71);
            this.btnDetail1Add.Name = "btnDetail1Add";
            this.btnDetail1Add.Size = new Size(28, 26);
            this.btnDetail1Add.TabIndex = 11;
            this.btnDetail1Add.TabStop = false;
            this.btnDetail1Add.UseVisualStyleBackColor = true;
            this.btnDetail1Add.Click += new EventHandler(this.btnDetail1Add_Click);
            // 
            // txtDetail1Value2
            // 
            this.txtDetail1Value2.AllowNegative = false;
            this.txtDetail1Value2.Font = new Font(controlFontFamily, 8.25F);
            this.txtDetail1Value2.Location = new Point(352, 49);
            this.txtDetail1Value2.Name = "txtDetail1Value2";
            this.txtDetail1Value2.NumericPrecision = 2;
            this.txtDetail1Value2.NumericScaleOnFocus = 0;
            this.txtDetail1Value2.NumericScaleOnLostFocus = 0;
            this.txtDetail1Value2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDetail1Value2.OldValue = null;
            this.txtDetail1Value2.ReadOnly = true;
            this.txtDetail1Value2.Size = new Size(96, 20);
            this.txtDetail1Value2.TabIndex = 9;
            this.txtDetail1Value2.Text = "0";
            this.txtDetail1Value2.TextAlign = HorizontalAlignment.Right;
            this.txtDetail1Value2.Value = resources.GetObject("txtDetail1Value2.Value");
            this.txtDetail1Value2.ZeroIsShown = true;
            // 
            // lblDetail1Value1
            // 
            this.lblDetail1Value1.BorderStyle = BorderStyle.Fixed3D;
            this.lblDetail1Value1.Font = new Font(controlFontFamily, 8.25F);
            this.lblDetail1Value1.Location = new Point(221, 16);
            this.lblDetail1Value1.Name = "lblDetail1Value1";
            this.lblDetail1Value1.Size = new Size(96, 32);
            this.lblDetail1Value1.TabIndex = 2;
            this.lblDetail1Value1.Text = "Value";
            this.lblDetail1Value1.TextAlign = ContentAlignment.MiddleCenter;
            this.lblDetail1Value1.TextStringID = 968;
            // 
            // txtDetail1Value1
            // 
            this.txtDetail1Value1.AllowNegative = false;
            this.txtDetail1Value1.Font = new Font(controlFontFamily, 8.25F);
            this.txtDetail1Value1.Location = new Point(221, 49);
            this.txtDetail1Value1.Name = "txtDetail1Value1";
            this.txtDetail1Value1.NumericPrecision = 2;
            this.txtDetail1Value1.NumericScaleOnFocus = 0;
            this.txtDetail1Value1.NumericScaleOnLostFocus = 0;
            this.txtDetail1Value1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDetail1Value1.OldValue = null;
            this.txtDetail1Value1.ReadOnly = true;
            this.txtDetail1Value1.Size = new Size(96, 20);
            this.txtDetail1Value1.TabIndex = 7;
            this.txtDetail1Value1.Text = "0";
            this.txtDetail1Value1.TextAlign = HorizontalAlignment.Right;
            this.txtDetail1Value1.Value = resources.GetObject("txtDetail1Value1.Value");
            this.txtDetail1Value1.ZeroIsShown = true;
            // 
            // lblDetail1Option1
            // 
            this.lblDetail1Option1.BorderStyle = BorderStyle.Fixed3D;
            this.lblDetail1Option1.Font = new Font(controlFontFamily, 8.25F);
            this.lblDetail1Option1.Location = new Point(187, 16);
            this.lblDetail1Option1.Name = "lblDetail1Option1";
            this.lblDetail1Option1.Size = new Size(33, 32);
            this.lblDetail1Option1.TabIndex = 1;
            this.lblDetail1Option1.Text = "Opt.";
            this.lblDetail1Option1.TextAlign = ContentAlignment.MiddleCenter;
            this.lblDetail1Option1.TextStringID = 1681;
            // 
            // lblDetail1Item
            // 
            this.lblDetail1Item.BorderStyle = BorderStyle.Fixed3D;
            this.lblDetail1Item.Font = new Font(controlFontFamily, 8.25F);
            this.lblDetail1Item.Location = new Point(4, 16);
            this.lblDetail1Item.Name = "lblDetail1Item";
            this.lblDetail1Item.Size = new Size(182, 32);
            this.lblDetail1Item.TabIndex = 0;
            this.lblDetail1Item.Text = "Description";
            this.lblDetail1Item.TextAlign = ContentAlignment.MiddleCenter;
            this.lblDetail1Item.TextStringID = 1387;
            // 
            // grpDetail2
            // 
            this.grpDetail2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpDetail2.Controls.Add(this.grdDetail2);
            this.grpDetail2.Controls.Add(this.txtThreshold4);
            this.grpDetail2.Controls.Add(this.btnDetail2Delete);
            this.grpDetail2.Controls.Add(this.btnDetail2Save);
            this.grpDetail2.Controls.Add(this.lblThreshold4);
            this.grpDetail2.Controls.Add(this.btnDetail2Add);
            this.grpDetail2.Controls.Add(this.txtThreshold3);
            this.grpDetail2.Controls.Add(this.lblThreshold3);
            this.grpDetail2.Controls.Add(this.txtThreshold2);
            this.grpDetail2.Controls.Add(this.lblThreshold2);
            this.grpDetail2.Controls.Add(this.txtThreshold1);
            this.grpDetail2.Controls.Add(this.lblThreshold1);
            this.grpDetail2.Font = new Font(controlFontFamily, 8.25F);
            this.grpDetail2.Location = new Point(459, 466);
            this.grpDetail2.Name = "grpDetail2";
            this.grpDetail2.Size = new Size(452, 152);
            this.grpDetail2.TabIndex = 37;
            this.grpDetail2.TabStop = false;
            this.grpDetail2.Text = "Thresholds";
            this.grpDetail2.TextStringID = 1680;
            // 
            // grdDetail2
            // 
            this.grdDetail2.AllowUserToAddRows = false;
            this.grdDetail2.AllowUserToDeleteRows = false;
            this.grdDetail2.CheckAutoSize = true;
            this.grdDetail2.CheckColor = false;
            this.grdDetail2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail2.ColumnHeadersVisible = false;
            this.grdDetail2.Columns.AddRange(new DataGridViewColumn[] {
                this.colThreshold1,
                this.colThreshold2,
                this.colThreshold3,
                this.colThreshold4});
            this.grdDetail2.Font = new Font(controlFontFamily, 8.25F);
            this.grdDetail2.IsParentBrowser = false;
            this.grdDetail2.Location = new Point(4, 74);
            this.grdDetail2.Name = "grdDetail2";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font(controlFontFamily, 8.25F);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.grdDetail2.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdDetail2.RowHeadersVisible = false;
            this.grdDetail2.Size = new Size(412, 74);
            this.grdDetail2.TabIndex = 8;
            // 
            // colThreshold1
            // 
            this.colThreshold1.DataPropertyName = EZInstance.FlagColumnName16;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colThreshold1.DefaultCellStyle = dataGridViewCellStyle7;
            this.colThreshold1.HeaderText = "colThreshold1";
            this.colThreshold1.Name = "colThreshold1";
            this.colThreshold1.ReadOnly = true;
            this.colThreshold1.Resizable = DataGridViewTriState.True;
            this.colThreshold1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colThreshold1.Width = 96;
            // 
            // colThreshold2
            // 
            this.colThreshold2.DataPropertyName = EZInstance.FlagColumnName17;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colThreshold2.DefaultCellStyle = dataGridViewCellStyle8;
            this.colThreshold2.HeaderText = "colThreshold2";
            this.colThreshold2.Name = "colThreshold2";
            this.colThreshold2.ReadOnly = true;
            this.colThreshold2.Resizable = DataGridViewTriState.True;
            this.colThreshold2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colThreshold2.Width = 96;
            // 
            // colThreshold3
            // 
            this.colThreshold3.DataPropertyName = EZInstance.FlagColumnName25;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colThreshold3.DefaultCellStyle = dataGridViewCellStyle9;
            this.colThreshold3.HeaderText = "colThreshold3";
            this.colThreshold3.Name = "colThreshold3";
            this.colThreshold3.ReadOnly = true;
            this.colThreshold3.Resizable = DataGridViewTriState.True;
            this.colThreshold3.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colThreshold3.Width = 96;
            // 
            // colThreshold4
            // 
            this.colThreshold4.DataPropertyName = EZInstance.FlagColumnName26;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colThreshold4.DefaultCellStyle = dataGridViewCellStyle10;
            this.colThreshold4.HeaderText = "colThreshold4";
            this.colThreshold4.Name = "colThreshold4";
            this.colThreshold4.ReadOnly = true;
            this.colThreshold4.Resizable = DataGridViewTriState.True;
            this.colThreshold4.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colThreshold4.Width = 95;
            // 
            // txtThreshold4
            // 
            this.txtThreshold4.AllowNegative = false;
            this.txtThreshold4.Font = new Font(controlFontFamily, 8.25F);
            this.txtThreshold4.Location = new Point(337, 49);
            this.txtThreshold4.Name = "txtThreshold4";
            this.txtThreshold4.NumericPrecision = 2;
            this.txtThreshold4.NumericScaleOnFocus = 0;
            this.txtThreshold4.NumericScaleOnLostFocus = 0;
            this.txtThreshold4.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtThreshold4.OldValue = null;
            this.txtThreshold4.ReadOnly = true;
            this.txtThreshold4.Size = new Size(111, 20);
            this.txtThreshold4.TabIndex = 7;
            this.txtThreshold4.Text = "0";
            this.txtThreshold4.TextAlign = HorizontalAlignment.Right;
            this.txtThreshold4.Value = resources.GetObject("txtThreshold4.Value");
            this.txtThreshold4.ZeroIsShown = true;
            // 
            // btnDetail2Delete
            // 
            this.btnDetail2Delete.BackgroundImage = ((Image)(Properties.Resources.Delete));
            this.btnDetail2Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDetail2Delete.Enabled = false;
            this.btnDetail2Delete.Font = new Font(controlFontFamily, 8.25F);
            this.btnDetail2Delete.Location = new Point(420, 123);
            this.btnDetail2Delete.Name = "btnDetail2Delete";
            this.btnDetail2Delete.Size = new Size(28, 26);
            this.btnDetail2Delete.TabIndex = 11;
            this.btnDetail2Delete.TabStop = false;
            this.btnDetail2Delete.UseVisualStyleBackColor = true;
            this.btnDetail2Delete.Click += new EventHandler(this.btnDetail2Delete_Click);
            // 
            // btnDetail2Save
            // 
            this.btnDetail2Save.BackgroundImage = ((Image)(Properties.Resources.Save));
            this.btnDetail2Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDetail2Save.Enabled = false;
            this.btnDetail2Save.Font = new Font(controlFontFamily, 8.25F);
            this.btnDetail2Save.Location = new Point(420, 97);
            this.btnDetail2Save.Name = "btnDetail2Save";
            this.btnDetail2Save.Size = new Size(28, 26);
            this.btnDetail2Save.TabIndex = 10;
            this.btnDetail2Save.TabStop = false;
            this.btnDetail2Save.UseVisualStyleBackColor = true;
            this.btnDetail2Save.Click += new EventHandler(this.btnDetail2Save_Click);
            // 
            // lblThreshold4
            // 
            this.lblThreshold4.BorderStyle = BorderStyle.Fixed3D;
            this.lblThreshold4.Font = new Font(controlFontFamily, 8.25F);
            this.lblThreshold4.Location = new Point(337, 16);
            this.lblThreshold4.Name = "lblThreshold4";
            this.lblThreshold4.Size = new Size(111, 32);
            this.lblThreshold4.TabIndex = 3;
            this.lblThreshold4.Text = "Threshold 4";
            this.lblThreshold4.TextAlign = ContentAlignment.MiddleCenter;
            this.lblThreshold4.TextStringID = 1685;
            // 
            // btnDetail2Add
            // 
            this.btnDetail2Add.BackgroundImage = ((Image)(Properties.Resources.Add));
            this.btnDetail2Add.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDetail2Add.Enabled = false;
            this.btnDetail2Add.Font = new Font(controlFontFamily, 8.25F);
            this.btnDetail2Add.Location = new Point(420, 71);
            this.btnDetail2Add.Name = "btnDetail2Add";
            this.btnDetail2Add.Size = new Size(28, 26);
            this.btnDetail2Add.TabIndex = 9;
            this.btnDetail2Add.TabStop = false;
            this.btnDetail2Add.UseVisualStyleBackColor = true;
            this.btnDetail2Add.Click += new EventHandler(this.btnDetail2Add_Click);
            // 
            // txtThreshold3
            // 
            this.txtThreshold3.AllowNegative = false;
            this.txtThreshold3.Font = new Font(controlFontFamily, 8.25F);
            this.txtThreshold3.Location = new Point(226, 49);
            this.txtThreshold3.Name = "txtThreshold3";
            this.txtThreshold3.NumericPrecision = 2;
            this.txtThreshold3.NumericScaleOnFocus = 0;
            this.txtThreshold3.NumericScaleOnLostFocus = 0;
            this.txtThreshold3.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtThreshold3.OldValue = null;
            this.txtThreshold3.ReadOnly = true;
            this.txtThreshold3.Size = new Size(110, 20);
            this.txtThreshold3.TabIndex = 6;
            this.txtThreshold3.Text = "0";
            this.txtThreshold3.TextAlign = HorizontalAlignment.Right;
            this.txtThreshold3.Value = resources.GetObject("txtThreshold3.Value");
            this.txtThreshold3.ZeroIsShown = true;
            // 
            // lblThreshold3
            // 
            this.lblThreshold3.BorderStyle = BorderStyle.Fixed3D;
            this.lblThreshold3.Font = new Font(controlFontFamily, 8.25F);
            this.lblThreshold3.Location = new Point(226, 16);
            this.lblThreshold3.Name = "lblThreshold3";
            this.lblThreshold3.Size = new Size(110, 32);
            this.lblThreshold3.TabIndex = 2;
            this.lblThreshold3.Text = "Threshold 3";
            this.lblThreshold3.TextAlign = ContentAlignment.MiddleCenter;
            this.lblThreshold3.TextStringID = 1684;
            // 
            // txtThreshold2
            // 
            this.txtThreshold2.AllowNegative = false;
            this.txtThreshold2.Font = new Font(controlFontFamily, 8.25F);
            this.txtThreshold2.Location = new Point(115, 49);
            this.txtThreshold2.Name = "txtThreshold2";
            this.txtThreshold2.NumericPrecision = 1;
            this.txtThreshold2.NumericScaleOnFocus = 0;
            this.txtThreshold2.NumericScaleOnLostFocus = 0;
            this.txtThreshold2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtThreshold2.OldValue = null;
            this.txtThreshold2.ReadOnly = true;
            this.txtThreshold2.Size = new Size(110, 20);
            this.txtThreshold2.TabIndex = 5;
            this.txtThreshold2.Text = "0";
            this.txtThreshold2.TextAlign = HorizontalAlignment.Right;
            this.txtThreshold2.Value = resources.GetObject("txtThreshold2.Value");
            this.txtThreshold2.ZeroIsShown = true;
            // 
            // lblThreshold2
            // 
            this.lblThreshold2.BorderStyle = BorderStyle.Fixed3D;
            this.lblThreshold2.Font = new Font(controlFontFamily, 8.25F);
            this.lblThreshold2.Location = new Point(115, 16);
            this.lblThreshold2.Name = "lblThreshold2";
            this.lblThreshold2.Size = new Size(110, 32);
            this.lblThreshold2.TabIndex = 1;
            this.lblThreshold2.Text = "Threshold 2";
            this.lblThreshold2.TextAlign = ContentAlignment.MiddleCenter;
            this.lblThreshold2.TextStringID = 1683;
            // 
            // txtThreshold1
            // 
            this.txtThreshold1.AllowNegative = false;
            this.txtThreshold1.Font = new Font(controlFontFamily, 8.25F);
            this.txtThreshold1.Location = new Point(4, 49);
            this.txtThreshold1.Name = "txtThreshold1";
            this.txtThreshold1.NumericPrecision = 1;
            this.txtThreshold1.NumericScaleOnFocus = 0;
            this.txtThreshold1.NumericScaleOnLostFocus = 0;
            this.txtThreshold1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtThreshold1.OldValue = null;
            this.txtThreshold1.ReadOnly = true;
            this.txtThreshold1.Size = new Size(110, 20);
            this.txtThreshold1.TabIndex = 4;
            this.txtThreshold1.Text = "0";
            this.txtThreshold1.TextAlign = HorizontalAlignment.Right;
            this.txtThreshold1.Value = resources.GetObject("txtThreshold1.Value");
            this.txtThreshold1.ZeroIsShown = true;
            // 
            // lblThreshold1
            // 
            this.lblThreshold1.BorderStyle = BorderStyle.Fixed3D;
            this.lblThreshold1.Font = new Font(controlFontFamily, 8.25F);
            this.lblThreshold1.Location = new Point(4, 16);
            this.lblThreshold1.Name = "lblThreshold1";
            this.lblThreshold1.Size = new Size(110, 32);
            this.lblThreshold1.TabIndex = 0;
            this.lblThreshold1.Text = "Threshold 1";
            this.lblThreshold1.TextAlign = ContentAlignment.MiddleCenter;
            this.lblThreshold1.TextStringID = 1682;
            // 
            // lblLimit
            // 
            this.lblLimit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLimit.Font = new Font(controlFontFamily, 8.25F);
            this.lblLimit.Location = new Point(685, 278);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new Size(114, 28);
            this.lblLimit.TabIndex = 34;
            this.lblLimit.Text = "Limit";
            this.lblLimit.TextAlign = ContentAlignment.MiddleRight;
            this.lblLimit.TextStringID = 1678;
            // 
            // txtLimit
            // 
            this.txtLimit.AllowNegative = false;
            this.txtLimit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtLimit.Font = new Font(controlFontFamily, 8.25F);
            this.txtLimit.Location = new Point(805, 282);
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.NumericScaleOnFocus = 0;
            this.txtLimit.NumericScaleOnLostFocus = 0;
            this.txtLimit.NumericValue = new decimal(new int[] { 120, 0, 0, 0 });
            this.txtLimit.OldValue = null;
            this.txtLimit.ReadOnly = true;
            this.txtLimit.Size = new Size(100, 20);
            this.txtLimit.TabIndex = 35;
            this.txtLimit.Text = "120";
            this.txtLimit.TextAlign = HorizontalAlignment.Right;
            this.txtLimit.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtLimit.Value = new decimal(new int[] { 120, 0, 0, 0 });
            this.txtLimit.ZeroIsShown = true;
            // 
            // txtCreator
            // 
            this.txtCreator.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCreator.BackColor = Color.Aquamarine;
            this.txtCreator.Enabled = false;
            this.txtCreator.Font = new Font(controlFontFamily, 8.25F);
            this.txtCreator.Location = new Point(847, 34);
            this.txtCreator.Name = "txtCreator";
            this.txtCreator.OldValue = null;
            this.txtCreator.Size = new Size(58, 20);
            this.txtCreator.TabIndex = 6;
            this.txtCreator.TargetTranslatorTextBox = null;
            this.txtCreator.TextAlign = HorizontalAlignment.Center;
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtInvoiceNumber.CharacterCasing = CharacterCasing.Upper;
            this.txtInvoiceNumber.Font = new Font(controlFontFamily, 8.25F);
            this.txtInvoiceNumber.Location = new Point(565, 127);
            this.txtInvoiceNumber.MaxLength = 32;
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.OldValue = null;
            this.txtInvoiceNumber.ReadOnly = true;
            this.txtInvoiceNumber.Size = new Size(100, 20);
            this.txtInvoiceNumber.TabIndex = 14;
            this.txtInvoiceNumber.TargetTranslatorTextBox = null;
            this.txtInvoiceNumber.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtInvoiceNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtInvoiceNumber.Value = resources.GetObject("txtInvoiceNumber.Value");
            // 
            // lblInvoiceNumber
            // 
            this.lblInvoiceNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblInvoiceNumber.Font = new Font(controlFontFamily, 8.25F);
            this.lblInvoiceNumber.Location = new Point(465, 123);
            this.lblInvoiceNumber.Name = "lblInvoiceNumber";
            this.lblInvoiceNumber.Size = new Size(94, 28);
            this.lblInvoiceNumber.TabIndex = 13;
            this.lblInvoiceNumber.Text = "Invoice no.";
            this.lblInvoiceNumber.TextAlign = ContentAlignment.MiddleLeft;
            this.lblInvoiceNumber.TextStringID = 561;
            // 
            // lblReference
            // 
            this.lblReference.Font = new Font(controlFontFamily, 8.25F);
            this.lblReference.Location = new Point(465, 92);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new Size(94, 28);
            this.lblReference.TabIndex = 10;
            this.lblReference.Text = "Reference";
            this.lblReference.TextAlign = ContentAlignment.MiddleLeft;
            this.lblReference.TextStringID = 2049;
            // 
            // txtReferenceNo
            // 
            this.txtReferenceNo.Anchor = AnchorStyles.None;
            this.txtReferenceNo.CharacterCasing = CharacterCasing.Upper;
            this.txtReferenceNo.Font = new Font(controlFontFamily, 8.25F);
            this.txtReferenceNo.Location = new Point(565, 96);
            this.txtReferenceNo.MaxLength = 20;
            this.txtReferenceNo.Name = "txtReferenceNo";
            this.txtReferenceNo.OldValue = null;
            this.txtReferenceNo.ReadOnly = true;
            this.txtReferenceNo.Size = new Size(100, 20);
            this.txtReferenceNo.TabIndex = 11;
            this.txtReferenceNo.TargetTranslatorTextBox = null;
            this.txtReferenceNo.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtReferenceNo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtReferenceNo.Value = resources.GetObject("txtReferenceNo.Value");
            // 
            // txtReferenceName
            // 
            this.txtReferenceName.DisabledForeColor = Color.Empty;
            this.txtReferenceName.Font = new Font(controlFontFamily, 8.25F);
            this.txtReferenceName.Location = new Point(666, 96);
            this.txtReferenceName.MaxLength = 128;
            this.txtReferenceName.Name = "txtReferenceName";
            this.txtReferenceName.OldValue = null;
            this.txtReferenceName.ReadOnly = true;
            this.txtReferenceName.Size = new Size(239, 20);
            this.txtReferenceName.TabIndex = 12;
            this.txtReferenceName.TargetTranslatorTextBox = null;
            this.txtReferenceName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtReferenceName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtReferenceName.Value = resources.GetObject("txtReferenceName.Value");
            // 
            // txtExtraName1
            // 
            this.txtExtraName1.DisabledForeColor = Color.Empty;
            this.txtExtraName1.Font = new Font(controlFontFamily, 8.25F);
            this.txtExtraName1.Location = new Point(666, 189);
            this.txtExtraName1.MaxLength = 128;
            this.txtExtraName1.Name = "txtExtraName1";
            this.txtExtraName1.OldValue = null;
            this.txtExtraName1.ReadOnly = true;
            this.txtExtraName1.Size = new Size(239, 20);
            this.txtExtraName1.TabIndex = 23;
            this.txtExtraName1.TargetTranslatorTextBox = null;
            this.txtExtraName1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtExtraName1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtExtraName1.Value = resources.GetObject("txtExtraName1.Value");
            // 
            // lblExtra1
            // 
            this.lblExtra1.Font = new Font(controlFontFamily, 8.25F);
            this.lblExtra1.Location = new Point(465, 185);
            this.lblExtra1.Name = "lblExtra1";
            this.lblExtra1.Size = new Size(94, 28);
            this.lblExtra1.TabIndex = 21;
            this.lblExtra1.Text = "Extra 1";
            this.lblExtra1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblExtra1.TextStringID = 2052;
            // 
            // txtExtraCode1
            // 
            this.txtExtraCode1.CharacterCasing = CharacterCasing.Upper;
            this.txtExtraCode1.Font = new Font(controlFontFamily, 8.25F);
            this.txtExtraCode1.Location = new Point(565, 189);
            this.txtExtraCode1.MaxLength = 20;
            this.txtExtraCode1.Name = "txtExtraCode1";
            this.txtExtraCode1.OldValue = null;
            this.txtExtraCode1.ReadOnly = true;
            this.txtExtraCode1.Size = new Size(100, 20);
            this.txtExtraCode1.TabIndex = 22;
            this.txtExtraCode1.TargetTranslatorTextBox = null;
            this.txtExtraCode1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtExtraCode1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtExtraCode1.Value = resources.GetObject("txtExtraCode1.Value");
            // 
            // lblExtra2
            // 
            this.lblExtra2.Font = new Font(controlFontFamily, 8.25F);
            this.lblExtra2.Location = new Point(465, 216);
            this.lblExtra2.Name = "lblExtra2";
            this.lblExtra2.Size = new Size(94, 28);
            this.lblExtra2.TabIndex = 24;
            this.lblExtra2.Text = "Extra 2";
            this.lblExtra2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblExtra2.TextStringID = 2053;
            // 
            // txtExtraCode2
            // 
            this.txtExtraCode2.CharacterCasing = CharacterCasing.Upper;
            this.txtExtraCode2.Font = new Font(controlFontFamily, 8.25F);
            this.txtExtraCode2.Location = new Point(565, 220);
            this.txtExtraCode2.MaxLength = 20;
            this.txtExtraCode2.Name = "txtExtraCode2";
            this.txtExtraCode2.OldValue = null;
            this.txtExtraCode2.ReadOnly = true;
            this.txtExtraCode2.Size = new Size(100, 20);
            this.txtExtraCode2.TabIndex = 25;
            this.txtExtraCode2.TargetTranslatorTextBox = null;
            this.txtExtraCode2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtExtraCode2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtExtraCode2.Value = resources.GetObject("txtExtraCode2.Value");
            // 
            // FormDmTbLister
            // 
            this.ClientSize = new Size(915, 620);
            this.Controls.Add(this.lblExtra2);
            this.Controls.Add(this.txtExtraCode2);
            this.Controls.Add(this.txtExtraName1);
            this.Controls.Add(this.lblExtra1);
            this.Controls.Add(this.txtExtraCode1);
            this.Controls.Add(this.txtReferenceName);
            this.Controls.Add(this.txtCreator);
            this.Controls.Add(this.grpDetail2);
            this.Controls.Add(this.grpDetail1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.grdMaster);
            this.Controls.Add(this.lblTransactionDate);
            this.Controls.Add(this.lblCustomerName);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.txtLimit);
            this.Controls.Add(this.txtEndNo);
            this.Controls.Add(this.lblLimit);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.lblEndNo);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.txtStartNo);
            this.Controls.Add(this.lblStartNo);
            this.Controls.Add(this.txtNumberOfCopies);
            this.Controls.Add(this.lblNumberOfCopies);
            this.Controls.Add(this.lblInvoiceSerial);
            this.Controls.Add(this.txtReportForm);
            this.Controls.Add(this.txtInvoiceSerial);
            this.Controls.Add(this.lblReportForm);
            this.Controls.Add(this.lblInvoiceNumber);
            this.Controls.Add(this.txtInvoiceNumber);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblVoucherNo);
            this.Controls.Add(this.txtNgay_Ct);
            this.Controls.Add(this.txtVoucherNo);
            this.Controls.Add(this.txtNgay_Ps);
            this.Controls.Add(this.lblVoucherDate);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.txtReferenceNo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDmTbLister";
            this.Text = "Invoice templates";
            this.TextStringID = 1666;
            this.Controls.SetChildIndex(this.txtReferenceNo, 0);
            this.Controls.SetChildIndex(this.lblReference, 0);
            this.Controls.SetChildIndex(this.lblVoucherDate, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtVoucherNo, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.lblVoucherNo, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.txtInvoiceNumber, 0);
            this.Controls.SetChildIndex(this.lblInvoiceNumber, 0);
            this.Controls.SetChildIndex(this.lblReportForm, 0);
            this.Controls.SetChildIndex(this.txtInvoiceSerial, 0);
            this.Controls.SetChildIndex(this.txtReportForm, 0);
            this.Controls.SetChildIndex(this.lblInvoiceSerial, 0);
            this.Controls.SetChildIndex(this.lblNumberOfCopies, 0);
            this.Controls.SetChildIndex(this.txtNumberOfCopies, 0);
            this.Controls.SetChildIndex(this.lblStartNo, 0);
            this.Controls.SetChildIndex(this.txtStartNo, 0);
            this.Controls.SetChildIndex(this.lblSubtotal, 0);
            this.Controls.SetChildIndex(this.lblEndNo, 0);
            this.Controls.SetChildIndex(this.txtSubtotal, 0);
            this.Controls.SetChildIndex(this.lblLimit, 0);
            this.Controls.SetChildIndex(this.txtEndNo, 0);
            this.Controls.SetChildIndex(this.txtLimit, 0);
            this.Controls.SetChildIndex(this.txtCustomerName, 0);
            this.Controls.SetChildIndex(this.lblCustomerName, 0);
            this.Controls.SetChildIndex(this.lblTransactionDate, 0);
            this.Controls.SetChildIndex(this.grdMaster, 0);
            this.Controls.SetChildIndex(this.toolStrip, 0);
            this.Controls.SetChildIndex(this.grpDetail1, 0);
            this.Controls.SetChildIndex(this.grpDetail2, 0);
            this.Controls.SetChildIndex(this.txtCreator, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtReferenceName, 0);
            this.Controls.SetChildIndex(this.txtExtraCode1, 0);
            this.Controls.SetChildIndex(this.lblExtra1, 0);
            this.Controls.SetChildIndex(this.txtExtraName1, 0);
            this.Controls.SetChildIndex(this.txtExtraCode2, 0);
            this.Controls.SetChildIndex(this.lblExtra2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaster)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.grpDetail1.ResumeLayout(false);
            this.grpDetail1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail1)).EndInit();
            this.grpDetail2.ResumeLayout(false);
            this.grpDetail2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region Function
        #region DrawArrow
        /// <summary>
        /// Paints a small red triangle in the top-right corner of a master row after the row is
        /// drawn. For a row 451 pixels wide whose top is at y, the triangle's corners are (442, y),
        /// (451, y) and (451, y + 9).
        /// </summary>
        private void DrawArrow(object sender, DataGridViewRowPostPaintEventArgs e) {
            // Each grid row is expected to be bound to a DataRowView of masterDataTable, because
            // of the BindingSource set in the constructor.
            System.Data.DataRow dataRow = ((DataRowView)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem).Row;
            // DBNull and false both count as unset, so only rows whose flag is true stay unmarked;
            // btnPost_Click flips this flag.
            if (dataRow[EZInstance.FlagColumnName2].Equals(DBNull.Value) || dataRow[EZInstance.FlagColumnName2].Equals(false)) {
                e.Graphics.FillPolygon(new SolidBrush(Color.Red), new Point[] {new Point(e.RowBounds.Width - 9, e.RowBounds.Top),
                    new Point(e.RowBounds.Width, e.RowBounds.Top),new Point(e.RowBounds.Width, e.RowBounds.Top + 9)});
            }
        }
        #endregion
        #region SetTranslate
        /// <summary>
        /// Replaces the layout texts with strings that EZInstance.GetTextString looks up by numeric
        /// ID.
        /// </summary>
        private void SetTranslate() {
            #region SetToolStripTranslate
            // Toolbar tooltips set here replace the tooltip texts given in InitializeComponent.
            btnAdd.ToolTipText = EZInstance.GetTextString(256);
            btnCancel.ToolTipText = EZInstance.GetTextString(296);
            btnClose.ToolTipText = EZInstance.GetTextString(262);
            btnDelete.ToolTipText = EZInstance.GetTextString(295);
            btnEdit.ToolTipText = EZInstance.GetTextString(294);
            btnSave.ToolTipText = EZInstance.GetTextString(2255);

            btnPreview.ToolTipText = EZInstance.GetTextString(259);
            btnPrint.ToolTipText = EZInstance.GetTextString(260);
            btnDesign.ToolTipText = EZInstance.GetTextString(261);

            btnPost.ToolTipText = EZInstance.GetTextString(2054);
            #endregion

            #region SetControlTranslate
            // Items are replaced in place by position, so indexes 0 to 5 mean the same entry in
            // every language and the index stored by Save_Detail_1 still selects the right one.
            cboDetail1Item.Items[0] = EZInstance.GetTextString(1661);
            cboDetail1Item.Items[1] = EZInstance.GetTextString(1662);
            cboDetail1Item.Items[2] = EZInstance.GetTextString(1663);
            cboDetail1Item.Items[3] = EZInstance.GetTextString(1664);
            cboDetail1Item.Items[4] = EZInstance.GetTextString(291);
            cboDetail1Item.Items[5] = EZInstance.GetTextString(1665);

            // Master grid headers are translated through the two-argument overload of
            // GetTextString.
            colMasterDate.HeaderText = EZInstance.GetTextString(284, true);
            colMasterDescription.HeaderText = EZInstance.GetTextString(1387, true);
            #endregion
        }
        #endregion
        #region Add
        #region Add_Master
        /// <summary>
        /// Prepares a new master record. Order matters here, because assigning masterKeyID calls
        /// FillDetail, which must already see save mode.
        /// </summary>
        private void Add_Master() {

            // With SaveMode true, FillDetail creates or empties the detail tables for the new key
            // instead of copying the selected row into the header fields.
            SaveMode(true);
            // Enables the header fields and detail buttons and disables the master grid, so the
            // selection cannot move while the new record is entered.
            DesignControl_EditMaster(true);
            // Takes a fresh key from NorvaVel.Cong_So_Tt for the current subsidiary; Save_Master
            // later writes it to the new row's SearchFieldName and DoXMLHdDm publishes it.
            masterKeyID = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);

            // Defaults are today's date for both dates, 3 copies, numbers 1 to 100 and limit 120,
            // which pass the start-not-above-end check in Save_Master.
            txtNgay_Ps.Value = DateTime.Today;
            txtNgay_Ct.Value = DateTime.Today;
            this.txtCreator.Value = EZInstance.UserName;
            // Voucher number and description start as DBNull, so Save_Master refuses to save until
            // both are typed; the customer name starts as an empty string instead.
            txtVoucherNo.Value = DBNull.Value;
            txtDescription.Value = DBNull.Value;
            txtCustomerName.Value = "";
            txtNumberOfCopies.NumericValue = new decimal(3);
            txtStartNo.NumericValue = new decimal(1);
            txtEndNo.NumericValue = new decimal(100);
            txtLimit.NumericValue = new decimal(120);
        }
        #endregion
        #region Add_Detail_1
        /// <summary>
        /// Opens the first detail panel for a new row, or refuses with a message once the grid
        /// already holds seven rows.
        /// </summary>
        private void Add_Detail_1() {
            if (grdDetail1.Rows.Count == 7) {
                MessageBox.Show(EZInstance.GetTextString(1637), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The mode flag is set first so that Save_Detail_1 creates a new row instead of
            // overwriting the selected one.
            SaveDetailMode_1(true);
            DesignControl_Edit_opt_1(true);
            // Both values default to 1, and focus moves to the item combo for the first entry.
            txtDetail1Value1.Value = 1;
            txtDetail1Value2.Value = 1;
            this.cboDetail1Item.Select();
        }
        #endregion
        #region Add_Detail_2
        /// <summary>
        /// Opens the threshold panel for a new row, or refuses with a message once the grid already
        /// holds three rows.
        /// </summary>
        private void Add_Detail_2() {
            if (grdDetail2.Rows.Count == 3) {
                MessageBox.Show(EZInstance.GetTextString(1638), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Save mode makes Save_Detail_2 add a row, and the panel method disables the grid
            // while the row is typed.
            SaveDetailMode_2(true);
            DesignControl_Edit_opt_2(true);

            // Defaults 1, 5, 10 and 20 satisfy the Save_Detail_2 rule, because 10 plus 5 is 15,
            // which is below 20.
            txtThreshold1.Value = 1;
            txtThreshold2.Value = 5;
            txtThreshold3.Value = 10;
            txtThreshold4.Value = 20;

            txtThreshold1.Select();
        }
        #endregion
        #endregion
        #region Edit
        #region Edit_Master
        /// <summary>
        /// Starts editing the selected master row in place. SaveMode stays false, so Save_Master
        /// will update this row rather than add one.
        /// </summary>
        private void Edit_Master() {
            // With no rows, no current row or no bound item, nothing happens and the form stays in
            // browse mode.
            if (this.grdMaster.Rows.Count == 0 || this.grdMaster.CurrentRow == null || this.grdMaster.CurrentRow.DataBoundItem == null) {
                return;
            }
            // Sends the row's FlagColumnName5 value to masterDa.CheckInUsed; when it reports true,
            // a message is shown and editing does not start.
            if (masterDa.CheckInUsed(EZInstance.Subsidiary, (this.grdMaster.CurrentRow.DataBoundItem as DataRowView).Row[EZInstance.FlagColumnName5])) {
                MessageBox.Show(EZInstance.GetTextString(1636), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DesignControl_EditMaster(true);
        }
        #endregion
        #region Cancel_Master
        /// <summary>
        /// Leaves every edit mode and discards unsaved changes by reloading the selected master row
        /// and its details.
        /// </summary>
        private void Cancel_Master() {

            // The panel calls run first because DesignControl_Edit_opt_1 and _opt_2 with false
            // re-enable the detail Add and Delete buttons; DesignControl_EditMaster(false) then
            // turns all detail buttons off again.
            DesignControl_Edit_opt_1(false);
            DesignControl_Edit_opt_2(false);
            DesignControl_EditMaster(false);
            // SaveMode is cleared before FillDetail so that it takes the reload branch instead of
            // emptying the tables.
            this.SaveMode(false);
            this.SaveDetailMode_1(false);

            // After cancelling with an empty master list there is no row to reload, so the fields
            // keep what was typed.
            if (this.grdMaster.Rows.Count == 0 || this.grdMaster.CurrentRow == null || this.grdMaster.CurrentRow.DataBoundItem == null) {
                return;
            }

            // Writes the backing field directly, skipping the masterKeyID setter's change check,
            // and then calls FillDetail explicitly so the reload happens even when the key has not
            // changed.
            this.masterKey = (this.grdMaster.CurrentRow.DataBoundItem as DataRowView).Row[EZInstance.SearchFieldName];

            this.FillDetail();
        }
        #endregion
        #endregion
        #region Save
        #region Save_Master
        /// <summary>
        /// Checks the header, writes it into a new or the current row, publishes it and saves it
        /// with both detail tables. Each failed check shows a message and returns with edit mode
        /// still on, so the user can correct the field.
        /// </summary>
        private void Save_Master() {
            // F3 also reaches this method, so the Save button's state is checked again as the
            // edit-mode signal.
            if (!this.btnSave.Enabled) {
                return;
            }
            // Both dates are checked for DBNull before any comparison, because the casts below
            // would fail on DBNull.
            if (txtNgay_Ps.Value == DBNull.Value) {
                MessageBox.Show(EZInstance.GetTextString(1639), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtNgay_Ct.Value == DBNull.Value) {
                MessageBox.Show(EZInstance.GetTextString(1640), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The first date must fall between the enterprise's opening and ending dates, both
            // inclusive.
            if ((DateTime)txtNgay_Ps.Value < EZInstance.OpeningDateOfEnterprise) {
                MessageBox.Show(EZInstance.GetTextString(1641) + @" : " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if ((DateTime)txtNgay_Ps.Value > EZInstance.EndingDateOfEnterprise) {
                MessageBox.Show(EZInstance.GetTextString(1641) + @" : " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The second date may equal the first but may not come before it.
            if ((DateTime)txtNgay_Ct.Value < (DateTime)txtNgay_Ps.Value) {
                MessageBox.Show(EZInstance.GetTextString(1642) + @" : " + ((DateTime)txtNgay_Ps.Value).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Text fields count as missing only when their Value is DBNull; the reference and
            // extra fields have no check and may be saved empty.
            if (txtVoucherNo.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(1643), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtDescription.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(1644), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtInvoiceNumber.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(1645), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtReportForm.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(1646), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtInvoiceSerial.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(1647), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtCustomerName.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(1648), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (txtStartNo.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(1650), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtEndNo.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(1651), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Compared as numbers: start 1 with end 100 passes, start 101 with end 100 is refused,
            // and equal values pass.
            if (txtStartNo.NumericValue > txtEndNo.NumericValue) {
                MessageBox.Show(EZInstance.GetTextString(1652), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtSubtotal.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(1653), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Each detail grid needs at least one row before a master record can be saved.
            if (this.grdDetail1.Rows.Count == 0) {
                MessageBox.Show(EZInstance.GetTextString(1654), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (this.grdDetail2.Rows.Count == 0) {
                MessageBox.Show(EZInstance.GetTextString(1655), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            System.Data.DataRow newRow;
            // In save mode a detached row is created, so nothing appears in the grid until the
            // publish and the database save have both succeeded.
            if (this.SaveMode()) {
                newRow = this.masterDataTable.NewRow();
                // New rows get the key generated in Add_Master, the current user as creator, and 0
                // for the flag that btnPost_Click toggles.
                newRow[EZInstance.SearchFieldName] = this.masterKeyID;
                newRow[EZInstance.SysFieldFlagColumnName1] = EZInstance.UserName;
                newRow[EZInstance.FlagColumnName2] = 0;
            } else {
                // In edit mode the bound row itself receives the new values.
                newRow = (this.grdMaster.CurrentRow.DataBoundItem as DataRowView).Row;
            }
            // Copies header values to their columns. This mapping must match FillDetail, which
            // copies them back, and DoXMLHdDm, which publishes them.
            newRow[EZInstance.FlagColumnName3] = txtNgay_Ps.Value;
            newRow[EZInstance.FlagColumnName4] = txtNgay_Ct.Value;
            newRow[EZInstance.FlagColumnName5] = txtVoucherNo.Value;
            newRow[EZInstance.FlagColumnName6] = txtDescription.Value;
            newRow[EZInstance.FlagColumnName7] = txtReferenceNo.Value;
            newRow[EZInstance.FlagColumnName8] = txtReferenceName.Value;
            newRow[EZInstance.FlagColumnName9] = txtInvoiceNumber.Value;
            newRow[EZInstance.FlagColumnName10] = txtReportForm.Value;
            newRow[EZInstance.FlagColumnName11] = txtInvoiceSerial.Value;
            newRow[EZInstance.FlagColumnName12] = txtCustomerName.Value;
            newRow[EZInstance.FlagColumnName13] = txtExtraCode1.Value;
            newRow[EZInstance.FlagColumnName14] = txtExtraName1.Value;
            newRow[EZInstance.FlagColumnName15] = txtExtraCode2.Value;
            newRow[EZInstance.FlagColumnName18] = txtNumberOfCopies.Value;
            newRow[EZInstance.FlagColumnName19] = txtStartNo.Value;
            newRow[EZInstance.FlagColumnName20] = txtEndNo.Value;
            newRow[EZInstance.FlagColumnName21] = txtSubtotal.Value;
            newRow[EZInstance.FlagColumnName22] = txtLimit.Value;
            // Publishing comes before the database save, and false stops here. On the duplicate-ID
            // reply DoXMLHdDm overwrites the row and fields with the server's copy and returns
            // true, so the server's values are the ones saved.
            if (!DoXMLHdDm(this.SaveMode(), newRow)) {
                return;
            }
            // The detail tables are passed as they stand, including rows marked deleted by
            // Delete_Detail_1 and Delete_Detail_2.
            if (!masterDa.Save(this.SaveMode(), EZInstance.Subsidiary, newRow, this.detail1DataTable, this.detail2DataTable)) {
                MessageBox.Show(EZInstance.GetTextString(1656), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Returns the form to browse mode before a new row is added, which re-enables the
            // master grid.
            this.DesignControl_EditMaster(false);
            if (this.SaveMode()) {
                // A new row is added to the bound table only after both the publish and the
                // database save have succeeded. A failure therefore leaves no orphan row in the
                // grid. Save mode is cleared before the add, because moving the selection reloads
                // the details through the masterKeyID setter.
                this.SaveMode(false);
                this.masterDataTable.Rows.Add(newRow);
                this.grdMaster.CurrentCell = this.grdMaster[this.grdMaster.CurrentCell.ColumnIndex, this.grdMaster.Rows.Count - 1];
            }
            // For an update, save mode is cleared last, because the steps above branch on it
            // between insert and update.
            this.SaveMode(false);
        }
        #endregion
        #region Save_Detail_1
        /// <summary>
        /// Writes the first detail panel into a new row or into the selected one, depending on
        /// SaveDetailMode_1.
        /// </summary>
        private void Save_Detail_1() {
            System.Data.DataRow newRow;
            if (this.SaveDetailMode_1()) {
                newRow = this.detail1DataTable.NewRow();
                // A new detail row gets its own key in FlagColumnName23 from the same generator
                // used for master keys.
                newRow[EZInstance.FlagColumnName23] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            } else {
                // In edit mode with no selected detail row nothing is written and the panel stays
                // open.
                if (this.grdDetail1.Rows.Count == 0 || this.grdDetail1.CurrentRow == null || this.grdDetail1.CurrentRow.DataBoundItem == null) {
                    return;
                }
                newRow = (this.grdDetail1.CurrentRow.DataBoundItem as DataRowView).Row;
            }
            // Keeps both the index and the translated text: GetDetail1IntoControl restores the
            // combo from the index, while colDetail1Item shows the text.
            newRow[EZInstance.FlagColumnName24] = cboDetail1Item.SelectedIndex;
            newRow[EZInstance.FlagColumnName28] = cboDetail1Item.SelectedItem;
            newRow[EZInstance.FlagColumnName36] = txtDetail1Option1.Value;
            newRow[EZInstance.FlagColumnName37] = txtDetail1Value1.Value;
            newRow[EZInstance.FlagColumnName38] = txtDetail1Option2.Value;
            newRow[EZInstance.FlagColumnName39] = txtDetail1Value2.Value;
            // The flag is cleared before Rows.Add, and the new row is then selected as the last
            // grid row in the current column.
            if (this.SaveDetailMode_1()) {
                this.SaveDetailMode_1(false);
                this.detail1DataTable.Rows.Add(newRow);
                this.grdDetail1.CurrentCell = this.grdDetail1[this.grdDetail1.CurrentCell.ColumnIndex, this.grdDetail1.Rows.Count - 1];
            }
            // Closing the panel re-enables the grid and the Add and Delete buttons.
            this.DesignControl_Edit_opt_1(false);
        }
        #endregion
        #region Save_Detail_2
        /// <summary>
        /// Checks the thresholds, then writes the threshold panel into a new row or the selected
        /// detail row.
        /// </summary>
        private void Save_Detail_2() {
            // Threshold 2 plus threshold 3 must be strictly below threshold 4: 5 plus 10 against
            // 20 passes, and 10 plus 10 against 20 is refused. Threshold 1 is not checked.
            if (txtThreshold3.NumericValue + txtThreshold2.NumericValue >= txtThreshold4.NumericValue) {
                MessageBox.Show(EZInstance.GetTextString(1657), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            System.Data.DataRow newRow;
            if (SaveDetailMode_2()) {
                newRow = this.detail2DataTable.NewRow();
                // Keys new threshold rows the same way as rows of the first detail table.
                newRow[EZInstance.FlagColumnName23] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            } else {
                if (this.grdDetail2.Rows.Count == 0 || this.grdDetail2.CurrentRow == null || this.grdDetail2.CurrentRow.DataBoundItem == null) {
                    return;
                }
                newRow = (this.grdDetail2.CurrentRow.DataBoundItem as DataRowView).Row;
            }
            newRow[EZInstance.FlagColumnName16] = txtThreshold1.Value;
            newRow[EZInstance.FlagColumnName17] = txtThreshold2.Value;
            newRow[EZInstance.FlagColumnName25] = txtThreshold3.Value;
            newRow[EZInstance.FlagColumnName26] = txtThreshold4.Value;

            // As in Save_Detail_1, the mode flag is cleared before the row joins the table and
            // becomes the selected row.
            if (SaveDetailMode_2()) {
                this.SaveDetailMode_2(false);
                this.detail2DataTable.Rows.Add(newRow);
                this.grdDetail2.CurrentCell = this.grdDetail2[this.grdDetail2.CurrentCell.ColumnIndex, this.grdDetail2.Rows.Count - 1];
            }
            this.DesignControl_Edit_opt_2(false);
        }
        #endregion
        #endregion
        #region Delete_Master
        /// <summary>
        /// Deletes the selected master record from the database and from the bound table, after an
        /// in-use check and a Yes/No confirmation.
        /// </summary>
        private void Delete_Master() {
            if (this.grdMaster.Rows.Count == 0 || this.grdMaster.CurrentRow == null || this.grdMaster.CurrentRow.DataBoundItem == null) {
                return;
            }
            if (masterDa.CheckInUsed(EZInstance.Subsidiary, ((DataRowView)this.grdMaster.CurrentRow.DataBoundItem).Row[EZInstance.FlagColumnName5])) {
                MessageBox.Show(EZInstance.GetTextString(1636), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Any answer other than Yes leaves the record untouched.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) {
                return;
            }
            // The database delete uses masterKeyID, which grdMaster_CellEnter sets from the
            // selected row.
            masterDa.Delete(masterKeyID);
            // Rows.Remove takes the row out of the table at once instead of marking it deleted, so
            // it plays no part in any later save of masterDataTable.
            this.masterDataTable.Rows.Remove(((DataRowView)this.grdMaster.CurrentRow.DataBoundItem).Row);
        }
        #endregion
        #region Delete_Detail_1
        /// <summary>
        /// DataRow.Delete marks a loaded row as deleted and drops a row added since the last
        /// accept; either way it leaves the bound view. The change reaches the database only when
        /// Save_Master passes the table to masterDa.Save.
        /// </summary>
        private void Delete_Detail_1() {
            if (this.grdDetail1.Rows.Count == 0 || this.grdDetail1.CurrentRow == null || this.grdDetail1.CurrentRow.DataBoundItem == null) {
                return;
            }
            ((DataRowView)this.grdDetail1.CurrentRow.DataBoundItem).Row.Delete();
        }
        #endregion
        #region Delete_Detail_2
        /// <summary>
        /// Works like Delete_Detail_1, but on the threshold table.
        /// </summary>
        private void Delete_Detail_2() {
            if (this.grdDetail2.Rows.Count == 0 || this.grdDetail2.CurrentRow == null || this.grdDetail2.CurrentRow.DataBoundItem == null) {
                return;
            }
            ((DataRowView)this.grdDetail2.CurrentRow.DataBoundItem).Row.Delete();
        }
        #endregion
        #region Instance_Change
        #region InstanceChange_2
        /// <summary>
        /// Fills the threshold inputs from the selected detail row, or resets them to zero when
        /// there is none.
        /// </summary>
        private void InstanceChange_2(object sender, DataGridViewCellEventArgs e) {
            if (this.grdDetail2.Rows.Count == 0 || this.grdDetail2.CurrentRow == null || this.grdDetail2.CurrentRow.DataBoundItem == null) {
                GetDetail2IntoControl((System.Data.DataRow)null);
                return;
            }
            GetDetail2IntoControl((((System.Data.DataRowView)(this.grdDetail2.CurrentRow.DataBoundItem)).Row));
        }
        #endregion
        #region InstanceChange_1
        /// <summary>
        /// Fills the first panel from the selected detail row, or resets it when the grid is empty
        /// or has no current row.
        /// </summary>
        private void InstanceChange_1(object sender, DataGridViewCellEventArgs e) {
            if (this.grdDetail1.Rows.Count == 0 || this.grdDetail1.CurrentRow == null || this.grdDetail1.CurrentRow.DataBoundItem == null) {
                GetDetail1IntoControl((System.Data.DataRow)null);
                return;
            }
            GetDetail1IntoControl((((System.Data.DataRowView)(this.grdDetail1.CurrentRow.DataBoundItem)).Row));
        }
        #endregion
        #endregion
        #endregion
        #region Event
        #region grdMaster_CellEnter
        /// <summary>
        /// Assigning through the masterKeyID setter triggers FillDetail, which reloads both detail
        /// tables and the header fields for the entered row.
        /// </summary>
        private void grdMaster_CellEnter(object sender, DataGridViewCellEventArgs e) {
            if (this.grdMaster.Rows.Count == 0 || this.grdMaster.CurrentRow == null || this.grdMaster.CurrentRow.DataBoundItem == null) {
                return;
            }
            masterKeyID = (this.grdMaster.CurrentRow.DataBoundItem as DataRowView).Row[EZInstance.SearchFieldName];
        }
        #endregion
        #region grdMaster_CellDoubleClick
        private void grdMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            Edit_Master();
        }
        #endregion
        #region grdDetail1_CellDoubleClick
        /// <summary>
        /// Acts only while the master is being edited. SaveDetailMode_1 stays false, so
        /// Save_Detail_1 overwrites the selected row.
        /// </summary>
        private void grdDetail1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (this.btnSave.Enabled) {
                DesignControl_Edit_opt_1(true);
            }
        }
        #endregion
        #region grdDetail2_CellDoubleClick
        /// <summary>
        /// Acts only while the master is being edited. SaveDetailMode_2 stays false, so
        /// Save_Detail_2 overwrites the selected row.
        /// </summary>
        private void grdDetail2_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {

            if (this.btnSave.Enabled) {
                DesignControl_Edit_opt_2(true);
            }
        }
        #endregion

        #region Menu
        #region btnAdd_Click
        private void btnAdd_Click(object sender, EventArgs e) {
            this.Add_Master();
        }
        #endregion
        #region btnEdit_Click
        private void btnEdit_Click(object sender, EventArgs e) {
            this.Edit_Master();
        }
        #endregion
        #region btnDelete_Click
        private void btnDelete_Click(object sender, EventArgs e) {
            this.Delete_Master();
        }
        #endregion
        #region btnSave_Click
        private void btnSave_Click(object sender, EventArgs e) {
            this.Save_Master();
        }
        #endregion
        #region btnCancel_Click
        private void btnCancel_Click(object sender, EventArgs e) {
            this.Cancel_Master();
        }
        #endregion
        #region btnPreview_Click
        private void btnPreview_Click(object sender, EventArgs e) {
            PreviewMasterReport(false);
        }
        #endregion
        #region btnPrint_Click
        private void btnPrint_Click(object sender, EventArgs e) {
            PreviewMasterReport(true);
        }
        #endregion
        #region btnDesign_Click
        private void btnDesign_Click(object sender, EventArgs e) {
            DesignReport();
        }
        #endregion
        #region btnPost_Click
        /// <summary>
        /// Flips FlagColumnName2 of the selected row: true becomes false, and false or DBNull
        /// becomes true. The grid value changes only when masterDa.Posted reports success, and
        /// DrawArrow then shows or hides the red mark.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e) {
            if (grdMaster.Rows.Count == 0 || grdMaster.CurrentRow == null || grdMaster.CurrentRow.DataBoundItem == null) {
                return;
            }
            if (((System.Data.DataRowView)this.grdMaster.CurrentRow.DataBoundItem).Row[EZInstance.FlagColumnName2].Equals(true)) {
                if (masterDa.Posted(masterKeyID, false)) {
                    ((System.Data.DataRowView)this.grdMaster.CurrentRow.DataBoundItem).Row[EZInstance.FlagColumnName2] = false;
                }
            }
            else {
                if (masterDa.Posted(masterKeyID, true)) {
                    ((System.Data.DataRowView)this.grdMaster.CurrentRow.DataBoundItem).Row[EZInstance.FlagColumnName2] = true;
                }
            }
        }
        #endregion
        #region btnClose_Click
        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }
        #endregion
        #region btnDetail1Add_Click
        private void btnDetail1Add_Click(object sender, EventArgs e) {
            Add_Detail_1();
        }
        #endregion
        #region btnDetail1Save_Click
        private void btnDetail1Save_Click(object sender, EventArgs e) {
            Save_Detail_1();
        }
        #endregion
        #region btnDetail1Delete_Click
        private void btnDetail1Delete_Click(object sender, EventArgs e) {
            Delete_Detail_1();
        }
        #endregion
        #region btnDetail2Add_Click
        private void btnDetail2Add_Click(object sender, EventArgs e) {
            Add_Detail_2();
        }
        #endregion
        #region btnDetail2Save_Click
        private void btnDetail2Save_Click(object sender, EventArgs e) {
            Save_Detail_2();
        }
        #endregion
        #region btnDetail2Delete_Click
        private void btnDetail2Delete_Click(object sender, EventArgs e) {
            Delete_Detail_2();
        }
        #endregion
        #endregion
        #endregion

        #region PreviewReport
        /// <summary>
        /// Shows the loaded report, or prints it with the default or the given printer settings.
        /// DoEvents lets pending window messages, such as repaints, run before the report work
        /// starts.
        /// </summary>
        void PreviewReport(bool IsPrint, System.Drawing.Printing.PrinterSettings printerSettings) {
            System.Windows.Forms.Application.DoEvents();
            if (IsPrint) {
                if (printerSettings == null) {
                    report.Print();
                }
                else {
                    report.Print(false, printerSettings);
                }
            }
            else {
                report.Show();
            }
        }
        #endregion
        #region Report_Design
        /// <summary>
        /// Opens the report designer on the raw template of the selected row, without the variables
        /// that GetReportPatch would set. Nothing happens when EZInstance.CheckTrialVersion is
        /// true, when no row is selected, or when the template is missing.
        /// </summary>
        private void DesignReport() {
            if (EZInstance.CheckTrialVersion || grdMaster.CurrentRow == null || grdMaster.CurrentRow.DataBoundItem == null) {
                return;
            }
            System.Data.DataRow currentMasterRow = (this.grdMaster.CurrentRow.DataBoundItem as System.Data.DataRowView).Row;
            // The template path is EZInstance.UserReportPath followed by the row's
            // FlagColumnName10 value and .mrt, so a value ABC names ABC.mrt in that folder; an
            // empty value stops here.
            if (string.IsNullOrEmpty(currentMasterRow[EZInstance.FlagColumnName10].ToString()) || !System.IO.File.Exists(EZInstance.UserReportPath + currentMasterRow[EZInstance.FlagColumnName10].ToString() + @".mrt")) {
                return;
            }
            report.Load(EZInstance.UserReportPath + currentMasterRow[EZInstance.FlagColumnName10].ToString() + @".mrt");
            report.Design();
        }

        #endregion
        #region Report
        /// <summary>
        /// Prepares the selected row's template through GetReportPatch, sets optional variables and
        /// a one-row data source, and then previews it or, when IsPrint is true, prints it.
        /// </summary>
        private void PreviewMasterReport(bool IsPrint)
        {
            if (!(grdMaster.CurrentRow != null && grdMaster.CurrentRow.DataBoundItem != null))
            {
                return;
            }
            System.Data.DataRow currentMasterRow = (this.grdMaster.CurrentRow.DataBoundItem as System.Data.DataRowView).Row;
            // Uses the same template path rule as DesignReport; a missing file ends the call
            // without a message.
            if (string.IsNullOrEmpty(currentMasterRow[EZInstance.FlagColumnName10].ToString()) || !System.IO.File.Exists(EZInstance.UserReportPath + currentMasterRow[EZInstance.FlagColumnName10].ToString() + @".mrt"))
            {
                return;
            }
            GetReportPatch(currentMasterRow[EZInstance.FlagColumnName10].ToString(), string.Empty, string.Empty);
            // Both variables are set only when the template declares them, so templates without
            // them still run.
            if (this.report.Dictionary.Variables.Contains("MauHd"))
            {
                this.report["MauHd"] = "A";
            }
            if (this.report.Dictionary.Variables.Contains("SoHd"))
            {
                this.report["SoHd"] = currentMasterRow[EZInstance.FlagColumnName9];
            }
            // A one-row table with two string columns carries the row's FlagColumnName11 and
            // FlagColumnName12 values to the report.
            System.Data.DataTable FlagDataTable = new System.Data.DataTable();
            System.Data.DataColumn newColumn = new System.Data.DataColumn(EZInstance.FlagColumnName29, typeof(string));
            FlagDataTable.Columns.Add(newColumn);
            newColumn = new System.Data.DataColumn(EZInstance.FlagColumnName30, typeof(string));
            FlagDataTable.Columns.Add(newColumn);
            System.Data.DataRow newFlagDataRow = FlagDataTable.NewRow();
            newFlagDataRow[EZInstance.FlagColumnName29] = currentMasterRow[EZInstance.FlagColumnName11];
            newFlagDataRow[EZInstance.FlagColumnName30] = currentMasterRow[EZInstance.FlagColumnName12];
            FlagDataTable.Rows.Add(newFlagDataRow);
            // Registers the same table under both master data source names, so the template can
            // read it through either one.
            this.report.RegData(EZInstance.MasterReportDataSource, FlagDataTable);
            this.report.RegData(EZInstance.MasterReportDataSource1, FlagDataTable);
            PreviewReport(IsPrint, null);
        }
        #endregion
        #region SetControlEnabled
        /// <summary>
        /// True while a new master record is being entered; Save_Master and FillDetail branch on
        /// it.
        /// </summary>
        private bool saveMode;

        /// <summary>
        /// True while a new row is being entered in the first or the second detail panel.
        /// </summary>
        private bool saveDetailMode1;

        private bool saveDetailMode2;

        private System.Data.DataTable masterTable;

        private System.Data.DataTable detail1Table;

        private System.Data.DataTable detail2Table;

        /// <summary>
        /// Backing field for masterKeyID; Cancel_Master writes it directly to force a reload.
        /// </summary>
        private object masterKey;

        /// <summary>
        /// Backing field for report, created on first use.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport;
        #region Parameters
        /// <summary>
        /// The overload without arguments reads a flag and the bool overload sets it; the three
        /// flags follow this pattern.
        /// </summary>
        private bool SaveMode() {
            return this.saveMode;
        }

        private void SaveMode(bool value) {
            this.saveMode = value;
        }

        private bool SaveDetailMode_1() {
            return this.saveDetailMode1;
        }

        private void SaveDetailMode_1(bool value) {
            this.saveDetailMode1 = value;
        }

        private bool SaveDetailMode_2() {
            return this.saveDetailMode2;
        }

        private void SaveDetailMode_2(bool value) {
            this.saveDetailMode2 = value;
        }

        /// <summary>
        /// Plain wrappers over the table fields. Assigning one does not rebind a grid, so
        /// FillDetail sets the grid data sources itself.
        /// </summary>
        private System.Data.DataTable masterDataTable {
            get {
                return this.masterTable;
            }

            set {
                this.masterTable = value;
            }
        }

        private System.Data.DataTable detail1DataTable {
            get {
                return this.detail1Table;
            }

            set {
                this.detail1Table = value;
            }
        }

        private System.Data.DataTable detail2DataTable {
            get {
                return this.detail2Table;
            }

            set {
                this.detail2Table = value;
            }
        }

        /// <summary>
        /// Key of the selected or new master record, shared by FillDetail, Delete_Master and
        /// btnPost_Click.
        /// </summary>
        private object masterKeyID {
            get {
                return this.masterKey;
            }

            set {
                // Both operands are typed object, so != compares references; FillDetail runs
                // whenever a different object is assigned.
                if (this.masterKey != value) {
                    this.masterKey = value;
                    FillDetail();
                }
            }
        }

        /// <summary>
        /// Creates the StiReport on first read, so the getter never returns null.
        /// </summary>
        private Stimulsoft.Report.StiReport report {
            get {
                if (this.stiReport == null) {
                    this.stiReport = new Stimulsoft.Report.StiReport();
                }
                return this.stiReport;
            }

            set {
                if (this.stiReport != value) {
                    this.stiReport = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Loads the named template, lets PublicClass.ReportRepairer return the report to use, and
        /// compiles it. It then fills company, format and signature variables from EZInstance;
        /// variables after the fixed block are set only when the template declares them.
        /// </summary>
        private void GetReportPatch(string FormName, string Brand, string PatchOfExportWordExceel)
        {
            if (this.report != null)
            {
                report.Load(EZInstance.UserReportPath + FormName + @".mrt");
                // The returned report replaces the field, so the rest of this method and the
                // caller work on that object.
                this.report = PublicClass.ReportRepairer(report);
                // Variables are assigned after Compile, on the compiled report.
                this.report.Compile();
                this.report[EZInstance.WaterMarkFlagVariable] = @"SOFTWARE";
                // True only when EZInstance.ShowDateTime is 1 or 3.
                this.report[EZInstance.WaterMarkFlagVariable1] = EZInstance.ShowDateTime == 1 || EZInstance.ShowDateTime == 3;


                // PreviewMasterReport passes an empty brand, so this variable receives an empty
                // string.
                this.report[EZInstance.Variable_Brand] = Brand.ToUpper();

                // When a parent name is set and differs from the enterprise name, ignoring case,
                // three variables get the parent name, the own name and the address. Otherwise the
                // parent-name variable gets the enterprise name, the next one gets the address,
                // and the third is left unset.
                if (!string.IsNullOrEmpty(EZInstance.NameOfParentEnterprise) && EZInstance.NameOfEnterprise.ToUpper() != EZInstance.NameOfParentEnterprise.ToUpper()) {
                    this.report[EZInstance.Variable_NameOfP_Enterprise] = EZInstance.NameOfParentEnterprise;
                    this.report[EZInstance.Variable_NameOfEnterprise] = EZInstance.NameOfEnterprise;
                    this.report[EZInstance.Variable_NameOfEnterprise1] = EZInstance.AddressOfEnterprise;
                }
                else {
                    this.report[EZInstance.Variable_NameOfP_Enterprise] = EZInstance.NameOfEnterprise;
                    this.report[EZInstance.Variable_NameOfEnterprise] = EZInstance.AddressOfEnterprise;
                }

                // Separators and the negative pattern come from the current culture, so the output
                // follows the user's regional settings.
                this.report[EZInstance.Variable_DecimalSeparator] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                this.report[EZInstance.Variable_Seperator] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
                this.report[EZInstance.Variable_QuantityDecimals] = EZInstance.QuantityDecimals;
                this.report[EZInstance.Variable_NormQuantity] = EZInstance.NormQuantity;
                this.report[EZInstance.Variable_RatioFormat] = EZInstance.RatioFormat;
                this.report[EZInstance.Variable_NegativeFormat] = (System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern);
                this.report[EZInstance.Variable_LCPriceDecimals] = EZInstance.LCPriceDecimals;
                this.report[EZInstance.Variable_FCPriceDecimals] = EZInstance.FCPriceDecimals;
                this.report[EZInstance.Variable_ExchangeFormat] = EZInstance.ExchangeFormat;
                this.report[EZInstance.Variable_LCAmountDecimals] = EZInstance.LCAmountDecimals;
                this.report[EZInstance.Variable_FCAmountDecimals] = EZInstance.FCAmountDecimals;
                this.report[EZInstance.Variable_Director_Posititon] = EZInstance.Director_Position;
                this.report[EZInstance.Variable_ChiefAccountant_Posititon] = EZInstance.Chief_Accountant_Position;
                this.report[EZInstance.Variable_Cashier_Posititon] = EZInstance.Cashier_Position;
                this.report[EZInstance.Variable_StockKeeper_Posititon] = EZInstance.Stock_Keeper_Position;
                this.report[EZInstance.Variable_Creator_Position_Invoice] = EZInstance.Creator_Position_Invoice;
                this.report[EZInstance.Variable_Name_Signature] = EZInstance.Name_Signature;
                this.report[EZInstance.Variable_Name_Signature_Stemp] = EZInstance.Name_Signature_Stemp;
                this.report[EZInstance.Variable_DatetimeString] = EZInstance.DateTime_String;
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_PercentDecimals)) {
                    this.report[EZInstance.Variable_PercentDecimals] = EZInstance.PercentDecimals;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_IsVisibleSignature)) {
                    this.report[EZInstance.Variable_IsVisibleSignature] = EZInstance.ShowSignatures;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_Director_Name)) {
                    this.report[EZInstance.Variable_Director_Name] = EZInstance.Director_Name;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_ChiefAccountant)) {
                    this.report[EZInstance.Variable_ChiefAccountant] = EZInstance.Chief_Accountant;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_Cashier_Name)) {
                    this.report[EZInstance.Variable_Cashier_Name] = EZInstance.Cashier_Name;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_StockKeeper)) {
                    this.report[EZInstance.Variable_StockKeeper] = EZInstance.Stock_Keeper;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_Seller)) {
                    this.report[EZInstance.Variable_Seller] = EZInstance.FullName;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_ImgLogo) && EZInstance.LogoOfEnterpriese != null) {
                    this.report[EZInstance.Variable_ImgLogo] = EZInstance.LogoOfEnterpriese;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_TaxCode_Of_Seller)) {
                    this.report[EZInstance.Variable_TaxCode_Of_Seller] = EZInstance.TaxCodeOfEnterprise;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_Phone_Of_Seller)) {
                    this.report[EZInstance.Variable_Phone_Of_Seller] = EZInstance.PhoneNumbers;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_Fax_Of_Seller)) {
                    this.report[EZInstance.Variable_Fax_Of_Seller] = EZInstance.FaxNumbers;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_Website_Of_Seller)) {
                    this.report[EZInstance.Variable_Website_Of_Seller] = EZInstance.WebsiteAddress;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_Email_Of_Seller)) {
                    this.report[EZInstance.Variable_Email_Of_Seller] = EZInstance.EmailAddress;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_Account_Of_Seller)) {
                    this.report[EZInstance.Variable_Account_Of_Seller] = EZInstance.BankAccount;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_Bank_Of_Seller)) {
                    this.report[EZInstance.Variable_Bank_Of_Seller] = EZInstance.BankName;
                }
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_TaxCode_Of_Seller)) {
                    this.report[EZInstance.Variable_TaxCode_Of_Seller] = EZInstance.TaxCodeOfEnterprise;
                }
                // Set to the machine ID from EZInstance.GetCPUIDByWMI, an underscore and the user
                // name.
                if (this.report.Dictionary.Variables.Contains(EZInstance.Variable_LicenseOfUsingSotware)) {
                    this.report[EZInstance.Variable_LicenseOfUsingSotware] = EZInstance.GetCPUIDByWMI() + @"_" + EZInstance.UserName;
                }
                // PreviewMasterReport passes an empty path, so this block does not run from this
                // form.
                if (!String.IsNullOrEmpty(PatchOfExportWordExceel)) {
                    this.report[EZInstance.Variable_Patch] = @"http://" + PatchOfExportWordExceel;
                    if (PatchOfExportWordExceel.Length >= 4 && PatchOfExportWordExceel.Trim().ToUpper().Substring(0, 4) != @"http") {
                        this.report[EZInstance.Variable_Patch1] = EZInstance.FirstRowReport;
                        this.report[EZInstance.Variable_Patch2] = EZInstance.SecondRowReport;
                        this.report[EZInstance.Variable_Patch3] = EZInstance.ThirdRowReport;
                    }
                }
            }
        }
        #endregion
        #region Publish

        /// <summary>
        /// Serialises the master row into an XML document and sends it to the web service at
        /// EZInstance.EInvoiceUrl. Returns true only when the reply lets the database save go
        /// ahead.
        /// </summary>
        bool DoXMLHdDm(bool isNew, System.Data.DataRow maSterRow)
        {
            //Dựng thành file XML

            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            // The document holds a declaration, a root element HDon carrying two namespace
            // declarations, a TDiep element and, under it, DLTDiep with one element per field.
            System.Xml.XmlNode docNode = document.CreateXmlDeclaration("1.0", "UTF-8", null);
            document.AppendChild(docNode);
            System.Xml.XmlAttribute xAttrID = document.CreateAttribute(@"xmlns", @"ds", "http://www.w3.org/2000/xmlns/");
            xAttrID.Value = @"http://www.w3.org/2000/09/xmldsig#";
            System.Xml.XmlAttribute xAttr = document.CreateAttribute(@"xmlns", @"xsi", "http://www.w3.org/2000/xmlns/");
            xAttr.Value = @"http://www.w3.org/2001/XMLSchema-instance";
            System.Xml.XmlNode tdiepNode = document.CreateElement(@"HDon");
            tdiepNode.Attributes.Append(xAttrID);
            tdiepNode.Attributes.Append(xAttr);
            document.AppendChild(tdiepNode);

            System.Xml.XmlNode TDiepNode = document.CreateElement(@"TDiep");
            TDiepNode.Attributes.Append(xAttrID);
            TDiepNode.Attributes.Append(xAttr);
            tdiepNode.AppendChild(TDiepNode);



            System.Xml.XmlNode dleTDiepNode = document.CreateElement(@"DLTDiep");
            TDiepNode.AppendChild(dleTDiepNode);

            // Each field becomes an element named after its column constant and holding the
            // value's ToString text, so DBNull becomes an empty string.
            System.Xml.XmlNode node1 = document.CreateElement(EZInstance.SearchFieldName);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.SearchFieldName].ToString()));
            dleTDiepNode.AppendChild(node1);

            // The enterprise tax code comes from EZInstance, not from the row.
            node1 = document.CreateElement(EZInstance.FlagColumnName35);
            node1.AppendChild(document.CreateTextNode(EZInstance.TaxCodeOfEnterprise));
            dleTDiepNode.AppendChild(node1);

            // Both dates are cast to DateTime and formatted with EZInstance.DateFormat;
            // Save_Master's checks ensure neither is DBNull.
            node1 = document.CreateElement(EZInstance.FlagColumnName3);
            node1.AppendChild(document.CreateTextNode(((System.DateTime)maSterRow[EZInstance.FlagColumnName3]).ToString(EZInstance.DateFormat)));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName4);
            node1.AppendChild(document.CreateTextNode(((System.DateTime)maSterRow[EZInstance.FlagColumnName4]).ToString(EZInstance.DateFormat)));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName5);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName5].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName6);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName6].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName7);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName7].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName8);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName8].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName9);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName9].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName10);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName10].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName11);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName11].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName12);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName12].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName13);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName13].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName14);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName14].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName15);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName15].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName18);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName18].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName19);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName19].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName20);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName20].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName21);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName21].ToString()));
            dleTDiepNode.AppendChild(node1);

            node1 = document.CreateElement(EZInstance.FlagColumnName22);
            node1.AppendChild(document.CreateTextNode(maSterRow[EZInstance.FlagColumnName22].ToString()));
            dleTDiepNode.AppendChild(node1);

            // The creator element holds the current user name, not the row's stored creator.
            node1 = document.CreateElement(EZInstance.SysFieldFlagColumnName1);
            node1.AppendChild(document.CreateTextNode(EZInstance.UserName));
            dleTDiepNode.AppendChild(node1);

            object[] callParams;
            try {
                // Passes the new-or-update flag and the whole document. The result must be an
                // XmlNode whose Table child holds a status text.
                object[] paramValues = new object[] { isNew, document };
                callParams = paramValues;
                System.Xml.XmlNode outNode = (System.Xml.XmlNode)PublicClass.CallWebService(EZInstance.EInvoiceUrl, "Service", "InsertXMLHddm", callParams);
                System.Xml.XmlNode enterprise = outNode.SelectSingleNode("Table");
                // A missing Table node or the status false counts as a failure.
                if (enterprise == null || enterprise.InnerText == "false")
                {
                    MessageBox.Show("Publication to the web site was unsuccessful. Please contact your vendor", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // False_ID means the ID already exists on the server. The reply's documentXml copy
                // is written into both the row and the form fields, and true is returned so the
                // server's values get saved.
                if (enterprise.InnerText == "False_ID")
                {
                    MessageBox.Show("Failed publication to the web site because of duplicate ID。 Please try to publish again to update the data with ID was created before", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    System.Xml.XmlNode documentXml = outNode.SelectSingleNode("documentXml");
                    if (documentXml == null) {
                        return false;
                    }
                    // In each chained assignment the row receives the same value given to the
                    // control. A missing node or unparsable text throws, and the catch below turns
                    // that into a failure.
                    maSterRow[EZInstance.FlagColumnName3] = txtNgay_Ps.Value = DateTime.Parse(documentXml.SelectSingleNode(EZInstance.FlagColumnName3).InnerText);
                    maSterRow[EZInstance.FlagColumnName4] = txtNgay_Ct.Value = DateTime.Parse(documentXml.SelectSingleNode(EZInstance.FlagColumnName4).InnerText);
                    maSterRow[EZInstance.FlagColumnName5] = txtVoucherNo.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName5).InnerText;
                    maSterRow[EZInstance.FlagColumnName6] = txtDescription.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName6).InnerText;
                    maSterRow[EZInstance.FlagColumnName7] = txtReferenceNo.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName7).InnerText;
                    maSterRow[EZInstance.FlagColumnName8] = txtReferenceName.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName8).InnerText;
                    maSterRow[EZInstance.FlagColumnName9] = txtInvoiceNumber.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName9).InnerText;
                    maSterRow[EZInstance.FlagColumnName10] = txtReportForm.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName10).InnerText;
                    maSterRow[EZInstance.FlagColumnName11] = txtInvoiceSerial.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName11).InnerText;
                    maSterRow[EZInstance.FlagColumnName12] = txtCustomerName.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName12).InnerText;
                    maSterRow[EZInstance.FlagColumnName13] = txtExtraCode1.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName13).InnerText;
                    maSterRow[EZInstance.FlagColumnName14] = txtExtraName1.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName14).InnerText;
                    maSterRow[EZInstance.FlagColumnName15] = txtExtraCode2.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName15).InnerText;
                    // Copies, start, end and subtotal are parsed as integers, while the limit is
                    // assigned as text.
                    maSterRow[EZInstance.FlagColumnName18] = txtNumberOfCopies.Value = int.Parse(documentXml.SelectSingleNode(EZInstance.FlagColumnName18).InnerText);
                    maSterRow[EZInstance.FlagColumnName19] = txtStartNo.Value = int.Parse(documentXml.SelectSingleNode(EZInstance.FlagColumnName19).InnerText);
                    maSterRow[EZInstance.FlagColumnName20] = txtEndNo.Value = int.Parse(documentXml.SelectSingleNode(EZInstance.FlagColumnName20).InnerText);
                    maSterRow[EZInstance.FlagColumnName21] = txtSubtotal.Value = int.Parse(documentXml.SelectSingleNode(EZInstance.FlagColumnName21).InnerText);
                    maSterRow[EZInstance.FlagColumnName22] = txtLimit.Value = documentXml.SelectSingleNode(EZInstance.FlagColumnName22).InnerText;
                    return true;
                }
                // Only the exact text true succeeds; any other status falls through to false
                // without a message.
                if (enterprise.InnerText == "true")
                {
                    return true;
                }
            } catch{
                // Any exception from the call, the cast or the parsing ends up here and stops the
                // save.
                MessageBox.Show("Unsuccessful transfer the data into the web server. Please re-check item data or please contact Software vendor.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return false;
        }
        #endregion
        #region SetControlEnable
        #region DesignControl_EditMaster
        /// <summary>
        /// Switches between edit (true) and browse (false). The Save button state set here is what
        /// Save_Master, the detail double-click handlers and F3 read as the edit-mode signal.
        /// </summary>
        private void DesignControl_EditMaster(bool EnableControl) {

            this.btnAdd.Enabled = !EnableControl;
            this.btnEdit.Enabled = !EnableControl;
            this.btnDelete.Enabled = !EnableControl;
            this.btnSave.Enabled = EnableControl;
            this.btnCancel.Enabled = EnableControl;
            this.btnPreview.Enabled = !EnableControl;
            this.btnPrint.Enabled = !EnableControl;
            this.btnDesign.Enabled = !EnableControl;
            this.btnPost.Enabled = !EnableControl;
            this.btnClose.Enabled = !EnableControl;
            // Disabling the master grid keeps the selection, and so masterKeyID, fixed during an
            // edit.
            this.grdMaster.Enabled = !EnableControl;

            // Every header input becomes writable in edit mode and read-only in browse mode.
            this.txtNgay_Ps.ReadOnly = !EnableControl;
            this.txtNgay_Ct.ReadOnly = !EnableControl;

            this.txtVoucherNo.ReadOnly = !EnableControl;
            this.txtReferenceNo.ReadOnly = !EnableControl;
            this.txtReferenceName.ReadOnly = !EnableControl;
            this.txtInvoiceNumber.ReadOnly = !EnableControl;
            this.txtDescription.ReadOnly = !EnableControl;

            this.txtReportForm.ReadOnly = !EnableControl;
            this.txtInvoiceSerial.ReadOnly = !EnableControl;
            this.txtCustomerName.ReadOnly = !EnableControl;
            this.txtNumberOfCopies.ReadOnly = !EnableControl;

            this.txtStartNo.ReadOnly = !EnableControl;
            this.txtExtraCode1.ReadOnly = !EnableControl;
            this.txtExtraName1.ReadOnly = !EnableControl;
            this.txtExtraCode2.ReadOnly = !EnableControl;

            this.txtEndNo.ReadOnly = !EnableControl;
            this.txtSubtotal.ReadOnly = !EnableControl;
            this.txtLimit.ReadOnly = !EnableControl;
            this.txtCreator.ReadOnly = !EnableControl;

            // All detail buttons follow the master mode; the panel methods then narrow them while
            // a detail row is open.
            this.btnDetail1Add.Enabled = EnableControl;
            this.btnDetail1Save.Enabled = EnableControl;
            this.btnDetail1Delete.Enabled = EnableControl;
            this.btnDetail2Add.Enabled = EnableControl;
            this.btnDetail2Save.Enabled = EnableControl;
            this.btnDetail2Delete.Enabled = EnableControl;

        }
        #endregion
        #region DesignControl_Edit_opt_1
        /// <summary>
        /// Opens (true) or closes (false) the first detail panel. While it is open only Save is
        /// enabled and the grid is disabled, so the row being edited cannot change.
        /// </summary>
        private void DesignControl_Edit_opt_1(bool EnablePanel) {
            this.btnDetail1Add.Enabled = !EnablePanel;
            this.btnDetail1Save.Enabled = EnablePanel;
            this.btnDetail1Delete.Enabled = !EnablePanel;
            this.grdDetail1.Enabled = !EnablePanel;

            this.cboDetail1Item.Enabled = EnablePanel;

            this.txtDetail1Option1.ReadOnly = !EnablePanel;
            this.txtDetail1Value1.ReadOnly = !EnablePanel;

            this.txtDetail1Option2.ReadOnly = !EnablePanel;
            this.txtDetail1Value2.ReadOnly = !EnablePanel;
        }
        #endregion
        #region DesignControl_Edit_opt_2
        /// <summary>
        /// Opens or closes the threshold panel with the same button and grid rules as the first
        /// panel.
        /// </summary>
        private void DesignControl_Edit_opt_2(bool EnablePanel) {
            this.btnDetail2Add.Enabled = !EnablePanel;
            this.btnDetail2Save.Enabled = EnablePanel;
            this.btnDetail2Delete.Enabled = !EnablePanel;
            this.grdDetail2.Enabled = !EnablePanel;
            this.txtThreshold1.ReadOnly = !EnablePanel;
            this.txtThreshold2.ReadOnly = !EnablePanel;
            this.txtThreshold3.ReadOnly = !EnablePanel;
            this.txtThreshold4.ReadOnly = !EnablePanel;
        }
        #endregion
        #endregion
        #region GetIntoControl
        #region GetDetail1IntoControl
        /// <summary>
        /// Copies a detail row into the first panel; for null it resets to index 0, empty options
        /// and zero values.
        /// </summary>
        private void GetDetail1IntoControl(DataRow detail1Row) {
            if (detail1Row != null) {
                // The cast expects an Int32 in FlagColumnName24, which Save_Detail_1 stores from
                // SelectedIndex.
                this.cboDetail1Item.SelectedIndex = (int)detail1Row[EZInstance.FlagColumnName24];
                this.txtDetail1Option1.Value = detail1Row[EZInstance.FlagColumnName36];
                this.txtDetail1Value1.Value = detail1Row[EZInstance.FlagColumnName37];
                this.txtDetail1Option2.Value = detail1Row[EZInstance.FlagColumnName38];
                this.txtDetail1Value2.Value = detail1Row[EZInstance.FlagColumnName39];
            }
            else {
                this.cboDetail1Item.SelectedIndex = 0;
                this.txtDetail1Option1.Value = "";
                this.txtDetail1Value1.Value = 0;
                this.txtDetail1Option2.Value = "";
                this.txtDetail1Value2.Value = 0;
            }


        }
        #endregion
        #region GetDetail2IntoControl
        /// <summary>
        /// Copies the four thresholds of a detail row into the inputs, or sets them all to zero for
        /// null.
        /// </summary>
        private void GetDetail2IntoControl(DataRow detail2Row) {
            if (detail2Row != null) {
                this.txtThreshold1.Value = detail2Row[EZInstance.FlagColumnName16];
                this.txtThreshold2.Value = detail2Row[EZInstance.FlagColumnName17];
                this.txtThreshold3.Value = detail2Row[EZInstance.FlagColumnName25];
                this.txtThreshold4.Value = detail2Row[EZInstance.FlagColumnName26];
            }
            else {
                this.txtThreshold1.Value = 0;
                this.txtThreshold2.Value = 0;
                this.txtThreshold3.Value = 0;
                this.txtThreshold4.Value = 0;
            }
        }
        #endregion
        #endregion
        #region FillMasterIntoDataSourceFunction
        /// <summary>
        /// Refreshes the detail tables and header fields for masterKeyID. In save mode the tables
        /// are created on first use or emptied and the header is left to Add_Master; otherwise both
        /// tables are fetched again and the selected row is copied into the header fields.
        /// </summary>
        private void FillDetail() {
            if (this.SaveMode()) {
                if (this.detail1DataTable == null) {
                    // First use fetches the tables for the new key, which gives them their
                    // columns; later new records reuse them after Rows.Clear, which removes rows
                    // without marking them deleted.
                    this.detail1DataTable = masterDa.GetDetailDataTable0(masterKeyID);
                }
                else {
                    this.detail1DataTable.Rows.Clear();
                }

                if (detail2DataTable == null) {
                    this.detail2DataTable = masterDa.GetDetailDataTable1(masterKeyID);
                }
                else {
                    this.detail2DataTable.Rows.Clear();
                }
                // New BindingSource objects make the detail grids show the current tables.
                this.grdDetail1.DataSource = new BindingSource(detail1DataTable, detail1DataTable.TableName);
                this.grdDetail2.DataSource = new BindingSource(detail2DataTable, detail2DataTable.TableName);
            }
            else {
                // Without a selected master row nothing is reloaded, and the previous values stay
                // on screen.
                if (this.grdMaster.CurrentRow == null || this.grdMaster.CurrentRow.DataBoundItem == null) {
                    return;
                }
                
                // Fresh tables replace the old ones, which drops any unsaved detail edits.
                this.detail1DataTable = masterDa.GetDetailDataTable0(masterKeyID);
                this.detail2DataTable = masterDa.GetDetailDataTable1(masterKeyID);
                DataRow currentMasterRow = (grdMaster.CurrentRow.DataBoundItem as DataRowView).Row;
                this.txtCreator.Value = currentMasterRow[EZInstance.SysFieldFlagColumnName1];
                this.txtNgay_Ps.Value = currentMasterRow[EZInstance.FlagColumnName3];
                this.txtNgay_Ct.Value = currentMasterRow[EZInstance.FlagColumnName4];
                this.txtVoucherNo.Value = currentMasterRow[EZInstance.FlagColumnName5];
                this.txtReferenceNo.Value = currentMasterRow[EZInstance.FlagColumnName7];
                this.txtReferenceName.Value = currentMasterRow[EZInstance.FlagColumnName8];
                this.txtInvoiceNumber.Value = currentMasterRow[EZInstance.FlagColumnName9];
                this.txtDescription.Value = currentMasterRow[EZInstance.FlagColumnName6];

                this.txtReportForm.Value = currentMasterRow[EZInstance.FlagColumnName10];
                this.txtInvoiceSerial.Value = currentMasterRow[EZInstance.FlagColumnName11];
                this.txtCustomerName.Value = currentMasterRow[EZInstance.FlagColumnName12];

                this.txtExtraCode1.Value = currentMasterRow[EZInstance.FlagColumnName13];
                this.txtExtraName1.Value = currentMasterRow[EZInstance.FlagColumnName14];
                this.txtExtraCode2.Value = currentMasterRow[EZInstance.FlagColumnName15];

                this.txtNumberOfCopies.Value = currentMasterRow[EZInstance.FlagColumnName18];
                this.txtStartNo.Value = currentMasterRow[EZInstance.FlagColumnName19];
                this.txtEndNo.Value = currentMasterRow[EZInstance.FlagColumnName20];
                this.txtSubtotal.Value = currentMasterRow[EZInstance.FlagColumnName21];
                this.txtLimit.Value = currentMasterRow[EZInstance.FlagColumnName22];
                
                this.grdDetail1.DataSource = new BindingSource(this.detail1DataTable, this.detail1DataTable.TableName);
                this.grdDetail2.DataSource = new BindingSource(this.detail2DataTable, this.detail2DataTable.TableName);
            }
        }
        #endregion
        #region ProcessCmdKey
        /// <summary>
        /// Keyboard shortcuts, each gated by the matching button's enabled state: F2 adds, F3 edits
        /// in browse mode or saves in edit mode, Escape cancels or closes, F7 prints, Ctrl+F7
        /// previews and Ctrl+F3 opens the designer. The key is still passed to the base class
        /// afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            switch (keyData) {
                case Keys.F2:
                    if (this.btnAdd.Enabled) {
                        this.Add_Master();
                    }
                    break;
                case Keys.F3:
                    if (this.btnEdit.Enabled) {
                        this.Edit_Master();
                    }
                    else if (this.btnSave.Enabled) {
                        this.Save_Master();
                    }
                    break;
                case Keys.Escape:
                    if (this.btnCancel.Enabled) {
                        this.Cancel_Master();
                    }
                    else if (this.btnClose.Enabled) {
                        this.Close();
                    }
                    break;
                case Keys.F7:
                    // F7 prints directly, unlike the toolbar Preview button; both F7 shortcuts
                    // need at least one master row.
                    if (grdMaster.Rows.Count > 0 && this.btnPreview.Enabled) {
                        this.PreviewMasterReport(true);
                    }
                    break;
                case Keys.Control | Keys.F7:
                    if (grdMaster.Rows.Count > 0 && this.btnPreview.Enabled) {
                        this.PreviewMasterReport(false);
                    }
                    break;
                case Keys.Control | Keys.F3:
                    if (this.btnDesign.Enabled) {
                        this.DesignReport();
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
