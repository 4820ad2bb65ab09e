/*
 * Builds a master/detail lister for invoices that the data-access layer calls CTBG. A header grid
 * sits above a line grid in a split container. OnFillData loads the header table through
 * CTBGDataAccess.GetMasterTable, passing the filter fields OnFilter keeps, or reuses the current
 * master row's table when drilling down. The delete, post and lock overrides act on the current
 * row, or on each selected row. They check each invoice through CTBGDataAccess first and collect
 * the rows that fail into NotDeleteDataTable, which is then shown in one dialog. Every override
 * then defers to the FormLister base.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using NorvaVel;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Supplies the grids, columns and data-access calls to the shared FormLister behaviour through
	/// MasterGridBrowser, DetailGridBrowser and overridden hooks.
	/// </summary>
	public class FormCTBGLister : Controls.FormLister
	{
		#region Variable declaration
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.SplitContainer SplitContainer;
		/// <summary>
		/// Header grid, one row per invoice; its column order is relied on by index in the
		/// constructors and CheckPermissions.
		/// </summary>
		private Controls.GridControl dgrdInvoice_C;

		/// <summary>
		/// Line grid for the selected invoice; CheckPermissions hides its columns 4, 5, 6, 8 and 9
		/// by index.
		/// </summary>
		private Controls.GridControl dgrdInvoice_D;
		private Controls.ChildGridControls.StatusColumn clm_Status;
		private Controls.ChildGridControls.StatusColumn clm_Posted;
		private System.Windows.Forms.DataGridViewTextBoxColumn clm_Ngay_ct;
		private System.Windows.Forms.DataGridViewTextBoxColumn clm_So_Ct;

		private System.Windows.Forms.DataGridViewTextBoxColumn clm_Oa_Ct;
		private System.Windows.Forms.DataGridViewTextBoxColumn clm_Dien_Giai;
		private System.Windows.Forms.DataGridViewTextBoxColumn clm_User_Name;
		private Controls.ChildGridControls.NumericColumn clm_T_Tien_Nt;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private Controls.ChildGridControls.NumericColumn clm_Gia_Nt2;
		private Controls.ChildGridControls.NumericColumn clm_So_Luong;
		private Controls.ChildGridControls.NumericColumn clm_Tien_Nt;
		private Controls.ChildGridControls.NumericColumn clm_Tien_Nt2;

		private System.Windows.Forms.DataGridViewTextBoxColumn clm_Lock;
		/// <summary>
		/// Rows that could not be deleted, posted or locked during a multi-row action; reset to
		/// null at the start of each such action and created lazily by AddDeleteTableRow.
		/// </summary>
		private System.Data.DataTable NotDeleteDataTable = null;
		/// <summary>
		/// One data-access instance shared by loading, checking, deleting, posting, locking and
		/// printing.
		/// </summary>
		private NorvaVel.CTBGDataAccess CTBGDataAccess = new NorvaVel.CTBGDataAccess();

		//Filter variable declaration
		private object Ngay_Ct1 = System.DBNull.Value;
		/// <summary>
		/// Filter fields start as DBNull, are passed to GetMasterTable, and are replaced only when
		/// the filter dialog is accepted.
		/// </summary>
		private object Ngay_Ct2 = System.DBNull.Value;
		private object So_Ct1 = System.DBNull.Value;
		private object So_Ct2 = System.DBNull.Value;
		/// <summary>
		/// The currency filter starts at DefaultData.VND instead of DBNull, unlike the other filter
		/// fields.
		/// </summary>
		private object Ma_Tte = NorvaVel.DefaultData.VND;
		private object Ma_Nv = System.DBNull.Value;
		private object Ma_Dt = System.DBNull.Value;
		private object Ma_Bp = System.DBNull.Value;
		private object Ma_Hd = System.DBNull.Value;
		private object Ma_Vt = System.DBNull.Value;
		private object Dien_Giai = System.DBNull.Value;
		private object Ghi_Chu = System.DBNull.Value;
		private object Ma_Loai1 = System.DBNull.Value;
		private object Ma_Loai2 = System.DBNull.Value;
		private object Ma_Loai3 = System.DBNull.Value;
		/// <summary>
		/// Converts the global bool into 1 or 0 because GetMasterTable and the filter dialog take
		/// it as an int.
		/// </summary>
		private int FilterByUser = EZInstance.FilterByUser ? 1 : 0;
		/// <summary>
		/// Default Posted and Locked filter values, passed unchanged to GetMasterTable and the
		/// filter dialog until the user accepts new ones.
		/// </summary>
		private int Posted = 3;
		private int Locked = 2;
		#endregion

		#region Initialize & dispose
		/// <summary>
		/// Default constructor for the plain lister; the grids must exist before they are handed to
		/// the base class, so InitializeComponent runs first.
		/// </summary>
		public FormCTBGLister()
		{
			InitializeComponent();
			// Replaces the designer header texts with strings looked up through
			// EZInstance.GetTextString.
			InitializeComboBoxColumn();

			// The base class works through these two properties, so they must be set before
			// CheckPermissions or any data fill.
			this.MasterGridBrowser = dgrdInvoice_C;
			this.DetailGridBrowser = dgrdInvoice_D;
			(MasterGridBrowser.Columns[0] as Controls.ChildGridControls.StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as Controls.ChildGridControls.StatusColumn).StatusField = 1;

			//Check permission
			CheckPermissions();
		}

		//For drill down
		public FormCTBGLister(string ps_InvoiceCode)
		{
			// Drill-down constructor: same setup, plus InvoiceCode, which OnFillData passes to
			// GetMasterTable as a filter argument.
			InitializeComponent();
			InitializeComboBoxColumn();

			this.InvoiceCode = ps_InvoiceCode;
			this.MasterGridBrowser = dgrdInvoice_C;
			this.DetailGridBrowser = dgrdInvoice_D;
			(MasterGridBrowser.Columns[0] as Controls.ChildGridControls.StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as Controls.ChildGridControls.StatusColumn).StatusField = 1;

			//Check permission
			CheckPermissions();
		}

		//For next master row
		public FormCTBGLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder) : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
		{
			// Constructor for moving to another master row; the base constructor receives the code
			// and order, and GetDataRows then loads that invoice's header row and detail set.
			InitializeComponent();

			this.MasterGridBrowser = dgrdInvoice_C;
			this.DetailGridBrowser = dgrdInvoice_D;
			(MasterGridBrowser.Columns[0] as Controls.ChildGridControls.StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as Controls.ChildGridControls.StatusColumn).StatusField = 1;

			//Get data rows
			GetDataRows();

			//Check permission
			CheckPermissions();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released here; the base class handles the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
			this.SplitContainer = new System.Windows.Forms.SplitContainer();
			this.dgrdInvoice_C = new RALNOBEX.Controls.GridControl();
			this.clm_Status = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
			this.clm_Posted = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
			this.clm_Ngay_ct = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_So_Ct = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_Oa_Ct = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_Dien_Giai = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_User_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_T_Tien_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.dgrdInvoice_D = new RALNOBEX.Controls.GridControl();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_Gia_Nt2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.clm_So_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.clm_Tien_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.clm_Tien_Nt2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.clm_Lock = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SplitContainer.Panel1.SuspendLayout();
			this.SplitContainer.Panel2.SuspendLayout();
			this.SplitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgrdInvoice_C)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdInvoice_D)).BeginInit();
			this.SuspendLayout();
			// 
			// SplitContainer
			// 
			this.SplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SplitContainer.IsSplitterFixed = true;
			this.SplitContainer.Location = new System.Drawing.Point(0, 24);
			this.SplitContainer.Name = "SplitContainer";
			this.SplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// SplitContainer.Panel1
			// 
			this.SplitContainer.Panel1.Controls.Add(this.dgrdInvoice_C);
			// 
			// SplitContainer.Panel2
			// 
			this.SplitContainer.Panel2.Controls.Add(this.dgrdInvoice_D);
			this.SplitContainer.Size = new System.Drawing.Size(1006, 639);
			this.SplitContainer.SplitterDistance = 300;
			this.SplitContainer.SplitterWidth = 1;
			this.SplitContainer.TabIndex = 13;
			// 
			// dgrdInvoice_C
			// 
			this.dgrdInvoice_C.AllowUserToAddRows = false;
			this.dgrdInvoice_C.AllowUserToDeleteRows = false;
			this.dgrdInvoice_C.CheckAutoSize = true;
			this.dgrdInvoice_C.CheckColor = false;
			this.dgrdInvoice_C.ColumnHeadersHeight = 46;
			this.dgrdInvoice_C.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgrdInvoice_C.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_Status,
            this.clm_Posted,
            this.clm_Ngay_ct,
            this.clm_So_Ct,
            this.clm_Oa_Ct,
            this.clm_Dien_Giai,
            this.clm_User_Name,
            this.clm_T_Tien_Nt});
			this.dgrdInvoice_C.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgrdInvoice_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dgrdInvoice_C.IsParentBrowser = false;
			this.dgrdInvoice_C.Location = new System.Drawing.Point(0, 0);
			this.dgrdInvoice_C.Name = "dgrdInvoice_C";
			this.dgrdInvoice_C.ReadOnly = true;
			this.dgrdInvoice_C.Size = new System.Drawing.Size(1006, 300);
			this.dgrdInvoice_C.TabIndex = 0;
			// 
			// clm_Status
			// 
			this.clm_Status.DataPropertyName = "Lock";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.clm_Status.DefaultCellStyle = dataGridViewCellStyle1;
			this.clm_Status.HeaderText = "";
			this.clm_Status.Name = "clm_Status";
			this.clm_Status.ReadOnly = true;
			this.clm_Status.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clm_Status.StatusField = 0;
			this.clm_Status.Width = 22;
			// 
			// clm_Posted
			// 
			this.clm_Posted.DataPropertyName = "Posted";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.clm_Posted.DefaultCellStyle = dataGridViewCellStyle2;
			this.clm_Posted.HeaderText = "";
			this.clm_Posted.Name = "clm_Posted";
			this.clm_Posted.ReadOnly = true;
			this.clm_Posted.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clm_Posted.StatusField = 0;
			this.clm_Posted.Width = 22;
			// 
			// clm_Ngay_ct
			// 
			this.clm_Ngay_ct.DataPropertyName = "Ngay_Ct";
			this.clm_Ngay_ct.HeaderText = "Ngày";
			this.clm_Ngay_ct.Name = "clm_Ngay_ct";
			this.clm_Ngay_ct.ReadOnly = true;
			this.clm_Ngay_ct.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clm_Ngay_ct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.clm_Ngay_ct.Width = 62;
			// 
			// clm_So_Ct
			// 
			this.clm_So_Ct.DataPropertyName = "So_Ct";
			this.clm_So_Ct.HeaderText = "Số";
			this.clm_So_Ct.Name = "clm_So_Ct";
			this.clm_So_Ct.ReadOnly = true;
			this.clm_So_Ct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.clm_So_Ct.Width = 93;
			// 
			// clm_Oa_Ct
			// 
			this.clm_Oa_Ct.DataPropertyName = "Oa_Ct";
			this.clm_Oa_Ct.HeaderText = "Mã đối tác";
			this.clm_Oa_Ct.Name = "clm_Oa_Ct";
			this.clm_Oa_Ct.ReadOnly = true;
			this.clm_Oa_Ct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.clm_Oa_Ct.Width = 230;
			// 
			// clm_Dien_Giai
			// 
			this.clm_Dien_Giai.DataPropertyName = "Dien_Giai";
			this.clm_Dien_Giai.HeaderText = "Diễn giải";
			this.clm_Dien_Giai.Name = "clm_Dien_Giai";
			this.clm_Dien_Giai.ReadOnly = true;
			this.clm_Dien_Giai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.clm_Dien_Giai.Width = 228;
			// 
			// clm_User_Name
			// 
			this.clm_User_Name.DataPropertyName = "User_Name";
			this.clm_User_Name.HeaderText = "Người nhập";
			this.clm_User_Name.Name = "clm_User_Name";
			this.clm_User_Name.ReadOnly = true;
			this.clm_User_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.clm_User_Name.Width = 199;
			// 
			// clm_T_Tien_Nt
			// 
			this.clm_T_Tien_Nt.DataPropertyName = "T_Tien_Nt";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.clm_T_Tien_Nt.DefaultCellStyle = dataGridViewCellStyle3;
			this.clm_T_Tien_Nt.HeaderText = "Tiền";
			this.clm_T_Tien_Nt.Name = "clm_T_Tien_Nt";
			this.clm_T_Tien_Nt.ReadOnly = true;
			this.clm_T_Tien_Nt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.clm_T_Tien_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.clm_T_Tien_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.clm_T_Tien_Nt.Width = 107;
			// 
			// dgrdInvoice_D
			// 
			this.dgrdInvoice_D.AllowUserToAddRows = false;
			this.dgrdInvoice_D.AllowUserToDeleteRows = false;
			this.dgrdInvoice_D.CheckAutoSize = true;
			this.dgrdInvoice_D.CheckColor = false;
			this.dgrdInvoice_D.ColumnHeadersHeight = 46;
			this.dgrdInvoice_D.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgrdInvoice_D.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.clm_Gia_Nt2,
            this.clm_So_Luong,
            this.clm_Tien_Nt,
            this.clm_Tien_Nt2,
            this.clm_Lock});
			this.dgrdInvoice_D.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgrdInvoice_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dgrdInvoice_D.IsParentBrowser = false;
			this.dgrdInvoice_D.Location = new System.Drawing.Point(0, 0);
			this.dgrdInvoice_D.Name = "dgrdInvoice_D";
			this.dgrdInvoice_D.Size = new System.Drawing.Size(1006, 338);
			this.dgrdInvoice_D.TabIndex = 0;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "Ma_Vt";
			this.dataGridViewTextBoxColumn1.HeaderText = "Hàng";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn1.Width = 70;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.DataPropertyName = "Ten_Vt";
			this.dataGridViewTextBoxColumn2.HeaderText = "Tên hàng";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn2.Width = 178;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.DataPropertyName = "Dvt";
			this.dataGridViewTextBoxColumn3.HeaderText = "Đơn vị tính";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn3.Width = 38;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.DataPropertyName = "Ma_Dt";
			this.dataGridViewTextBoxColumn4.HeaderText = "Đối tác";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn4.Width = 70;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.DataPropertyName = "Ma_Bp";
			this.dataGridViewTextBoxColumn5.HeaderText = "Bộ phận";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn5.Width = 70;
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.DataPropertyName = "Ma_Hd";
			this.dataGridViewTextBoxColumn6.HeaderText = "Hợp đồng";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.ReadOnly = true;
			this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn6.Width = 168;
			// 
			// clm_Gia_Nt2
			// 
			this.clm_Gia_Nt2.DataPropertyName = "Gia_Nt";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.clm_Gia_Nt2.DefaultCellStyle = dataGridViewCellStyle4;
			this.clm_Gia_Nt2.HeaderText = "Giá";
			this.clm_Gia_Nt2.Name = "clm_Gia_Nt2";
			this.clm_Gia_Nt2.ReadOnly = true;
			this.clm_Gia_Nt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.clm_Gia_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.clm_Gia_Nt2.Width = 74;
			// 
			// clm_So_Luong
			// 
			this.clm_So_Luong.DataPropertyName = "So_Luong";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.clm_So_Luong.DefaultCellStyle = dataGridViewCellStyle5;
			this.clm_So_Luong.HeaderText = "Số lượng";
			this.clm_So_Luong.Name = "clm_So_Luong";
			this.clm_So_Luong.ReadOnly = true;
			this.clm_So_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.clm_So_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.clm_So_Luong.Width = 83;
			// 
			// clm_Tien_Nt
			// 
			this.clm_Tien_Nt.DataPropertyName = "Tien_Nt";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.clm_Tien_Nt.DefaultCellStyle = dataGridViewCellStyle6;
			this.clm_Tien_Nt.HeaderText = "Tiền";
			this.clm_Tien_Nt.Name = "clm_Tien_Nt";
			this.clm_Tien_Nt.ReadOnly = true;
			this.clm_Tien_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.clm_Tien_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.clm_Tien_Nt.Width = 96;
			// 
			// clm_Tien_Nt2
			// 
			this.clm_Tien_Nt2.DataPropertyName = "Tien_Nt2";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.clm_Tien_Nt2.DefaultCellStyle = dataGridViewCellStyle7;
			this.clm_Tien_Nt2.HeaderText = "Tiền2";
			this.clm_Tien_Nt2.Name = "clm_Tien_Nt2";
			this.clm_Tien_Nt2.ReadOnly = true;
			this.clm_Tien_Nt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.clm_Tien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.clm_Tien_Nt2.Width = 96;
			// 
			// clm_Lock
			// 
			this.clm_Lock.DataPropertyName = "Lock";
			this.clm_Lock.HeaderText = "Khóa";
			this.clm_Lock.Name = "clm_Lock";
			this.clm_Lock.ReadOnly = true;
			this.clm_Lock.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clm_Lock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.clm_Lock.Visible = false;
			this.clm_Lock.Width = 20;
			// 
			// FormCTBGLister
			// 
			this.CheckAccountingInvoice = false;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.SplitContainer);
			this.Name = "FormCTBGLister"; 
			this.ShowPaymentButton = false;
			this.StoredProcedure = "ctbg_Lister";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.SplitContainer, 0);
			this.SplitContainer.Panel1.ResumeLayout(false);
			this.SplitContainer.Panel2.ResumeLayout(false);
			this.SplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgrdInvoice_C)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdInvoice_D)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Sets localized header texts, several built by joining two looked-up strings with a
		/// space; the user-name and amount headers use a single string.
		/// </summary>
		private void InitializeComboBoxColumn()
		{
			clm_Ngay_ct.HeaderText = EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true);
			clm_So_Ct.HeaderText = EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true);
			clm_Oa_Ct.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true);
			clm_Dien_Giai.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true);
			clm_User_Name.HeaderText = EZInstance.GetTextString(325, true);
			clm_T_Tien_Nt.HeaderText = EZInstance.GetTextString(291, true);

			dataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true);
			dataGridViewTextBoxColumn2.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true);
			dataGridViewTextBoxColumn3.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);
			dataGridViewTextBoxColumn4.HeaderText = EZInstance.GetTextString(323, true);
			dataGridViewTextBoxColumn5.HeaderText = EZInstance.GetTextString(324, true);
			dataGridViewTextBoxColumn6.HeaderText = EZInstance.GetTextString(330, true);
			clm_Gia_Nt2.HeaderText = EZInstance.GetTextString(335, true);
			clm_So_Luong.HeaderText = EZInstance.GetTextString(336, true);
			clm_Tien_Nt.HeaderText = EZInstance.GetTextString(337, true);
			clm_Tien_Nt2.HeaderText = EZInstance.GetTextString(338, true);
		}

		#region Sub & Functions
		/// <summary>
		/// Chooses the master table source: a fresh query with every current filter field when not
		/// drilling down, otherwise the table that already holds LocalMasterRow.
		/// </summary>
		protected override void OnFillData()
		{
			if (!this.CheckDrillDown)
			{
				// Argument order must match GetMasterTable exactly, since every filter is passed
				// as a loose object; InvoiceCode is cast to object to fit that signature.
				this.LocalMasterTable = CTBGDataAccess.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter, 
					Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, (object)InvoiceCode, Ma_Tte, Ma_Nv, Ma_Bp, Ma_Hd, Ma_Vt, 
					Ma_Dt, Dien_Giai, Ma_Loai1, Ma_Loai2, Ma_Loai3, FilterByUser, 
					EZInstance.UserName, Ghi_Chu, 
					Posted, Locked);
			}
			else
			{
				this.LocalMasterTable = this.LocalMasterRow.Table;
			}

			// The base class binds and displays LocalMasterTable, so it must be assigned before
			// this call.
			base.OnFillData();
		}

		/// <summary>
		/// Loads the header row and the detail data set for MasterInvoiceOrder, then lets the base
		/// class use them.
		/// </summary>
		internal override void GetDataRows()
		{
			this.LocalMasterRow = CTBGDataAccess.GetMasterDataRow(this.MasterInvoiceOrder);
			this.LocalDetailDataSet = CTBGDataAccess.GetDetailDataSet(this.MasterInvoiceOrder);

			base.GetDataRows();
		}

		/// <summary>
		/// Copies every filter field into the dialog, shows it modally, and copies the values back
		/// only when the dialog reports acceptance; cancelling keeps the old filter and skips the
		/// refresh.
		/// </summary>
		protected override void OnFilter()
		{
			FormCTBGFilter lform_Filter = new FormCTBGFilter();
			lform_Filter.Ngay_Ct1 = Ngay_Ct1;
			lform_Filter.Ngay_Ct2 = Ngay_Ct2;
			lform_Filter.So_Ct1 = So_Ct1;
			lform_Filter.So_Ct2 = So_Ct2;
			lform_Filter.Ma_Tte = Ma_Tte;
			lform_Filter.Ma_Nv = Ma_Nv;
			lform_Filter.Ma_Dt = Ma_Dt;
			lform_Filter.Ma_Bp = Ma_Bp;
			lform_Filter.Ma_Hd = Ma_Hd;
			lform_Filter.Ma_Vt = Ma_Vt;
			lform_Filter.Dien_Giai = Dien_Giai;
			lform_Filter.Ghi_Chu = Ghi_Chu;
			lform_Filter.Ma_Loai1 = Ma_Loai1;
			lform_Filter.Ma_Loai2 = Ma_Loai2;
			lform_Filter.Ma_Loai3 = Ma_Loai3;
			lform_Filter.FilterByUser = FilterByUser;
			lform_Filter.Posted = Posted;
			lform_Filter.Locked = Locked;
			lform_Filter.ShowDialog();

			if (lform_Filter.CheckAccepted == true)
			{
				Ngay_Ct1 = lform_Filter.Ngay_Ct1;
				Ngay_Ct2 = lform_Filter.Ngay_Ct2;
				So_Ct1 = lform_Filter.So_Ct1;
				So_Ct2 = lform_Filter.So_Ct2;
				Ma_Tte = lform_Filter.Ma_Tte;
				Ma_Nv = lform_Filter.Ma_Nv;
				Ma_Dt = lform_Filter.Ma_Dt;
				Ma_Bp = lform_Filter.Ma_Bp;
				Ma_Hd = lform_Filter.Ma_Hd;
				Ma_Vt = lform_Filter.Ma_Vt;
				Dien_Giai = lform_Filter.Dien_Giai;
				Ghi_Chu = lform_Filter.Ghi_Chu;
				Ma_Loai1 = lform_Filter.Ma_Loai1;
				Ma_Loai2 = lform_Filter.Ma_Loai2;
				Ma_Loai3 = lform_Filter.Ma_Loai3;
				FilterByUser = lform_Filter.FilterByUser;
				Posted = lform_Filter.Posted;
				Locked = lform_Filter.Locked;

				// The base refresh runs only after acceptance, so OnFillData then queries with the
				// new field values.
				base.OnFilter();
			}
		}

		/// <summary>
		/// Hides columns according to invoice parameters, by position: header column 5 is the
		/// description column and header column 7 is the total amount column. In the line grid,
		/// column 4 is the department column, 5 the contract column, 6 price, 8 amount and 9 the
		/// second amount column.
		/// </summary>
		internal override void CheckPermissions()
		{
			if (EZInvoiceParameters.BilingualUsed == false) dgrdInvoice_C.Columns[5].Visible = false;
			// The department and contract columns stay visible only when their parameter equals
			// exactly 2.
			if (EZInvoiceParameters.AllowDepartmentControl != 2) dgrdInvoice_D.Columns[4].Visible = false;
			if (EZInvoiceParameters.AllowContractControl != 2) dgrdInvoice_D.Columns[5].Visible = false;
			if (EZInvoiceParameters.AllowQuantityControl == false)
			{
				dgrdInvoice_C.Columns[7].Visible = false;
				dgrdInvoice_D.Columns[6].Visible = false;
				dgrdInvoice_D.Columns[8].Visible = false;
			}
			if (EZInvoiceParameters.AllowExpensesControl == false) dgrdInvoice_D.Columns[9].Visible = false;

			// Base permission handling runs after the column visibility is set.
			base.CheckPermissions();
		}

		/// <summary>
		/// Handle the add button click event
		/// </summary>
		protected override void OnAdd()
		{
			//Initialize editor
			this.LocalFormEditor = new FormCTBGEditor(this.EZInvoiceParameters);

			// The editor must be assigned before the base add, which works through
			// LocalFormEditor.
			base.OnAdd();
		}

		/// <summary>
		/// Handle the edit button click event
		/// </summary>
		protected override void OnEdit()
		{
			//Initialize editor
			this.LocalFormEditor = new FormCTBGEditor(this.EZInvoiceParameters);

			base.OnEdit();
		}
		
		/// <summary>
		/// Handle the delete button click event
		/// </summary>
		protected override void OnDelete()
		{
			// Any answer other than Yes cancels the whole delete before any invoice is checked.
			if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, 
				MessageBoxIcon.Question) != DialogResult.Yes) return;

			// Zero or one selected row means the current grid row is used; in that case a failed
			// check shows its message directly instead of collecting it.
			if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1)
			{
				//Process current invoice
				DataRow ldr_Current = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

				// This check only tests the status and does not delete; the delete call below
				// removes the invoice, and the local row is then removed so the grid matches.
				if (!CheckInvoiceStatus(ldr_Current["Chung_Tu"]))
				{
					return;
				}

				//Delete invoice
				CTBGDataAccess.Delete(EZInstance.UserName, ldr_Current["Chung_Tu"]);
				LocalMasterTable.Rows.Remove(ldr_Current);
			}
			else
			{
				//Clear tables & messages
				NotDeleteDataTable = null;

				// Receive the reason and the status code from the check; the code itself is not
				// used here.
				string ls_Message = null;
				int li_Status = 0;

				//Process each invoice
				DataRow ldr_Current = null;
				// Each selected invoice is checked and deleted on its own, so a failure on one
				// does not stop the others.
				foreach (DataGridViewRow ldgvr_SelectedRow in MasterGridBrowser.SelectedRows)
				{
					ldr_Current = ((DataRowView)ldgvr_SelectedRow.DataBoundItem).Row;
					if (CheckInvoiceStatus(ldr_Current["Chung_Tu"], out ls_Message, out li_Status))
					{
						//Delete current invoice
						CTBGDataAccess.Delete(EZInstance.UserName, ldr_Current["Chung_Tu"]);
						LocalMasterTable.Rows.Remove(ldr_Current);
					}
					else
					{
						// Stores the failed invoice's date and number with the status message, for
						// the summary shown after the loop.
						AddDeleteTableRow(ldr_Current["Ngay_Ct"], ldr_Current["So_Ct"], ls_Message);
					}
				}

				//Show the DataTable
				if (NotDeleteDataTable != null && NotDeleteDataTable.Rows.Count > 0)
				{
					// Shows one summary of all failed rows, only when at least one failed.
					Controls.FormNotDeletes lform_NotDeleted = new Controls.FormNotDeletes(EZInvoiceParameters.DeletedMessage(), NotDeleteDataTable);
					lform_NotDeleted.ShowDialog();
				}
			}

			// The base delete handling runs on every path that gets past the confirmation,
			// including a failed multi-row loop.
			base.OnDelete();
		}

		/// <summary>
		/// Handle the copy button click event
		/// </summary>
		protected override void OnCopy()
		{
			//Initialize editor
			this.LocalFormEditor = new FormCTBGEditor(this.EZInvoiceParameters);

			base.OnCopy();
		}

		/// <summary>
		/// Handle the print button click event
		/// </summary>
		protected override void OnPrint(bool pb_Printed)
		{
			// The first branch prints LocalMasterRow and LocalDetailTable, once. It is taken when
			// one row or none is selected, and also when pb_Printed is false, whatever the
			// selection.
			if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1 || pb_Printed == false)
			{
				EZPrintLib.OnCTBGPrint(pb_Printed, null, this.EZInvoiceParameters, LocalMasterRow, this.LocalDetailTable);
			}
			else
			{
				//Show print dialog
				System.Windows.Forms.PrintDialog lform_PrintDialog = new System.Windows.Forms.PrintDialog();
				lform_PrintDialog.UseEXDialog = true;
				// Cancelling the printer dialog returns before the base print handling runs.
				if(lform_PrintDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;


				System.Drawing.Printing.PrinterSettings PrintSettings = lform_PrintDialog.PrinterSettings;

				// Iterates LocalMasterRows and reloads each invoice's header row and detail set by
				// its Chung_Tu value, then prints them with the chosen printer settings.
				DataView			ldv_Temp		= LocalMasterRows;
				DataRow				ldr_Current		= null;
				DataSet				lds_DetailData	= null;
				foreach(DataRowView ldrv_Current in ldv_Temp)
				{
					ldr_Current    = CTBGDataAccess.GetMasterDataRow(ldrv_Current.Row["Chung_Tu"].ToString());
					lds_DetailData = CTBGDataAccess.GetDetailDataSet(ldrv_Current.Row["Chung_Tu"].ToString());

					// Only the first table of the detail data set is printed.
					EZPrintLib.OnCTBGPrint(pb_Printed, PrintSettings, this.EZInvoiceParameters, ldr_Current, lds_DetailData.Tables[0]);
				}
			}

			base.OnPrint(pb_Printed);
		}

        /// <summary>
        /// Opens the address dialog with the current invoice's Ma_Dt. The title joins "Nº ", the
        /// short date and So_Ct, for example "Nº " + a date + " " + "0005". Then the invoice is
        /// exported and the file attached.
        /// </summary>
        protected override void OnSendEmail()
        {
            //Show invoice sender email address
            Controls.FormInvoiceSendEmail lform_EmailAddress = new Controls.FormInvoiceSendEmail(this.EZInvoiceParameters, this.MasterInvoiceOrder, 
                this.LocalMasterRow["Ma_Dt"], "Nº " + ((DateTime)this.LocalMasterRow["Ngay_Ct"]).ToShortDateString() + " " + this.LocalMasterRow["So_Ct"].ToString(), 
                this.LocalMasterRow["Oa_Ct"].ToString());
            // Ngay_Ct is cast to DateTime when the title is built, so a DBNull date would throw
            // there.
            lform_EmailAddress.ShowDialog();

            //Process current invoice
            AttachedFile lfile_Excel = EZPrintLib.OnCTBGExport(this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable);            
            // The base send runs only when the export returned a file; otherwise the method ends
            // without sending.
            if (lfile_Excel != null)
            {
                this.EZInvoiceParameters.EZMailAttachedFiles.Add(lfile_Excel);
                base.OnSendEmail();
            }
        }

        /// <summary>
		/// Handle the posted button click event
		/// </summary>
		protected override void OnPost(int pi_Posted)
		{
			// Single-row posting checks the current row; on success both the grid row and
			// LocalMasterRow take the new Posted value.
			if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1)
			{
				//Process current invoice
				DataRow ldr_Current = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				// CheckInvoicePost also performs the post when the check passes, so the in-memory
				// update only follows a stored change.
				if (CheckInvoicePost(ldr_Current["Chung_Tu"], pi_Posted))
				{
					ldr_Current["Posted"] = pi_Posted;
					LocalMasterRow["Posted"] = pi_Posted;
				}
			}
			else
			{
				//Clear tables & messages
				NotDeleteDataTable = null;

				string ls_Message = null;
				int li_Status = 0;

				//Process each invoice
				DataRow ldr_Current = null;
				// Each selected invoice is checked and posted separately; failures are listed
				// instead of stopping the loop.
				foreach (DataGridViewRow ldgvr_SelectedRow in MasterGridBrowser.SelectedRows)
				{
					ldr_Current = ((DataRowView)ldgvr_SelectedRow.DataBoundItem).Row;
					if (CheckInvoicePost(ldr_Current["Chung_Tu"], pi_Posted, out ls_Message, out li_Status))
					{
						//Set current invoice posted
						ldr_Current["Posted"] = pi_Posted;

						//If update posted on form editor, refresh editted row
						if (LocalMasterRow["Chung_Tu"].Equals(ldr_Current["Chung_Tu"])) LocalMasterRow["Posted"] = pi_Posted;
					}
					else
					{
						AddDeleteTableRow(ldr_Current["Ngay_Ct"], ldr_Current["So_Ct"], ls_Message);
					}
				}

				//Show the DataTable
				if (NotDeleteDataTable != null && NotDeleteDataTable.Rows.Count > 0)
				{
					// The summary title depends on the requested Posted value.
					Controls.FormNotDeletes lform_NotDeleted = new Controls.FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), NotDeleteDataTable);
					lform_NotDeleted.ShowDialog();
				}
			}

			base.OnPost(pi_Posted);
		}

		/// <summary>
		/// Handle the lock button click event
		/// </summary>
		/// <param name="pb_Locked"></param>
		protected override void OnLock(bool pb_Locked)
		{
			// Lock mirrors OnPost: single-row uses the current row and updates both the grid row
			// and LocalMasterRow. Multi-row collects failures; only the matching edited row is
			// refreshed.
			if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1)
			{
				//Process current invoice
				DataRow ldr_Current = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				// CheckInvoiceLock writes the lock state through CTBGDataAccess.Lock when the
				// check passes.
				if (CheckInvoiceLock(ldr_Current["Chung_Tu"], pb_Locked))
				{
					ldr_Current["Lock"] = pb_Locked;
					LocalMasterRow["Lock"] = pb_Locked;
				}
			}
			else
			{
				//Clear tables & messages
				NotDeleteDataTable = null;

				string ls_Message = null;
				
				//Process each invoice
				DataRow ldr_Current = null;
				foreach (DataGridViewRow ldgvr_SelectedRow in MasterGridBrowser.SelectedRows)
				{
					ldr_Current = ((DataRowView)ldgvr_SelectedRow.DataBoundItem).Row;
					if (CheckInvoiceLock(ldr_Current["Chung_Tu"], pb_Locked, out ls_Message))
					{
						//Set current invoice locked
						ldr_Current["Lock"] = pb_Locked;

						//If update locked on form editor, refresh editted row
						if (LocalMasterRow["Chung_Tu"].Equals(ldr_Current["Chung_Tu"])) LocalMasterRow["Lock"] = pb_Locked;
					}
					else
					{
						AddDeleteTableRow(ldr_Current["Ngay_Ct"], ldr_Current["So_Ct"], ls_Message);
					}
				}

				//Show the DataTable
				if (NotDeleteDataTable != null && NotDeleteDataTable.Rows.Count > 0)
				{
					// The summary title depends on whether locking or unlocking was asked.
					Controls.FormNotDeletes lform_NotDeleted = new Controls.FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), NotDeleteDataTable);
					lform_NotDeleted.ShowDialog();
				}
			}

			base.OnLock(pb_Locked);
		}
		#endregion

		#region Check functions
		/// <summary>
		/// Checks invoice status
		/// </summary>
		private bool CheckInvoiceStatus(object pi_Invoice)
		{
			// Interactive wrapper: status 8 is shown through ShowInvoiceUsed and every other
			// failure in a stop message box; it returns false after either.
			string ls_Message = null;
			int li_Status = 0;

			if (!CheckInvoiceStatus(pi_Invoice, out ls_Message, out li_Status))
			{
				if (li_Status == 8)
				{
					//Show invoice used
					EZInvoiceParameters.ShowInvoiceUsed(pi_Invoice, ls_Message);
				}
				else
				{
					MessageBox.Show(ls_Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);				
				}
				return false;
			}
			else
			{
				return true;
			}
		}

		private bool CheckInvoiceStatus(object pi_Invoice, out string ps_Message, out int pi_Status)
		{
			// Any status from 5 to 9 blocks the action with its message; every other value passes
			// with a null message. For example, 4 passes and 6 fails.
			pi_Status = CTBGDataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, pi_Invoice);

			if (pi_Status == 9 || pi_Status == 8 || pi_Status == 7 || pi_Status == 6 || pi_Status == 5)
			{
				ps_Message = EZInvoiceParameters.StatusMessage(pi_Status);
				return false;
			}
			else
			{
				ps_Message = null;
				return true;
			}
		}

		/// <summary>
		/// Checks invoice lock/unlock
		/// </summary>
		private bool CheckInvoiceLock(object pi_Invoice, bool pb_Locked)
		{
			// Interactive wrapper around the lock check; every failure is shown in a stop message
			// box.
			string ls_Message = null;

			if (!CheckInvoiceLock(pi_Invoice, pb_Locked, out ls_Message))
			{
				MessageBox.Show(ls_Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);				
				return false;
			}
			else
			{
				return true;
			}
		}

		private bool CheckInvoiceLock(object pi_Invoice, bool pb_Locked, out string ps_Message)
		{
			// Status 7 always blocks. Status 5 blocks only a lock request and status 2 only an
			// unlock request. For example, status 5 with pb_Locked false passes and is unlocked.
			int li_Status = CTBGDataAccess.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, pi_Invoice);
			if (li_Status == 7 || (li_Status == 5 && pb_Locked == true) || (li_Status == 2 && pb_Locked == false))
			{
				ps_Message = EZInvoiceParameters.LockedMessage(li_Status, pb_Locked);
				return false;
			}
			else
			{
				// The lock is written here, inside the check, so a successful call already changed
				// the stored invoice.
				CTBGDataAccess.Lock(EZInstance.UserName, pi_Invoice, pb_Locked);
				ps_Message = null;
				return true;
			}
		}

		/// <summary>
		/// Checks invoice post
		/// </summary>
		private bool CheckInvoicePost(object pi_Invoice, int pi_Posted)
		{
			// Interactive wrapper: status 8 goes to ShowInvoiceUsed, other failures to a stop
			// message box.
			string ls_Message = null;
			int li_Status = 0;
			if (!CheckInvoicePost(pi_Invoice, pi_Posted, out ls_Message, out li_Status))
			{
				if (li_Status == 8)
				{
					//Show invoice used
					EZInvoiceParameters.ShowInvoiceUsed(pi_Invoice, ls_Message);
				}
				else
				{
					MessageBox.Show(ls_Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);				
				}
				return false;
			}
			else
			{
				return true;
			}
		}

		private bool CheckInvoicePost(object pi_Invoice, int pi_Posted, out string ps_Message, out int pi_Status)
		{
			// Statuses 9, 8 and 7 always block. Status 6 blocks only a request of 2, and status 3
			// only a request of 0. For example, status 3 with pi_Posted 1 passes and is posted.
			pi_Status = CTBGDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, pi_Invoice);
			if (pi_Status == 9 || pi_Status == 8 || pi_Status == 7 || (pi_Status == 6 && pi_Posted == 2) || 
				(pi_Status == 3 && pi_Posted == 0))
			{
				ps_Message = EZInvoiceParameters.PostedMessage(pi_Status, pi_Posted);
				return false;
			}
			else
			{
				// The post is written here, so a true result means the stored invoice already has
				// the new value.
				CTBGDataAccess.Post(EZInstance.UserName, pi_Invoice, (object)pi_Posted);
				ps_Message = null;
				return true;			
			}
		}

		//Add invoice to not deleted list
		private void AddDeleteTableRow(object pi_Invoice, object pi_Address, string ps_Message)
		{
			//Create NotDeleteDataTable if null
			if (NotDeleteDataTable == null)
			{
				// Created on first failure of an action, so a null table means nothing failed
				// since the last reset.
				this.NotDeleteDataTable = new System.Data.DataTable();
				this.NotDeleteDataTable.Columns.Add("Ngay_Ct", typeof(System.DateTime));
				this.NotDeleteDataTable.Columns.Add("So_Ct", typeof(string));
				this.NotDeleteDataTable.Columns.Add("Oa_Ct", typeof(string));
			}

			//Add invoice
			DataRow		ldr_Temp    = NotDeleteDataTable.NewRow();
			// The row stores the date and the document number; the message goes into the third
			// column, named Oa_Ct.
			ldr_Temp["Ngay_Ct"] = pi_Invoice;
			ldr_Temp["So_Ct"]   = pi_Address;
			ldr_Temp["Oa_Ct"]   = ps_Message;

			// Rows are appended in the order the selected rows were processed.
			NotDeleteDataTable.Rows.Add(ldr_Temp);
		}
		#endregion
	}
}
