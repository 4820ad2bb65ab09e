/*
 * Lists invoices in a master grid of header rows above a detail grid of line rows, and runs add,
 * edit, copy, delete, post, lock, move, print, e-mail and delivery actions from that list. Filter
 * values live in private fields. OnFilter round-trips them through FormCTNXFilter, and OnFillData
 * passes them to CTNXDataAccess.GetMasterTable. OnViewDetail loads one invoice's header row and
 * detail set, which the warning, print, e-mail and delivery handlers then read through
 * LocalMasterRow and LocalDetailTable. Delete, post and lock act on the current row when at most
 * one row is selected, or loop over the selected rows and collect refusals in the shared dt_Delete
 * table, shown afterwards in FormNotDeletes. CheckLock and CheckPost both validate and write, so a
 * true result means the database change has already been made.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Overrides the FormLister hooks; LocalMasterTable, LocalMasterRow, MasterInvoiceOrder,
	/// InvoiceCode and the field-name values are not declared here and are used as inherited
	/// members.
	/// </summary>
	public class FormCTNXLister : FormLister
	{
		#region Component Designer generated code
		/// <summary>
		/// Dispose releases this container only when it is not null.
		/// </summary>
		private IContainer components;
		
		private SplitContainer splitContainer1;
		private GridControl gvMaster;
		private GridControl gvDetail;
		/// <summary>
		/// PostedColumn and LockedColumn sit at master positions 0 and 1; the constructors cast
		/// those positions back to StatusColumn, so these two columns must stay first in the
		/// AddRange list.
		/// </summary>
		private StatusColumn PostedColumn;
		private StatusColumn LockedColumn;
		private DataGridViewTextBoxColumn VoucherDateColumn;
		private DataGridViewTextBoxColumn RefColumn;
		private DataGridViewTextBoxColumn DescriptionColumn;
		private DataGridViewTextBoxColumn ObjectNameColumn;
		private DataGridViewTextBoxColumn CurrencyIDColumn;
		private NumericColumn ForeignAmmountColumn;
		private DataGridViewTextBoxColumn AccountIdColumn;
		private DataGridViewTextBoxColumn AccountCorColumn;
		private DataGridViewTextBoxColumn QuantityColumn;
		private NumericColumn UnitPriceColumn;
		private DataGridViewTextBoxColumn UnitIdColumn;
		private DataGridViewTextBoxColumn MatIdColumn;
		private DataGridViewTextBoxColumn LotNumberColumn;
		private DataGridViewTextBoxColumn DeadLineColumn;
		private DataGridViewTextBoxColumn QualityColumn;
		private DataGridViewTextBoxColumn CCVuMColumn;
		private DataGridViewTextBoxColumn BatchColumn;
		private DataGridViewTextBoxColumn ExpiryColumn;
		private NumericColumn TaxRateColumn;
		private NumericColumn GrossPrizeColumn;
		private NumericColumn DiscountPercentColumn;
		private NumericColumn DoubleQuantityColumn;
		private NumericColumn ConvertRateColumn;
		private NumericColumn ForeignPriceColumn;
		private NumericColumn ForeignGrossPriceColumn;
		#endregion
		
		#region Filter Fields
		/// <summary>
		/// One data-access instance serves every query, delete, lock, post and move call made by
		/// this form.
		/// </summary>
		private CTNXDataAccess EZData = new CTNXDataAccess();
		/// <summary>
		/// These filter values start as DBNull.Value, except p_mt. They are passed unchanged as
		/// GetMasterTable arguments until an accepted filter dialog replaces them.
		/// </summary>
		private object p_begin = System.DBNull.Value;
		private object p_end = System.DBNull.Value;
		private object p_sr1 = System.DBNull.Value;
		private object p_sr2 = System.DBNull.Value;
		/// <summary>
		/// Starts with a literal string rather than DBNull.Value, so the first load already sends a
		/// value in this position.
		/// </summary>
		private object p_mt = "DEFAULT_CURRENCY";
		private object p_tk = System.DBNull.Value;
		private object p_cac_tk = System.DBNull.Value;
		private object p_ma_dt = System.DBNull.Value;
		private object p_ps1 = System.DBNull.Value;
		private object p_ps2 = System.DBNull.Value;
		private object p_km = System.DBNull.Value;
		private object p_bp = System.DBNull.Value;
		private object p_hd = System.DBNull.Value;
		private object p_sp = System.DBNull.Value;
		private object p_nx = System.DBNull.Value;
		private object p_kho = System.DBNull.Value;
		private object p_vt = System.DBNull.Value;
		private object p_dien_giai = System.DBNull.Value;
		private object p_ghi_chu = System.DBNull.Value;
		private object p_ma_loai1 = System.DBNull.Value;
		private object p_ma_loai2 = System.DBNull.Value;
		private object p_ma_loai3 = System.DBNull.Value;
		/// <summary>
		/// Held as 1 or 0, taken from EZInstance.FilterByUser when the form is created, and carried
		/// as an Int32 through FormCTNXFilter and GetMasterTable.
		/// </summary>
		private Int32 FilterByUser = EZInstance.FilterByUser ? 1 : 0;
		/// <summary>
		/// Starting Posted and Locked filter values, 3 and 2. They are round-tripped through
		/// FormCTNXFilter and passed as the last two GetMasterTable arguments.
		/// </summary>
		private Int32 Posted = 3;
		private Int32 Locked = 2;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Builds the controls, replaces the header texts, hands both grids to the base browser
		/// properties, then hides columns according to the current settings.
		/// </summary>
		public FormCTNXLister()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Runs after InitializeComponent so the looked-up texts overwrite the designer header
			// literals.
			InitializeControlTexts();
			
			// ApplyColumnVisibility indexes into MasterGridBrowser and DetailGridBrowser, so both
			// must be assigned first. The designer gives both status columns StatusField 0; the
			// next two lines set the column at position 1 to 1.
			MasterGridBrowser = gvMaster;
			DetailGridBrowser = gvDetail;
			((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
			((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;			
			
			// Called last, once both grid properties are assigned.
			ApplyColumnVisibility();
		}
		
		/// <summary>
		/// Same setup as the parameterless constructor, but stores the invoice code first.
		/// ApplyColumnVisibility compares InvoiceCode with CK and DL, so the code must be set
		/// before that call.
		/// </summary>
		public FormCTNXLister(String ps_InvoiceCode)
		{
			InitializeComponent();
			
			InitializeControlTexts();
			
			InvoiceCode = ps_InvoiceCode;
			
            MasterGridBrowser = gvMaster;
            DetailGridBrowser = gvDetail;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            ApplyColumnVisibility();
		}

        /// <summary>
        /// Opens the lister on one invoice. The code and order go to the base constructor, then
        /// OnViewDetail loads that invoice before columns are hidden.
        /// </summary>
        public FormCTNXLister(String ps_InvoiceCode, String ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();

            MasterGridBrowser = gvMaster;
            DetailGridBrowser = gvDetail;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            // Reads MasterInvoiceOrder, so it depends on the base constructor having run with the
            // order passed in.
            OnViewDetail();
            
            ApplyColumnVisibility();
        }
		#endregion
		
		#region Dispose
		/// <summary>
		/// Releases the container only on an explicit dispose; the base call runs in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) 
			{
				if(components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region Form Controls
		/// <summary>
		/// Designer layout: a fixed horizontal splitter puts the read-only master grid, 300 pixels
		/// high, above the detail grid. Each column binds by DataPropertyName to a field of the
		/// bound rows. The AddRange order fixes the column positions that the constructors and
		/// ApplyColumnVisibility index by number.
		/// </summary>
		private void InitializeComponent()
		{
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
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();

            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gvMaster = new RALNOBEX.Controls.GridControl();
            this.gvDetail = new RALNOBEX.Controls.GridControl();
            this.PostedColumn = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.LockedColumn = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.VoucherDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrencyIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ForeignAmmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.AccountIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountCorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPriceColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.UnitIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MatIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LotNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeadLineColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QualityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCVuMColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpiryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxRateColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.GrossPrizeColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DiscountPercentColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DoubleQuantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.ConvertRateColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.ForeignPriceColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.ForeignGrossPriceColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gvMaster);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gvDetail);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 639);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 13;
            // 
            // gvMaster
            // 
            this.gvMaster.AllowUserToAddRows = false;
            this.gvMaster.AllowUserToDeleteRows = false;
            this.gvMaster.CheckAutoSize = true;
            this.gvMaster.CheckColor = false;
            this.gvMaster.ColumnHeadersHeight = 46;
            this.gvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PostedColumn,
            this.LockedColumn,
            this.VoucherDateColumn,
            this.RefColumn,
            this.DescriptionColumn,
            this.ObjectNameColumn,
            this.CurrencyIDColumn,
            this.ForeignAmmountColumn});
            this.gvMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gvMaster.IsParentBrowser = false;
            this.gvMaster.Location = new System.Drawing.Point(0, 0);
            this.gvMaster.Name = "MasterGridBrowser";
            this.gvMaster.ReadOnly = true;
            this.gvMaster.Size = new System.Drawing.Size(1006, 300);
            this.gvMaster.TabIndex = 0;
            // 
            // gvDetail
            // 
            this.gvDetail.AllowUserToAddRows = false;
            this.gvDetail.AllowUserToDeleteRows = false;
            this.gvDetail.CheckAutoSize = true;
            this.gvDetail.CheckColor = false;
            this.gvDetail.ColumnHeadersHeight = 46;
            this.gvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountIdColumn,
            this.AccountCorColumn,
            this.QuantityColumn,
            this.UnitPriceColumn,
            this.UnitIdColumn,
            this.MatIdColumn,
            this.LotNumberColumn,
            this.DeadLineColumn,
            this.QualityColumn,
            this.CCVuMColumn,
            this.BatchColumn,
            this.ExpiryColumn,
            this.TaxRateColumn,
            this.GrossPrizeColumn,
            this.DiscountPercentColumn,
            this.DoubleQuantityColumn,
            this.ConvertRateColumn,
            this.ForeignPriceColumn,
            this.ForeignGrossPriceColumn});
            this.gvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gvDetail.IsParentBrowser = false;
            this.gvDetail.Location = new System.Drawing.Point(0, 0);
            this.gvDetail.Name = "DetailGridBrowser";
            this.gvDetail.Size = new System.Drawing.Size(1006, 338);
            this.gvDetail.TabIndex = 0;
            // 
            // PostedColumn
            // 
            this.PostedColumn.DataPropertyName = "Posted";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PostedColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.PostedColumn.HeaderText = "";
            this.PostedColumn.Name = "PostedColumn";
            this.PostedColumn.ReadOnly = true;
            this.PostedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PostedColumn.StatusField = 0;
            this.PostedColumn.Width = 22;
            // 
            // LockedColumn
            // 
            this.LockedColumn.DataPropertyName = "Locked";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LockedColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.LockedColumn.HeaderText = "";
            this.LockedColumn.Name = "LockedColumn";
            this.LockedColumn.ReadOnly = true;
            this.LockedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LockedColumn.StatusField = 0;
            this.LockedColumn.Width = 22;
            // 
            // VoucherDateColumn
            // 
            this.VoucherDateColumn.DataPropertyName = "VoucherDate";
            this.VoucherDateColumn.HeaderText = "Đi" + "ng" + "à" + "y";
            this.VoucherDateColumn.Name = "VoucherDateColumn";
            this.VoucherDateColumn.ReadOnly = true;
            this.VoucherDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.VoucherDateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.VoucherDateColumn.Width = 62;
            // 
            // RefColumn
            // 
            this.RefColumn.DataPropertyName = "VoucherNo";
            this.RefColumn.HeaderText = "S" + "ố" + " ch" + "ứ" + "ng t" + "ừ";
            this.RefColumn.Name = "RefColumn";
            this.RefColumn.ReadOnly = true;
            this.RefColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.RefColumn.Width = 93;
            // 
            // DescriptionColumn
            // 
            this.DescriptionColumn.DataPropertyName = "Descriptions";
            this.DescriptionColumn.HeaderText = "Di" + "ễ" + "n gi" + "ả" + "i";
            this.DescriptionColumn.Name = "DescriptionColumn";
            this.DescriptionColumn.ReadOnly = true;
            this.DescriptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DescriptionColumn.Width = 230;
            // 
            // ObjectNameColumn
            // 
            this.ObjectNameColumn.DataPropertyName = "ObjectName";
            this.ObjectNameColumn.HeaderText = "T" + "ê" + "n kh" + "á" + "ch v" + "à" + "o";
            this.ObjectNameColumn.Name = "ObjectNameColumn";
            this.ObjectNameColumn.ReadOnly = true;
            this.ObjectNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ObjectNameColumn.Width = 228;
            // 
            // CurrencyIDColumn
            // 
            this.CurrencyIDColumn.DataPropertyName = "CurrencyId";
            this.CurrencyIDColumn.HeaderText = "M" + "ã" + " ngo" + "ạ" + "i t" + "ệ";
            this.CurrencyIDColumn.Name = "CurrencyIDColumn";
            this.CurrencyIDColumn.ReadOnly = true;
            this.CurrencyIDColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CurrencyIDColumn.Width = 199;
            // 
            // ForeignAmmountColumn
            // 
            this.ForeignAmmountColumn.DataPropertyName = "ForeignAmount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ForeignAmmountColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.ForeignAmmountColumn.HeaderText = "S" + "" + "ố ti" + "ề" + "n ngo" + "ạ" + "i t" + "ệ";
            this.ForeignAmmountColumn.Name = "ForeignAmmountColumn";
            this.ForeignAmmountColumn.ReadOnly = true;
            this.ForeignAmmountColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ForeignAmmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ForeignAmmountColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.ForeignAmmountColumn.Width = 107;
            // 
            // AccountIdColumn
            // 
            this.AccountIdColumn.DataPropertyName = "AccountId";
            this.AccountIdColumn.HeaderText = "TK N" + "ợ";
            this.AccountIdColumn.Name = "AccountIdColumn";
            this.AccountIdColumn.ReadOnly = true;
            this.AccountIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.AccountIdColumn.Width = 44;
            // 
            // AccountCorColumn
            // 
            this.AccountCorColumn.DataPropertyName = "AccountCor";
            this.AccountCorColumn.HeaderText = "TK C" + "â" + "n ";
            this.AccountCorColumn.Name = "AccountCorColumn";
            this.AccountCorColumn.ReadOnly = true;
            this.AccountCorColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.AccountCorColumn.Width = 165;
            // 
            // QuantityColumn
            // 
            this.QuantityColumn.DataPropertyName = "Quantity";
            this.QuantityColumn.HeaderText = "S" + "ố l" + "ượ" + "ng";
            this.QuantityColumn.Name = "QuantityColumn";
            this.QuantityColumn.ReadOnly = true;
            this.QuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.QuantityColumn.Width = 28;
            // 
            // UnitPriceColumn
            // 
            this.UnitPriceColumn.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPriceColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.UnitPriceColumn.HeaderText = "Đ" + "" + "ơ" + "n gi" + "á";
            this.UnitPriceColumn.Name = "UnitPriceColumn";
            this.UnitPriceColumn.ReadOnly = true;
            this.UnitPriceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.UnitPriceColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.UnitPriceColumn.Width = 26;
            this.UnitPriceColumn.ZeroIsValid = true;
            // 
            // UnitIdColumn
            // 
            this.UnitIdColumn.DataPropertyName = "UnitId";
            this.UnitIdColumn.HeaderText = "ĐVT";
            this.UnitIdColumn.Name = "UnitIdColumn";
            this.UnitIdColumn.ReadOnly = true;
            this.UnitIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.UnitIdColumn.Width = 44;
            // 
            // MatIdColumn
            // 
            this.MatIdColumn.DataPropertyName = "MatId";
            this.MatIdColumn.HeaderText = "Mã VT";
            this.MatIdColumn.Name = "MatIdColumn";
            this.MatIdColumn.ReadOnly = true;
            this.MatIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MatIdColumn.Width = 44;
            // 
            // LotNumberColumn
            // 
            this.LotNumberColumn.DataPropertyName = "LotNumber";
            this.LotNumberColumn.HeaderText = "L" + "ô";
            this.LotNumberColumn.Name = "LotNumberColumn";
            this.LotNumberColumn.ReadOnly = true;
            this.LotNumberColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LotNumberColumn.Width = 44;
            // 
            // DeadLineColumn
            // 
            this.DeadLineColumn.DataPropertyName = "DeadLine";
            this.DeadLineColumn.HeaderText = "HSD";
            this.DeadLineColumn.Name = "DeadLineColumn";
            this.DeadLineColumn.ReadOnly = true;
            this.DeadLineColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DeadLineColumn.Width = 44;
            // 
            // QualityColumn
            // 
            this.QualityColumn.DataPropertyName = "Quality";
            this.QualityColumn.HeaderText = "Chất" + " l" + "ượ" + "ng";
            this.QualityColumn.Name = "QualityColumn";
            this.QualityColumn.ReadOnly = true;
            this.QualityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.QualityColumn.Width = 44;
            // 
            // CCVuMColumn
            // 
            this.CCVuMColumn.DataPropertyName = "CCVuM";
            this.CCVuMColumn.HeaderText = "CCVuM";
            this.CCVuMColumn.Name = "CCVuMColumn";
            this.CCVuMColumn.ReadOnly = true;
            this.CCVuMColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CCVuMColumn.Width = 44;
            // 
            // BatchColumn
            // 
            this.BatchColumn.DataPropertyName = "Batch";
            this.BatchColumn.HeaderText = "Batch";
            this.BatchColumn.Name = "BatchColumn";
            this.BatchColumn.ReadOnly = true;
            this.BatchColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.BatchColumn.Width = 44;
            // 
            // ExpiryColumn
            // 
            this.ExpiryColumn.DataPropertyName = "Expiry";
            this.ExpiryColumn.HeaderText = "Expiry";
            this.ExpiryColumn.Name = "ExpiryColumn";
            this.ExpiryColumn.ReadOnly = true;
            this.ExpiryColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ExpiryColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ExpiryColumn.Width = 62;
            // 
            // TaxRateColumn
            // 
            this.TaxRateColumn.DataPropertyName = "TaxRate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TaxRateColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.TaxRateColumn.HeaderText = "% " + "Thuế";
            this.TaxRateColumn.Name = "TaxRateColumn";
            this.TaxRateColumn.ReadOnly = true;
            this.TaxRateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TaxRateColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.TaxRateColumn.Width = 32;
            // 
            // GrossPrizeColumn
            // 
            this.GrossPrizeColumn.DataPropertyName = "GrossPrice";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.GrossPrizeColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.GrossPrizeColumn.HeaderText = "% CK";
            this.GrossPrizeColumn.Name = "GrossPrizeColumn";
            this.GrossPrizeColumn.ReadOnly = true;
            this.GrossPrizeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.GrossPrizeColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.GrossPrizeColumn.Width = 32;
            // 
            // DiscountPercentColumn
            // 
            this.DiscountPercentColumn.DataPropertyName = "DiscountPercent";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DiscountPercentColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.DiscountPercentColumn.HeaderText = "% " + "Quy" + " ra";
            this.DiscountPercentColumn.Name = "DiscountPercentColumn";
            this.DiscountPercentColumn.ReadOnly = true;
            this.DiscountPercentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DiscountPercentColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.DiscountPercentColumn.Width = 32;
            // 
            // DoubleQuantityColumn
            // 
            this.DoubleQuantityColumn.DataPropertyName = "DoubleQuantity";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DoubleQuantityColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.DoubleQuantityColumn.HeaderText = "Đ" + "VT " + "chu" + "ẩ" + "n";
            this.DoubleQuantityColumn.Name = "DoubleQuantityColumn";
            this.DoubleQuantityColumn.ReadOnly = true;
            this.DoubleQuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DoubleQuantityColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.DoubleQuantityColumn.Width = 50;
            // 
            // ConvertRateColumn
            // 
            this.ConvertRateColumn.DataPropertyName = "DoubleQuantity";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ConvertRateColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.ConvertRateColumn.HeaderText = "H" + "" + "ệ s" + "ố qu" + "y đ" + "ổ" + "i";
            this.ConvertRateColumn.Name = "ConvertRateColumn";
            this.ConvertRateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ConvertRateColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.ConvertRateColumn.Width = 50;
            this.ConvertRateColumn.ZeroIsValid = true;
            // 
            // ForeignPriceColumn
            // 
            this.ForeignPriceColumn.DataPropertyName = "ForeignPrice";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ForeignPriceColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.ForeignPriceColumn.HeaderText = "Đ" + "Giá" + "&nbsp" + ";ngo" + "ạ" + "i t" + "ệ";
            this.ForeignPriceColumn.Name = "ForeignPriceColumn";
            this.ForeignPriceColumn.ReadOnly = true;
            this.ForeignPriceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ForeignPriceColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.ForeignPriceColumn.Width = 64;
            // 
            // ForeignGrossPriceColumn
            // 
            this.ForeignGrossPriceColumn.DataPropertyName = "ForeignGrossPrice";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ForeignGrossPriceColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.ForeignGrossPriceColumn.HeaderText = "S" + "ố" + "&nbsp" + ";ti" + "ề" + "n ngo" + "ạ" + "i t" + "ệ";
            this.ForeignGrossPriceColumn.Name = "ForeignGrossPriceColumn";
            this.ForeignGrossPriceColumn.ReadOnly = true;
            this.ForeignGrossPriceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ForeignGrossPriceColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.ForeignGrossPriceColumn.Width = 70;
            // 
            // FormCTNXLister
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormCTNXLister";
            this.ShowMoveButton = true;
            this.StoredProcedure = "dtckbase_u";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
        #endregion
		
		#region Initialize Form Controls Texts
		/// <summary>
		/// Replaces the designer header literals with texts looked up by number through
		/// EZInstance.GetTextString. Some headers join two lookups with EZC.gS(-17) between them.
		/// The two status columns keep their empty headers.
		/// </summary>
		private void InitializeControlTexts()
		{
			VoucherDateColumn.HeaderText = EZInstance.GetTextString(495) + EZC.gS(-17) + EZInstance.GetTextString(284, true);
			RefColumn.HeaderText = EZInstance.GetTextString(495) + EZC.gS(-17) + EZInstance.GetTextString(270, true);
			DescriptionColumn.HeaderText = EZInstance.GetTextString(345) + EZC.gS(-17) + EZInstance.GetTextString(622, true);
			ObjectNameColumn.HeaderText = EZInstance.GetTextString(345) + EZC.gS(-17) + EZInstance.GetTextString(623, true);
			CurrencyIDColumn.HeaderText = EZInstance.GetTextString(325, true);
			ForeignAmmountColumn.HeaderText = EZInstance.GetTextString(291, true);

			// Detail headers start here; each of the 19 detail columns gets a looked-up text.
			AccountIdColumn.HeaderText = EZInstance.GetTextString(340) + EZC.gS(-17) + EZInstance.GetTextString(644, true);
			AccountCorColumn.HeaderText = EZInstance.GetTextString(340) + EZC.gS(-17) + EZInstance.GetTextString(1184, true);
			QuantityColumn.HeaderText = EZInstance.GetTextString(340) + EZC.gS(-17) + EZInstance.GetTextString(334, true);
			UnitIdColumn.HeaderText = EZInstance.GetTextString(365, true);
			MatIdColumn.HeaderText = EZInstance.GetTextString(323, true);
			LotNumberColumn.HeaderText = EZInstance.GetTextString(324, true);
			DeadLineColumn.HeaderText = EZInstance.GetTextString(363, true);
			QualityColumn.HeaderText = EZInstance.GetTextString(463, true);
			CCVuMColumn.HeaderText = EZInstance.GetTextString(504, true);
			BatchColumn.HeaderText = EZInstance.GetTextString(359, true);
			ExpiryColumn.HeaderText = EZInstance.GetTextString(360, true);
			TaxRateColumn.HeaderText = EZInstance.GetTextString(366, true);
			GrossPrizeColumn.HeaderText = EZInstance.GetTextString(367, true);
			DiscountPercentColumn.HeaderText = EZInstance.GetTextString(368, true);
			DoubleQuantityColumn.HeaderText = EZInstance.GetTextString(335, true);
			ForeignPriceColumn.HeaderText = EZInstance.GetTextString(336, true);
			ForeignGrossPriceColumn.HeaderText = EZInstance.GetTextString(337, true);
			UnitPriceColumn.HeaderText = EZInstance.GetTextString(1698, true);
			ConvertRateColumn.HeaderText = EZInstance.GetTextString(1799, true);
		}
		#endregion
		
		#region Data Methods
		#region Fill Data
		/// <summary>
		/// Normally queries GetMasterTable with the subsidiary, the day filter, the invoice code,
		/// the user and every stored filter value. In drill-down mode it runs no query and reuses
		/// the table that already holds LocalMasterRow.
		/// </summary>
		protected override void OnFillData()
		{
			if (CheckDrillDown == false)
			{
				// Arguments are positional and must follow GetMasterTable's parameter order.
				// p_ghi_chu comes after the user name, not next to p_dien_giai.
				LocalMasterTable = EZData.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter, p_begin, p_end, p_sr1, p_sr2, InvoiceCode, p_mt, 
					p_tk, p_cac_tk, p_ma_dt, p_ps1, p_ps2, p_km, p_bp, p_hd, p_sp, p_nx, p_kho, p_vt, p_dien_giai, 
					p_ma_loai1, p_ma_loai2, p_ma_loai3, FilterByUser, EZInstance.UserName, p_ghi_chu, Posted, Locked);
			}
			else
			{
				// LocalMasterRow must already be set, as OnViewDetail does, or this line fails.
				LocalMasterTable = LocalMasterRow.Table;
			}
			
			// Runs after LocalMasterTable is assigned, so the base class works on the new table.
			base.OnFillData();
		}
		
		/// <summary>
		/// Fetches the header row and the detail data set for MasterInvoiceOrder in two separate
		/// calls, then lets the base class show them.
		/// </summary>
		internal override void OnViewDetail()
		{
			LocalMasterRow = EZData.GetMasterDataRow(MasterInvoiceOrder);
			LocalDetailDataSet = EZData.GetDetailDataSet(MasterInvoiceOrder);
			
			base.OnViewDetail();
		}
		#endregion
		
		#region Warning Methods
		/// <summary>
		/// Builds the amount warning for the loaded invoice from its status, date, object id and
		/// detail lines, with two arguments passed as DBNull.Value. The resulting text replaces
		/// WarningMessage even when it is still empty.
		/// </summary>
		internal override void OnViewFormEditor()
		{
			String ls_WarningMessage = String.Empty;
			EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[StatusField], MasterInvoiceOrder, System.DBNull.Value, LocalMasterRow[VoucherDateField],
				System.DBNull.Value, LocalMasterRow[ObjectIdField], LocalDetailTable, ref ls_WarningMessage);
			
			WarningMessage = ls_WarningMessage;
		}

		/// <summary>
		/// Builds the quantity warning for the current detail-grid line, so
		/// DetailGridBrowser.CurrentRow must not be null.
		/// </summary>
		internal override void OnViewSubDetail()
		{
			DataRow GridBrowserCurrentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			// Passes the master row's FilterCCCode value only for DL invoices, and only when that
			// value is neither DBNull nor an empty string; in every other case DBNull.Value is
			// sent. For example, a DL invoice whose value is an empty string sends DBNull.Value.
			object p_FilterCCMaiVT = (EZInvoiceParameters.InvoiceCode == EZConstant.DL && LocalMasterRow[FilterCCCode] != System.DBNull.Value && LocalMasterRow[FilterCCCode].ToString() != String.Empty) ? LocalMasterRow[FilterCCCode] : System.DBNull.Value;

			String ls_WarningMessage = String.Empty;
			// Lot number, unit and account values are read from the row through their grid
			// columns' DataPropertyName. Changing a column's binding therefore changes which field
			// is read.
			EZInvoiceParameters.MakeQtyWarningMessage(true, LocalMasterRow[StatusField], MasterInvoiceOrder, DetailInvoiceOrder, LocalMasterRow[VoucherDateField],
				EZInvoiceParameters.InvoiceType, GridBrowserCurrentRow[LotNumberColumn.DataPropertyName], GridBrowserCurrentRow[UnitIdColumn.DataPropertyName], GridBrowserCurrentRow[AccountIdColumn.DataPropertyName],
				p_FilterCCMaiVT, LocalDetailTable, ref ls_WarningMessage);
			
			WarningMessage = ls_WarningMessage;
		}
		#endregion
		
		#region Filter
		/// <summary>
		/// Seeds FormCTNXFilter with every stored value and shows it modally. Values are copied
		/// back only when CheckAccepted is true. On cancel the fields stay as they were and
		/// base.OnFilter is not called.
		/// </summary>
		protected override void OnFilter()
		{
			FormCTNXFilter FilterForm = new FormCTNXFilter();
			FilterForm.Ngay_Ct1 = p_begin;
			FilterForm.Ngay_Ct2 = p_end;
			FilterForm.So_Ct1 = p_sr1;
			FilterForm.So_Ct2 = p_sr2;
			FilterForm.Tk = p_tk;
			FilterForm.Tk_Du = p_cac_tk;
			FilterForm.Tien1 = p_ps1;
			FilterForm.Tien2 = p_ps2;
			FilterForm.Ma_Tte = p_mt;
			FilterForm.Ma_Km = p_km;
			FilterForm.Ma_Bp = p_bp;
			FilterForm.Ma_Hd = p_hd;
			FilterForm.Ma_Dt = p_ma_dt;
			FilterForm.Ma_Sp = p_sp;
			FilterForm.Ma_Nx = p_nx;
			FilterForm.Ma_Kho = p_kho;
			FilterForm.Ma_Vt = p_vt;
			FilterForm.Dien_Giai = p_dien_giai;
			FilterForm.Ghi_Chu = p_ghi_chu;
			FilterForm.Ma_Loai1 = p_ma_loai1;
			FilterForm.Ma_Loai2 = p_ma_loai2;
			FilterForm.Ma_Loai3 = p_ma_loai3;
			FilterForm.FilterByUser = FilterByUser;
			FilterForm.Posted = Posted;
			FilterForm.Locked = Locked;
			FilterForm.ShowDialog();
			
			if (FilterForm.CheckAccepted == true)
			{
				// Every value written into the dialog above is read back here, so a new filter
				// value needs changes in both lists and in the GetMasterTable call.
				p_begin = FilterForm.Ngay_Ct1;
				p_end = FilterForm.Ngay_Ct2;
				p_sr1 = FilterForm.So_Ct1;
				p_sr2 = FilterForm.So_Ct2;
				p_tk = FilterForm.Tk;
				p_cac_tk = FilterForm.Tk_Du;
				p_ps1 = FilterForm.Tien1;
				p_ps2 = FilterForm.Tien2;
				p_mt = FilterForm.Ma_Tte;
				p_km = FilterForm.Ma_Km;
				p_bp = FilterForm.Ma_Bp;
				p_hd = FilterForm.Ma_Hd;
				p_ma_dt = FilterForm.Ma_Dt;
				p_sp = FilterForm.Ma_Sp;
				p_nx = FilterForm.Ma_Nx;
				p_kho = FilterForm.Ma_Kho;
				p_vt = FilterForm.Ma_Vt;
				p_dien_giai = FilterForm.Dien_Giai;
				p_ghi_chu = FilterForm.Ghi_Chu;
				p_ma_loai1 = FilterForm.Ma_Loai1;
				p_ma_loai2 = FilterForm.Ma_Loai2;
				p_ma_loai3 = FilterForm.Ma_Loai3;
				FilterByUser = FilterForm.FilterByUser;
				Posted = FilterForm.Posted;
				Locked = FilterForm.Locked;

				// Called only after the fields hold the accepted values.
				base.OnFilter();
			}
		}
		#endregion
		#endregion

        #region Optional Method
        /// <summary>
        /// Hides columns by position according to invoice and installation settings, then runs the
        /// base version. Positions follow the AddRange order in InitializeComponent. Master
        /// positions 5 and 7 are ObjectNameColumn and ForeignAmmountColumn. Detail positions 15 to
        /// 18 are DoubleQuantityColumn, ConvertRateColumn, ForeignPriceColumn and
        /// ForeignGrossPriceColumn.
        /// </summary>
        internal override void ApplyColumnVisibility()
        {
            if (InvoiceCode == EZConstant.CK)
            {
                ShowDeliveryButton = true;
            }

            if (EZInvoiceParameters.BilingualUsed == false)
            {
                MasterGridBrowser.Columns[5].Visible = false;
            }
            if (EZInvoiceParameters.AllowInsurance == false)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }
            // These three settings hide their column unless they equal 2 exactly, so a value of 1
            // still hides it.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[5].Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[6].Visible = false;
            }
            if (EZInvoiceParameters.AllowCategoryControl != 2)
            {
                DetailGridBrowser.Columns[7].Visible = false;
            }
            // Position 8 is hidden for CK invoices whatever AllowProductControl says.
            if ((EZInvoiceParameters.AllowProductControl == false) || (InvoiceCode == EZConstant.CK))
            {
                DetailGridBrowser.Columns[8].Visible = false;
            }
            // Position 9 is shown only for DL invoices.
            if (InvoiceCode != EZConstant.DL)
            {
                DetailGridBrowser.Columns[9].Visible = false;
            }
            
            if (EZInstance.LotNumberCtrl == false)
            {
                DetailGridBrowser.Columns[10].Visible = false;
            }
            if (EZInstance.DeadLineCtrl == false)
            {
                DetailGridBrowser.Columns[11].Visible = false;
            }
            if (EZInstance.QualityCtrl == false)
            {
                DetailGridBrowser.Columns[12].Visible = false;
            }
			if (EZInstance.DampCtrl == false)
            {
                DetailGridBrowser.Columns[13].Visible = false;
            }
 			if (EZInstance.AlcoholCtrl == false)
            {
                DetailGridBrowser.Columns[14].Visible = false;
            }

            // Position 15 is not hidden here, only rebound. With DoubleQuantityColumns on it reads
            // myDoubleQtyField, otherwise myQtyField. Position 16 is visible only when
            // DoubleQuantityColumns is on.
            DetailGridBrowser.Columns[15].DataPropertyName = EZInstance.DoubleQuantityColumns ? EZConstant.myDoubleQtyField : EZConstant.myQtyField;
            DetailGridBrowser.Columns[16].Visible = EZInstance.DoubleQuantityColumns;

            // Without price-viewing rights, the master amount column and both foreign price
            // columns of the detail grid are hidden.
            if (!EZInvoiceParameters.AllowViewPrice)
            {
                MasterGridBrowser.Columns[7].Visible = false;

                DetailGridBrowser.Columns[17].Visible = false;
                DetailGridBrowser.Columns[18].Visible = false;
            }

            base.ApplyColumnVisibility();
        }
        #endregion
		
		#region Button Clicked Methods
        #region Add
        /// <summary>
        /// Add, edit and copy each put a new FormCTNXEditor for the invoice parameters into
        /// LocalFormEditor before the base handler runs.
        /// </summary>
        protected override void OnAdd()
        {
            LocalFormEditor = new FormCTNXEditor(EZInvoiceParameters);
            
            base.OnAdd();
        }
        #endregion
        
        #region Edit
        protected override void OnEdit()
        {
            LocalFormEditor = new FormCTNXEditor(EZInvoiceParameters);
            
            base.OnEdit();
        }
        #endregion

        #region Delete
        /// <summary>
        /// Collects the rows refused during a multi-row delete, post or lock. Each batch resets it
        /// to null, and AppendToDt_Delete creates it on first use.
        /// </summary>
        private DataTable dt_Delete;
        /// <summary>
        /// Asks for confirmation first; declining returns before anything changes, and the base
        /// handler is not called.
        /// </summary>
        protected override void OnDelete()
        {
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
			
			// With at most one row selected, the grid's current row is used, even when
			// SelectedRows is empty. CheckInvoice shows its own message, and a refusal returns
			// without the base call.
			if ((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count <= 1))
			{
                DataRow HeaderRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (CheckInvoice(HeaderRow[MasterInvoiceOrderField]) == false)
                {
                    return;
                }

				// Deletes in the database first, then removes the row from the local table.
				EZData.Delete(EZInstance.UserName, HeaderRow[MasterInvoiceOrderField]);
                LocalMasterTable.Rows.Remove(HeaderRow);
            }
            else
            {
                // Multi-row path: each selected row is checked on its own. Refused rows are listed
                // with date, reference and message, and the loop goes on.
                dt_Delete = null;
                String s_WarningMessage = null;
                Int32 i_StatusCode = 0;
                foreach (DataGridViewRow SelectedMasterRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow HeaderRow = ((DataRowView)SelectedMasterRow.DataBoundItem).Row;
                    if (CheckInvoice(HeaderRow[MasterInvoiceOrderField],  ref s_WarningMessage, ref i_StatusCode))
                    {
                        EZData.Delete(EZInstance.UserName, HeaderRow[MasterInvoiceOrderField]);
                        
                        LocalMasterTable.Rows.Remove(HeaderRow);
                    }
                    else
                    {
                        AppendToDt_Delete(HeaderRow[VoucherDateField], HeaderRow[RefField], s_WarningMessage);
                    }
                }
                
                // The summary dialog opens only when at least one row was refused.
                if ((dt_Delete != null) && (dt_Delete.Rows.Count > 0))
                {
                    FormNotDeletes NotDeletesForm = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), dt_Delete);
                    NotDeletesForm.ShowDialog();
                }
            }

            // Reached after either path, unless the single-row check refused.
            base.OnDelete();
        }
        #endregion

        #region Copy
        /// <summary>
        /// Same pattern as add and edit.
        /// </summary>
        protected override void OnCopy()
        {
            LocalFormEditor = new FormCTNXEditor(EZInvoiceParameters);
            
            base.OnCopy();
        }
        #endregion
        
        #region Move
        /// <summary>
        /// Moves invoices to another subsidiary chosen in FormMoveInvoices. When no other company
        /// is available, it shows a message and stops. The base handler is not called.
        /// </summary>
        protected override void OnMove()
        {
            CompanyDataAccess dacomObj = new CompanyDataAccess();
            DataTable paradata = dacomObj.GetOtherCompanies(EZInstance.Subsidiary, EZInstance.UserName);
            if (paradata.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(52), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            FormMoveInvoices MoveForm = new FormMoveInvoices(paradata);
            MoveForm.ShowDialog();

            // Nothing moves unless the dialog is accepted and the user then confirms.
            if (MoveForm.CheckAccepted)
            {
                // Say to the user BEFORE working
                if (MessageBox.Show(EZInstance.GetTextString(53), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {         
                    // Selected rows are moved one at a time by invoice order. With none selected,
                    // the dialog's date range is used instead.
                    if ((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count >= 1))
                    //Selected rows 
                    {
                        foreach (DataGridViewRow SelectedMasterRow in MasterGridBrowser.SelectedRows)
                        {
                            DataRow HeaderRow = ((DataRowView)SelectedMasterRow.DataBoundItem).Row;
                      
                            EZData.Move(EZInstance.Subsidiary, MoveForm.SubsidiaryCode, InvoiceCode, HeaderRow[MasterInvoiceOrderField]);
                        }
                    }
                    else
                    //All invoices from a date to other date
                    {
                        // The range path also sets the global working dates. The casts need
                        // StartDate and EndDate to hold non-null DateTime values.
                        EZInstance.StartWorkingDate = (DateTime)MoveForm.StartDate;
                        EZInstance.EndWorkingDate = (DateTime)MoveForm.EndDate;

                        EZData.Move(EZInstance.Subsidiary, MoveForm.SubsidiaryCode, InvoiceCode, MoveForm.StartDate, MoveForm.EndDate);
                        
						// Say to the user ENDING the work
                        MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        #endregion

        #region Print
        /// <summary>
        /// A preview, or a print with at most one row selected, calls OnCTNXPrint once for the
        /// loaded invoice with no printer settings. Otherwise the user picks a printer once, and
        /// every row of LocalMasterRows is reloaded and printed with those settings.
        /// </summary>
        protected override void OnPrint(Boolean pb_Printed)
        {
            if (((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count <= 1)) || (pb_Printed == false))
            {
                EZPrintLib.OnCTNXPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                PrintDialog MyPrintDialog = new PrintDialog();
                MyPrintDialog.UseEXDialog = true;
                // Cancelling the printer dialog returns before the base handler runs.
                if (MyPrintDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                System.Drawing.Printing.PrinterSettings settings = MyPrintDialog.PrinterSettings;
                DataView SelectedRows = LocalMasterRows;
                DataRow MasterDataRow = null;
                DataSet DetailDataSet = null;

                foreach (DataRowView SelectedMasterRow in SelectedRows)
                {
                    // Both calls take the order as a string, so each printed invoice gets freshly
                    // fetched header and detail data rather than LocalMasterRow. Only the first
                    // table of the detail set is printed.
                    MasterDataRow = EZData.GetMasterDataRow(SelectedMasterRow.Row[MasterInvoiceOrderField].ToString());
                    DetailDataSet = EZData.GetDetailDataSet(SelectedMasterRow.Row[MasterInvoiceOrderField].ToString());
                    EZPrintLib.OnCTNXPrint(pb_Printed, settings, EZInvoiceParameters, MasterDataRow, DetailDataSet.Tables[0]);
                }
            }
            
            base.OnPrint(pb_Printed);
        }
		#endregion
		
		#region Send Mail
		/// <summary>
		/// Opens the e-mail form with a subject built from two EZC.gS texts around the voucher date
		/// and reference. The date cast needs a non-null DateTime in the loaded row.
		/// </summary>
		protected override void OnSendEmail()
		{
			FormInvoiceSendEmail SendMailForm = new FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder, LocalMasterRow[ObjectIdField],
				EZC.gS(17051) + ((DateTime)LocalMasterRow[VoucherDateField]).ToShortDateString() + EZC.gS(17052) + LocalMasterRow[RefField].ToString(),
				LocalMasterRow[DescriptionField].ToString());
			SendMailForm.ShowDialog();
			
			if (SendMailForm.Accepted == true)
			{
				// Exports only after the user accepts. When export returns null, nothing is
				// attached and the base send is skipped.
				AttachedFile paraFile = EZPrintLib.OnCTNXExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
				if (paraFile != null)
				{
					EZInvoiceParameters.EZMailAttachedFiles.Add(paraFile);
				
					base.OnSendEmail();
				}
			}
		}
		#endregion

        #region Post
        /// <summary>
        /// Posts or unposts with the value pi_Posted. CheckPost both validates and writes to the
        /// database, so on success only the in-memory rows change here.
        /// </summary>
        protected override void OnPost(Int32 pi_Posted)
        {
			if ((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count <= 1))
			{
				DataRow MasterGridBrowserCurrentRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (CheckPost(MasterGridBrowserCurrentRow[MasterInvoiceOrderField], pi_Posted))
				{
                    // Updates both the grid row and LocalMasterRow so the list and the loaded
                    // invoice agree.
                    MasterGridBrowserCurrentRow[StatusField] = pi_Posted;
					
                    LocalMasterRow[StatusField] = pi_Posted;
				}
			}
			else
			{
          		// Refusals go into dt_Delete, and the summary dialog takes its title from
          		// PostedTitle.
          		dt_Delete = null;
                String s_WarningMessage = null;
                Int32 i_StatusCode = 0;
                foreach (DataGridViewRow SelectedMasterRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow HeaderRow = ((DataRowView)SelectedMasterRow.DataBoundItem).Row;
                    if (CheckPost(HeaderRow[MasterInvoiceOrderField], pi_Posted, ref s_WarningMessage, ref i_StatusCode))
                    {
						HeaderRow[StatusField] = pi_Posted;
						
						// LocalMasterRow is updated only when it holds the same invoice, compared
						// by order value with Equals.
						if (LocalMasterRow[MasterInvoiceOrderField].Equals(HeaderRow[MasterInvoiceOrderField]))
						{
							LocalMasterRow[StatusField] = pi_Posted;
						}
                    }
                    else
                    {
                        AppendToDt_Delete(HeaderRow[VoucherDateField], HeaderRow[RefField], s_WarningMessage);
                    }
                }
                
       
                if ((dt_Delete != null) && (dt_Delete.Rows.Count > 0))
                {
                    FormNotDeletes NotDeletesForm = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), dt_Delete);
                    NotDeletesForm.ShowDialog();
                }
			}  
			
			base.OnPost(pi_Posted);
		}
		#endregion

        #region Lock
        /// <summary>
        /// Locks or unlocks the same way as OnPost. CheckLock performs the write, then the grid
        /// row, and LocalMasterRow when it matches, get the new Boolean in LockedField.
        /// </summary>
        protected override void OnLock(Boolean pb_Locked)
        {
			if ((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count <= 1))
			{
				DataRow MasterGridBrowserCurrentRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				if (CheckLock(MasterGridBrowserCurrentRow[MasterInvoiceOrderField], pb_Locked))
				{
					MasterGridBrowserCurrentRow[LockedField] = pb_Locked;
					
					LocalMasterRow[LockedField] = pb_Locked;
				}
			}
			else
			{
                // Refusals are collected the same way. No status code is tracked because the
                // three-argument CheckLock does not return one.
                dt_Delete = null;
                String s_WarningMessage = null;
                foreach (DataGridViewRow SelectedMasterRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow HeaderRow = ((DataRowView)SelectedMasterRow.DataBoundItem).Row;
                    if (CheckLock(HeaderRow[MasterInvoiceOrderField], pb_Locked, ref s_WarningMessage))
				    {
					    HeaderRow[LockedField] = pb_Locked;
					
					    if (LocalMasterRow[MasterInvoiceOrderField].Equals(HeaderRow[MasterInvoiceOrderField]))
					    {
						    LocalMasterRow[LockedField] = pb_Locked;
					    }
				    }
                    else
                    {
                        AppendToDt_Delete(HeaderRow[VoucherDateField], HeaderRow[RefField], s_WarningMessage);
                    }
                }
				
                if ((dt_Delete != null) && (dt_Delete.Rows.Count > 0))
                {
                    FormNotDeletes NotDeletesForm = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), dt_Delete);
                    NotDeletesForm.ShowDialog();
                }
			}
			
			base.OnLock(pb_Locked);
        }
		#endregion
		
		#region Delivery
		/// <summary>
		/// Runs the base handler first, then gathers voucher codes from the current row, or from
		/// each selected row, into a one-column table for a new editor.
		/// </summary>
		protected override void OnDelivery()
		{
			base.OnDelivery();
			
			DataTable p_dt = new DataTable();
			DataColumn p_dc = new DataColumn(EZConstant.myVchCodeField, typeof(String)); 
			p_dt.Columns.Add(p_dc);
			
			// With at most one row selected, the current row's code is used; with more, each
			// selected row's code is added.
			if ((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count <= 1))
			{
				DataRow newrow = p_dt.NewRow();
				newrow[EZConstant.myVchCodeField] = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row[EZConstant.myVchCodeField];
				p_dt.Rows.Add(newrow);
			}
			else
			{
				DataRow newrow;
       			foreach (DataGridViewRow SelectedMasterRow in MasterGridBrowser.SelectedRows)
                {
					newrow = p_dt.NewRow();
					newrow[EZConstant.myVchCodeField] = ((DataRowView)SelectedMasterRow.DataBoundItem).Row[EZConstant.myVchCodeField];
					p_dt.Rows.Add(newrow);
				}
			}
			
			if (p_dt.Rows.Count == 0)
			{
				return;
			}

			// The delivery dialog starts from the loaded invoice's voucher date, which must be a
			// DateTime.
			FormCTNXDelivery DeliveryForm = new FormCTNXDelivery((DateTime)LocalMasterRow[EZConstant.myVoucherDateField]);
			DeliveryForm.ShowDialog();
			
			if (DeliveryForm.CheckAccepted)
			{
				
				// The editor is built before the permission check, so its own parameters decide.
				// Without AllowAddInvoice an error is shown and the editor is not opened.
				FormCTNXEditor frm = new FormCTNXEditor(p_dt, DeliveryForm.Ngay_Ct, DeliveryForm.Ma_Kho, DeliveryForm.Ma_Nx);
				if (frm.EZInvoiceParameters.AllowAddInvoice == false)
				{
					MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
            	// Shown modeless, so this handler returns while the editor stays open.
            	frm.Show();
			}
		}
		#endregion
		#endregion
		
		#region Check Invoice Method
        #region Check Use Invoice Before
		/// <summary>
		/// Interactive wrapper: on refusal, code 8 goes to ShowInvoiceUsed with the message, and
		/// any other refusal goes to an error message box.
		/// </summary>
		private Boolean CheckInvoice(Object pp_VchCode)
		{
			String s_WarningMessage = null;
            Int32 i_StatusCode = 0;
			
			if (CheckInvoice(pp_VchCode,  ref s_WarningMessage,  ref i_StatusCode) == false)
			{
                if (i_StatusCode == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pp_VchCode, s_WarningMessage);
                }
                else
                {
				    MessageBox.Show(s_WarningMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            	return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Asks the data layer for the invoice's status code. Codes 5 through 9 refuse and fill
		/// s_WarningMessage from StatusMessage; any other code passes. For example, 4 returns true
		/// and 6 returns false.
		/// </summary>
		private Boolean CheckInvoice(Object pp_VchCode,  ref String s_WarningMessage,  ref Int32 i_StatusCode)
		{
			i_StatusCode = EZData.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, pp_VchCode);
			if ((i_StatusCode == 9) || (i_StatusCode == 8) || (i_StatusCode == 7) || (i_StatusCode == 6) || (i_StatusCode == 5))
			{
                s_WarningMessage = EZInvoiceParameters.StatusMessage(i_StatusCode);
				return false;
			}
			return true;
		}
		#endregion
		
		#region Check Lock
		/// <summary>
		/// Interactive wrapper that shows any refusal in an error message box.
		/// </summary>
		private Boolean CheckLock(Object pp_VchCode, Boolean pb_Locked)
		{
			String s_WarningMessage = null;
			
			if (CheckLock(pp_VchCode,  pb_Locked, ref s_WarningMessage) == false)
			{
				MessageBox.Show(s_WarningMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            	return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Code 7 always refuses, 5 refuses only a lock, and 2 refuses only an unlock; for example,
		/// code 5 with pb_Locked false passes. A pass calls EZData.Lock at once, so callers must
		/// not lock again.
		/// </summary>
		private Boolean CheckLock(Object pp_VchCode, Boolean pb_Locked, ref String s_WarningMessage)
		{
			Int32 i_StatusCode = EZData.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, pp_VchCode);
			if ((i_StatusCode == 7) || ((i_StatusCode == 5) && (pb_Locked == true)) || ((i_StatusCode == 2) && (pb_Locked == false)))
			{
                s_WarningMessage = EZInvoiceParameters.LockedMessage(i_StatusCode, pb_Locked);
				return false;
			}
			
      		EZData.Lock(EZInstance.UserName, pp_VchCode, pb_Locked);
			return true;
		}
		#endregion

        #region Check Post
        /// <summary>
        /// Interactive wrapper; code 8 goes to ShowInvoiceUsed. A refusal from a failed Post keeps
        /// the status code from the check, which cannot be 8 at that point, so it shows a message
        /// box.
        /// </summary>
        private Boolean CheckPost(Object pp_VchCode, Int32 pi_Posted)
        {
            String s_WarningMessage = null;
            Int32 i_StatusCode = 0;

            if (CheckPost(pp_VchCode, pi_Posted, ref s_WarningMessage, ref i_StatusCode) == false)
            {
                if (i_StatusCode == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pp_VchCode, s_WarningMessage);
                }
                else
                {
                    MessageBox.Show(s_WarningMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Refuses codes 9, 8 and 7 for any pi_Posted; 6 when pi_Posted is 1; 3 when it is 2; and
        /// -1 when it is 0. The message comes from PostedMessageKT. For example, code 3 with
        /// pi_Posted 1 goes on to Post.
        /// </summary>
        private Boolean CheckPost(Object pp_VchCode, Int32 pi_Posted, ref String s_WarningMessage, ref Int32 i_StatusCode)
        {
            i_StatusCode = EZData.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, pp_VchCode, pi_Posted);
			if ((i_StatusCode == 9) || (i_StatusCode == 8) || (i_StatusCode == 7) || ((i_StatusCode == 6) && (pi_Posted == 1)) || ((i_StatusCode == 3) && (pi_Posted == 2)) || ((i_StatusCode == -1) && (pi_Posted == 0)))
			{
                s_WarningMessage = EZInvoiceParameters.PostedMessageKT(i_StatusCode, pi_Posted);
				return false;
			}
    
            // A pass writes at once. A false Post result counts as a refusal only when pi_Posted
            // is not 0; with 0 the method returns true whatever Post returned.
            bool b_result = EZData.Post(EZInstance.UserName, pp_VchCode, pi_Posted);
            if ((pi_Posted != 0) && (b_result == false))
            {
                // The failure text is chosen in this order: CK invoices first, then invoice type
                // EIT_FKCT, then a general text.
                if (InvoiceCode == EZConstant.CK)
                {
                    s_WarningMessage = EZC.gS(17058);         
                }
                else
                {
                    if (EZInvoiceParameters.InvoiceType == EZConstant.EIT_FKCT)
                    {
                        s_WarningMessage = EZC.gS(17059);
                    }
                    else
                    {
                        s_WarningMessage = EZC.gS(17060);
                    }
                }
                return false;
            }

            return true;
        }
		#endregion
		#endregion
		
		#region Public Data Methods
        #region Add New Invoice To GetNotDeleteTable
        /// <summary>
        /// Creates dt_Delete on first use with DateTime and two string columns named by the date,
        /// reference and description fields. The warning message is stored under the description
        /// column.
        /// </summary>
        private void AppendToDt_Delete(object voucherDate, object refNo, object s_WarningMessage)
        {
            if (dt_Delete == null)
            {
                dt_Delete = new DataTable();
                dt_Delete.Columns.Add(VoucherDateField, typeof(DateTime));
                dt_Delete.Columns.Add(RefField, typeof(String));
                dt_Delete.Columns.Add(DescriptionField, typeof(String));
            }

            DataRow newrow = dt_Delete.NewRow();
            newrow[VoucherDateField] = voucherDate;
            newrow[RefField] = refNo;
            newrow[DescriptionField] = s_WarningMessage;
            dt_Delete.Rows.Add(newrow);
        }
        #endregion
		#endregion
	}
}
