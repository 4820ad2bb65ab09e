/*
 * Lists records of one invoice kind in a two-grid browser: the upper grid holds master rows that
 * CTYCMDataAccess returns for the filter values kept in this form's fields, and the lower grid
 * holds the detail lines of the chosen master row. The FormLister base drives each command, and
 * every override here prepares data, an editor or a check before handing control back to the
 * matching base method. OnFilter swaps the filter fields with a modal FormCTYCMFilter, and
 * OnFillData passes them to GetMasterTable. Delete, post and lock accept a multi-row selection,
 * check each row against the data layer, and gather refused rows in a shared table that
 * FormNotDeletes then shows.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data;
using NorvaVel;
using RALNOBEX.Controls;
namespace RALNOBEX.Invoices
{
	public class FormCTYCMLister : RALNOBEX.Controls.FormLister
	{	
		#region Set of fields
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splContainer;
		/// <summary>
		/// Upper grid. Its column order, set in InitializeComponents, fixes the indexes used
		/// elsewhere: 0 is colLocked, 1 is colStatus and 5 is fMa_BpKM.
		/// </summary>
		private RALNOBEX.Controls.GridControl masterGridBrowser;
		/// <summary>
		/// Lower grid. ApplyColumnVisibility hides its columns by index: 3 is fTen_Vt and 4 is
		/// colDVT.
		/// </summary>
		private RALNOBEX.Controls.GridControl detailGridBrowser;
		private RALNOBEX.Controls.ChildGridControls.StatusColumn colLocked;
        private RALNOBEX.Controls.ChildGridControls.StatusColumn colStatus;
        private DataGridViewTextBoxColumn colNgay_Ct0;
        private DataGridViewTextBoxColumn colSo_Ct;
        private DataGridViewTextBoxColumn colMa_Ngv;
        /// <summary>
        /// Despite its name, this column is bound to LookupData.Ten_Ngv and sits at master index 5,
        /// the one hidden when bilingual text is off.
        /// </summary>
        private DataGridViewTextBoxColumn fMa_BpKM;
        private DataGridViewTextBoxColumn colTen_Ngv;
        private DataGridViewTextBoxColumn fTen_BpKM;
        private DataGridViewTextBoxColumn colDien_Giai;
        private DataGridViewTextBoxColumn colChu;
        private DataGridViewTextBoxColumn colMa_Vt;
        private DataGridViewTextBoxColumn fTen_Vt;
        private DataGridViewTextBoxColumn colDVT;
        private DataGridViewTextBoxColumn colGhi_Chu;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn fSo_Luong;

		/// <summary>
		/// One data-access instance serves every read, status check and write in this form: list,
		/// detail, delete, post and lock.
		/// </summary>
		private CTYCMDataAccess dataAccess = new CTYCMDataAccess();
		/// <summary>
		/// Filter criteria, each starting as DBNull.Value. OnFilter copies them into the filter
		/// dialog, replaces them only when the dialog is accepted, and OnFillData sends them to
		/// GetMasterTable.
		/// </summary>
		private object Ngay_Ct1 = System.DBNull.Value;
		private object Ngay_Ct2 = System.DBNull.Value;
		private object So_Ct1 = System.DBNull.Value;
		private object So_Ct2 = System.DBNull.Value;
		private object Ma_YC = System.DBNull.Value;
		private object Ma_NN = System.DBNull.Value;
		private object Ma_Bp = System.DBNull.Value;
		private object Ma_Hd = System.DBNull.Value;
		private object Ma_Vt = System.DBNull.Value;
		private object Dien_Giai = System.DBNull.Value;
		private object Ghi_Chu = System.DBNull.Value;
		private object Ma_Loai1 = System.DBNull.Value;
		private object Ma_Loai2 = System.DBNull.Value;
		private object Ma_Loai3 = System.DBNull.Value;
		/// <summary>
		/// Starts as 1 or 0 from EZInstance.FilterByUser. It is sent to GetMasterTable together
		/// with EZInstance.UserName, and the filter dialog may change it.
		/// </summary>
		private int FilterByUser = EZInstance.FilterByUser ? 1 : 0;
		/// <summary>
		/// Posted starts at 3 and Locked at 2. These are initial filter values for GetMasterTable
		/// and the filter dialog, not row states.
		/// </summary>
		private int Posted = 3;
		private int Locked = 2;
		/// <summary>
		/// Shared collector for rows refused by a batch delete, post or lock. Each batch resets it
		/// to null, AddRowNotDeleted creates it on first use, and a non-empty table is shown in
		/// FormNotDeletes.
		/// </summary>
		private DataTable notdeleteTable;
		#endregion

		#region Constructor and Destructor
		/// <summary>
		/// Builds the controls, localizes the headers, hands both grids to the base class, then
		/// sets StatusField to 0 on colLocked and 1 on colStatus (the designer leaves both at 0).
		/// The casts require columns 0 and 1 to be StatusColumn; otherwise `as` yields null and the
		/// assignment throws.
		/// </summary>
		public FormCTYCMLister()
		{
			InitializeComponents();

			InitializeLanguages();

			// The base class works through MasterGridBrowser and DetailGridBrowser, so they must
			// be set before the StatusField lines and ApplyColumnVisibility, which read columns
			// through them.
			MasterGridBrowser = masterGridBrowser;
			DetailGridBrowser = detailGridBrowser;

			(MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 1;

			ApplyColumnVisibility();
		}

		/// <summary>
		/// Same setup as the default constructor, but also stores the invoice code that OnFillData
		/// later passes to GetMasterTable.
		/// </summary>
		public FormCTYCMLister(string ps_InvoiceCode)
		{
			InitializeComponents();

			InitializeLanguages();

			InvoiceCode = ps_InvoiceCode;
			
			MasterGridBrowser = masterGridBrowser;
			DetailGridBrowser = detailGridBrowser;

			(MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 1;

			ApplyColumnVisibility();
		}

		/// <summary>
		/// Opens the lister on one known master record. The base constructor receives the code and
		/// the order, and LoadDetailData then fetches that record's master row and details.
		/// InitializeLanguages is not called here, so headers keep the designer text.
		/// </summary>
		public FormCTYCMLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder) : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
		{
			InitializeComponents();

			MasterGridBrowser = masterGridBrowser;
			DetailGridBrowser = detailGridBrowser;

			(MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 1;

			// Runs after the grids are assigned. It reads MasterInvoiceOrder, which the base
			// constructor was given.
			LoadDetailData();

			ApplyColumnVisibility();
		}

		/// <summary>
		/// Disposes the component container only when disposing and only if it exists, then lets
		/// the base form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponents() 
		{
            // Style 3 centers colLocked, style 4 centers colStatus and style 5 right-aligns the
            // quantity column.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.splContainer = new System.Windows.Forms.SplitContainer();
            this.masterGridBrowser = new RALNOBEX.Controls.GridControl();
            this.detailGridBrowser = new RALNOBEX.Controls.GridControl();
            this.colLocked = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.colStatus = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.colNgay_Ct0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSo_Ct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMa_Ngv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fMa_BpKM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTen_Ngv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTen_BpKM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDien_Giai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMa_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTen_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGhi_Chu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fSo_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            // Layout is suspended, and both grids are put into BeginInit, while properties are
            // set. The matching ResumeLayout and EndInit calls at the end of this method apply
            // everything at once.
            this.splContainer.Panel1.SuspendLayout();
            this.splContainer.Panel2.SuspendLayout();
            this.splContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.masterGridBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // splContainer
            // 
            this.splContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The fixed, horizontal splitter puts the master grid in Panel1 on top and the detail
            // grid in Panel2 below. With SplitterDistance 300 of the 639-pixel height and a
            // 1-pixel splitter, the detail panel gets 338, matching the detail grid's size.
            this.splContainer.IsSplitterFixed = true;
            this.splContainer.Location = new System.Drawing.Point(0, 24);
            this.splContainer.Name = "splContainer";
            this.splContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splContainer.Panel1
            // 
            this.splContainer.Panel1.Controls.Add(this.masterGridBrowser);
            // 
            // splContainer.Panel2
            // 
            this.splContainer.Panel2.Controls.Add(this.detailGridBrowser);
            this.splContainer.Size = new System.Drawing.Size(1006, 639);
            this.splContainer.SplitterDistance = 300;
            this.splContainer.SplitterWidth = 1;
            this.splContainer.TabIndex = 13;
            // 
            // masterGridBrowser
            // 
            this.masterGridBrowser.AllowUserToAddRows = false;
            this.masterGridBrowser.AllowUserToDeleteRows = false;
            this.masterGridBrowser.CheckAutoSize = true;
            this.masterGridBrowser.CheckColor = false;
            this.masterGridBrowser.ColumnHeadersHeight = 46;
            this.masterGridBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // This order defines the master indexes: 0 colLocked, 1 colStatus, 2 colNgay_Ct0, 3
            // colSo_Ct, 4 colMa_Ngv, 5 fMa_BpKM, 6 colTen_Ngv, 7 fTen_BpKM. Reordering it means
            // updating the constructors and ApplyColumnVisibility.
            this.masterGridBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLocked,
            this.colStatus,
            this.colNgay_Ct0,
            this.colSo_Ct,
            this.colMa_Ngv,
            this.fMa_BpKM,
            this.colTen_Ngv,
            this.fTen_BpKM});
            this.masterGridBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.masterGridBrowser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.masterGridBrowser.IsParentBrowser = false;
            this.masterGridBrowser.Location = new System.Drawing.Point(0, 0);
            this.masterGridBrowser.Name = "masterGridBrowser";
            // The master grid is read-only as a whole. The detail grid below is not, but each of
            // its columns is set ReadOnly individually.
            this.masterGridBrowser.ReadOnly = true;
            this.masterGridBrowser.Size = new System.Drawing.Size(1006, 300);
            this.masterGridBrowser.TabIndex = 0;
            // 
            // detailGridBrowser
            // 
            this.detailGridBrowser.AllowUserToAddRows = false;
            this.detailGridBrowser.AllowUserToDeleteRows = false;
            this.detailGridBrowser.CheckAutoSize = true;
            this.detailGridBrowser.CheckColor = false;
            this.detailGridBrowser.ColumnHeadersHeight = 46;
            this.detailGridBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // This order defines the detail indexes: 0 colDien_Giai, 1 colChu, 2 colMa_Vt, 3
            // fTen_Vt, 4 colDVT, 5 colGhi_Chu, 6 fSo_Luong.
            this.detailGridBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDien_Giai,
            this.colChu,
            this.colMa_Vt,
            this.fTen_Vt,
            this.colDVT,
            this.colGhi_Chu,
            this.fSo_Luong});
            this.detailGridBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGridBrowser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.detailGridBrowser.IsParentBrowser = false;
            this.detailGridBrowser.Location = new System.Drawing.Point(0, 0);
            this.detailGridBrowser.Name = "detailGridBrowser";
            this.detailGridBrowser.Size = new System.Drawing.Size(1006, 338);
            this.detailGridBrowser.TabIndex = 0;
            // 
            // colLocked
            // 
            this.colLocked.DataPropertyName = "Locked";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colLocked.DefaultCellStyle = dataGridViewCellStyle3;
            this.colLocked.HeaderText = "";
            this.colLocked.Name = "colLocked";
            this.colLocked.ReadOnly = true;
            this.colLocked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLocked.StatusField = 0;
            this.colLocked.Width = 22;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Posted";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colStatus.DefaultCellStyle = dataGridViewCellStyle4;
            this.colStatus.HeaderText = "";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStatus.StatusField = 0;
            this.colStatus.Width = 22;
            // 
            // colNgay_Ct0
            // 
            this.colNgay_Ct0.DataPropertyName = "Ngay_Ct0";
            this.colNgay_Ct0.HeaderText = "Ngày CT / Ngày lập CT";
            this.colNgay_Ct0.Name = "colNgay_Ct0";
            this.colNgay_Ct0.ReadOnly = true;
            this.colNgay_Ct0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // Programmatic sort mode means clicking a header does not sort the grid by itself; any
            // sorting has to be started from code.
            this.colNgay_Ct0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNgay_Ct0.Width = 62;
            // 
            // colSo_Ct
            // 
            this.colSo_Ct.DataPropertyName = "So_Ct";
            this.colSo_Ct.HeaderText = "Số CT";
            this.colSo_Ct.Name = "colSo_Ct";
            this.colSo_Ct.ReadOnly = true;
            this.colSo_Ct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSo_Ct.Width = 93;
            // 
            // colMa_Ngv
            // 
            this.colMa_Ngv.DataPropertyName = "Ma_NgvC";
            this.colMa_Ngv.HeaderText = "Mã NV cho vay";
            this.colMa_Ngv.Name = "colMa_Ngv";
            this.colMa_Ngv.ReadOnly = true;
            this.colMa_Ngv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Ngv.Width = 197;
            // 
            // fMa_BpKM
            // 
            this.fMa_BpKM.DataPropertyName = "LookupData.Ten_Ngv";
            this.fMa_BpKM.HeaderText = "Tên NV cho vay";
            this.fMa_BpKM.Name = "fMa_BpKM";
            this.fMa_BpKM.ReadOnly = true;
            this.fMa_BpKM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.fMa_BpKM.Width = 195;
            // 
            // colTen_Ngv
            // 
            this.colTen_Ngv.DataPropertyName = "Ma_NgvN";
            this.colTen_Ngv.HeaderText = "Mã NV nhận";
            this.colTen_Ngv.Name = "colTen_Ngv";
            this.colTen_Ngv.ReadOnly = true;
            this.colTen_Ngv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTen_Ngv.Width = 186;
            // 
            // fTen_BpKM
            // 
            this.fTen_BpKM.DataPropertyName = "LookupData.Ten_Ngv1";
            this.fTen_BpKM.HeaderText = "Tên NV Nhận";
            this.fTen_BpKM.Name = "fTen_BpKM";
            this.fTen_BpKM.ReadOnly = true;
            this.fTen_BpKM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fTen_BpKM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.fTen_BpKM.Width = 186;
            // 
            // colDien_Giai
            // 
            this.colDien_Giai.DataPropertyName = "Dien_Giai";
            this.colDien_Giai.HeaderText = "Diễn giải";
            this.colDien_Giai.Name = "colDien_Giai";
            this.colDien_Giai.ReadOnly = true;
            this.colDien_Giai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDien_Giai.Width = 89;
            // 
            // colChu
            // 
            this.colChu.DataPropertyName = "Chu";
            this.colChu.HeaderText = "Chú giải";
            this.colChu.Name = "colChu";
            this.colChu.ReadOnly = true;
            this.colChu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colChu.Width = 286;
            // 
            // colMa_Vt
            // 
            this.colMa_Vt.DataPropertyName = "Ma_Vt";
            this.colMa_Vt.HeaderText = "Mã vật tư";
            this.colMa_Vt.Name = "colMa_Vt";
            this.colMa_Vt.ReadOnly = true;
            this.colMa_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Vt.Width = 51;
            // 
            // fTen_Vt
            // 
            this.fTen_Vt.DataPropertyName = "LookupData.Ten_Vt";
            this.fTen_Vt.HeaderText = "Tên vật tư";
            this.fTen_Vt.Name = "fTen_Vt";
            this.fTen_Vt.ReadOnly = true;
            this.fTen_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.fTen_Vt.Width = 89;
            // 
            // colDVT
            // 
            this.colDVT.DataPropertyName = "DVT";
            this.colDVT.HeaderText = "ĐVT";
            this.colDVT.Name = "colDVT";
            this.colDVT.ReadOnly = true;
            this.colDVT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDVT.Width = 89;
            // 
            // colGhi_Chu
            // 
            this.colGhi_Chu.DataPropertyName = "Ghi_Chu";
            this.colGhi_Chu.HeaderText = "Ghi chú";
            this.colGhi_Chu.Name = "colGhi_Chu";
            this.colGhi_Chu.ReadOnly = true;
            this.colGhi_Chu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colGhi_Chu.Width = 256;
            // 
            // fSo_Luong
            // 
            this.fSo_Luong.DataPropertyName = "So_Luong";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fSo_Luong.DefaultCellStyle = dataGridViewCellStyle5;
            this.fSo_Luong.HeaderText = "Số lượng";
            this.fSo_Luong.Name = "fSo_Luong";
            this.fSo_Luong.ReadOnly = true;
            this.fSo_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // The quantity column takes its display format from the application-wide quantity
            // format, not from a fixed pattern.
            this.fSo_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.fSo_Luong.Width = 103;
            // 
            // FormCTYCMLister
            // 
            this.CheckAccountingInvoice = false;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splContainer);
            this.Name = "FormCTYCMLister";
            this.ShowOrderButton = true;
            this.ShowPaymentButton = false;
            this.StoredProcedure = "spd_CTYCM__000";
            // Both calls move a control to index 0, so the later call wins and the split container
            // ends up in front of TextValidateLastControl in the z-order.
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splContainer, 0);
            this.splContainer.Panel1.ResumeLayout(false);
            this.splContainer.Panel2.ResumeLayout(false);
            this.splContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.masterGridBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        /// <summary>
        /// Replaces the designer header texts with strings from EZInstance.GetTextString looked up
        /// by numeric id; several headers join two strings as "first / second". It must run after
        /// InitializeComponents, because that method creates the columns.
        /// </summary>
        private void InitializeLanguages()
        {
            colNgay_Ct0.HeaderText = EZInstance.GetTextString(495, false) + @" / " + EZInstance.GetTextString(284, true);
            colSo_Ct.HeaderText = EZInstance.GetTextString(495, false) + @" / " + EZInstance.GetTextString(270, true);
            colMa_Ngv.HeaderText = EZInstance.GetTextString(345, false) + @" / " + EZInstance.GetTextString(622, true);
            fMa_BpKM.HeaderText = EZInstance.GetTextString(345, false) + @" / " + EZInstance.GetTextString(623, true);
            colTen_Ngv.HeaderText = EZInstance.GetTextString(508, true);
            fTen_BpKM.HeaderText = EZInstance.GetTextString(509, true);
            colDien_Giai.HeaderText = EZInstance.GetTextString(340, false) + @" / " + EZInstance.GetTextString(644, true);
            colChu.HeaderText = EZInstance.GetTextString(340, false) + @" / " + EZInstance.GetTextString(1184, true);
            colMa_Vt.HeaderText = EZInstance.GetTextString(340, false) + @" / " + EZInstance.GetTextString(334, true);
            fTen_Vt.HeaderText = EZInstance.GetTextString(323, true);
            colDVT.HeaderText = EZInstance.GetTextString(324, true);
            colGhi_Chu.HeaderText = EZInstance.GetTextString(330, true);
            fSo_Luong.HeaderText = EZInstance.GetTextString(335, true);
        }

		/// <summary>
		/// In drill-down mode no query runs: the master table is the table that already holds
		/// LocalMasterRow. Otherwise GetMasterTable receives the subsidiary, the days filter, every
		/// filter field, InvoiceCode, the per-user flag with the user name, and the Posted and
		/// Locked filter values. The base call runs in both cases.
		/// </summary>
		protected override void OnFillData() 
		{
            if (!CheckDrillDown)
                LocalMasterTable = dataAccess.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter,
                    Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, InvoiceCode, Ma_YC, Ma_NN, Ma_Bp, Ma_Hd, Ma_Vt, Dien_Giai, Ma_Loai1, Ma_Loai2, Ma_Loai3,
                    FilterByUser, EZInstance.UserName, Ghi_Chu, Posted, Locked);
            else LocalMasterTable = LocalMasterRow.Table;

			base.OnFillData ();
		}
		
		//--------------------------------------------
		internal override void LoadDetailData()
		{
			// Fetches the master row and the detail data set for MasterInvoiceOrder before the
			// base method, so the base works with freshly loaded data.
			LocalMasterRow = dataAccess.GetMasterDataRow(MasterInvoiceOrder);

			LocalDetailDataSet = dataAccess.GetDetailDataSet(MasterInvoiceOrder);

			base.LoadDetailData ();
		}
		//-------------------------
		protected override void OnFilter()
		{
			// A new dialog is seeded with every current filter value, so it opens showing the last
			// accepted criteria.
			FormCTYCMFilter editor = new FormCTYCMFilter();
			editor.Ngay_Ct1 = Ngay_Ct1;
			editor.Ngay_Ct2 = Ngay_Ct2;
			editor.So_Ct1 = So_Ct1;
			editor.So_Ct2 = So_Ct2;
            editor.Ma_YC = Ma_YC;
            editor.Ma_NN = Ma_NN;
			editor.Ma_Bp = Ma_Bp;
			editor.Ma_Hd = Ma_Hd;
			editor.Ma_Vt = Ma_Vt;
			editor.Dien_Giai = Dien_Giai;
            editor.Ghi_Chu = Ghi_Chu;
			editor.Ma_Loai1 = Ma_Loai1;
			editor.Ma_Loai2 = Ma_Loai2;
			editor.Ma_Loai3 = Ma_Loai3;
			editor.FilterByUser = FilterByUser;
			editor.Posted = Posted;
			editor.Locked = Locked;
			editor.ShowDialog();

			// A cancelled dialog leaves every field unchanged and skips base.OnFilter. Only an
			// accepted dialog copies all values back and then calls the base.
			if(editor.CheckAccepted)
			{
				Ngay_Ct1 = editor.Ngay_Ct1;
				Ngay_Ct2 = editor.Ngay_Ct2;
				So_Ct1 = editor.So_Ct1;
				So_Ct2 = editor.So_Ct2;
                Ma_YC = editor.Ma_YC;
                Ma_NN = editor.Ma_NN;
				Ma_Bp = editor.Ma_Bp;
				Ma_Hd = editor.Ma_Hd;
				Ma_Vt = editor.Ma_Vt;
				Dien_Giai = editor.Dien_Giai;
                Ghi_Chu = editor.Ghi_Chu;
				Ma_Loai1 = editor.Ma_Loai1;
				Ma_Loai2 = editor.Ma_Loai2;
				Ma_Loai3 = editor.Ma_Loai3;
				FilterByUser = editor.FilterByUser;
				Posted = editor.Posted;
				Locked = editor.Locked;
				
				base.OnFilter();
			}
		}
		//---------------------
		internal override void ApplyColumnVisibility()
		{
			// Hides master column 5 (fMa_BpKM) when bilingual text is off. It hides detail column
			// 3 (fTen_Vt) unless AllowDepartmentControl is 2, and detail column 4 (colDVT) unless
			// AllowContractControl is 2. Columns are only hidden here, never shown again, before
			// the base applies its own rules.
			if(!EZInvoiceParameters.BilingualUsed) 
			{
				MasterGridBrowser.Columns[5].Visible=false;
			}
			//
			if(EZInvoiceParameters.AllowDepartmentControl != 2) 
			{
				DetailGridBrowser.Columns[3].Visible=false;
			}
			//
			if(EZInvoiceParameters.AllowContractControl != 2) 
			{
				DetailGridBrowser.Columns[4].Visible=false;
			}

			base.ApplyColumnVisibility();
		}
		//--------------------------
		protected override void OnAdd()
		{
			// The base add, edit and copy commands work on LocalFormEditor, so a fresh
			// FormCTYCMEditor is created before each base call.
			LocalFormEditor = new FormCTYCMEditor(EZInvoiceParameters);			

			base.OnAdd();
		}

		protected override void OnEdit()
		{
			LocalFormEditor = new FormCTYCMEditor(EZInvoiceParameters);

			base.OnEdit();
		}
		//-------------------------
		protected override void OnDelete()
		{
			DataRow _editRow;

			// Nothing is deleted, and base.OnDelete is not reached, unless the user answers Yes.
			if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

			// A count of 0 or 1 takes this branch, and it acts on CurrentRow rather than on
			// SelectedRows. With no current row, the DataBoundItem access throws.
			if((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count<=1))
			{
				_editRow = ((System.Data.DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				// This overload shows its own message or the invoice-used view. A refused row ends
				// the command before base.OnDelete.
				if(!CheckStatus(_editRow[_colMasterOrderKeyField.ColumnName])) return;
				
				// The record is deleted in the store first, then its row is removed from the local
				// table so the grid no longer shows it.
				dataAccess.Delete(EZInstance.UserName,_editRow[_colMasterOrderKeyField.ColumnName]);
				LocalMasterTable.Rows.Remove(_editRow);
			}
			else
			{
				// Batch path: the refusal table from any earlier batch is discarded so the summary
				// lists only this run.
				notdeleteTable = null;

				string strMessage = null;
				int intStatus = 0;
                foreach (DataGridViewRow editrow in MasterGridBrowser.SelectedRows)
				{
                    _editRow = ((System.Data.DataRowView)editrow.DataBoundItem).Row;
					// This overload shows no UI and only reports through strMessage. Allowed rows
					// are deleted and removed at once; refused rows are added to notdeleteTable
					// with their date, number and message.
					if(CheckStatus(_editRow[_colMasterOrderKeyField.ColumnName],ref strMessage,ref intStatus))
					{
						dataAccess.Delete(EZInstance.UserName,_editRow[_colMasterOrderKeyField.ColumnName]);
						LocalMasterTable.Rows.Remove(_editRow);
					}
					else
						AddRowNotDeleted(_editRow[_colInvoiceDateKeyField.ColumnName],_editRow[_colInvoiceOrderKeyField.ColumnName],strMessage);
				}

				// A single summary dialog lists every refused row, but only when at least one row
				// was refused.
				if(notdeleteTable != null && notdeleteTable.Rows.Count>0)
				{
					FormNotDeletes frm = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(),notdeleteTable);
					frm.ShowDialog();
				}
			}

			base.OnDelete ();
		}

		protected override void OnCopy()
		{
			LocalFormEditor = new FormCTYCMEditor(EZInvoiceParameters);

			base.OnCopy ();
		}
        //-------------------------
        protected override void OnPrint(bool pb_Printed)
        {
            // One or no selected row, or a preview (pb_Printed false), prints only LocalMasterRow
            // with LocalDetailTable, and null printer settings are passed.
            if ((MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1) || !pb_Printed)
            {
                EZPrintLib.OnCTYCMPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                System.Windows.Forms.PrintDialog _printerDialog = new System.Windows.Forms.PrintDialog();
                _printerDialog.UseEXDialog = true;

                // Cancelling the printer dialog returns before base.OnPrint.
                if (_printerDialog.ShowDialog() != DialogResult.OK) return;

                PrinterSettings _printerSetting = _printerDialog.PrinterSettings;

                // Every row of the LocalMasterRows view is printed with the printer settings
                // chosen once above.
                DataView _masterRows = LocalMasterRows;
                DataRow _masterRow = null;
                DataSet _detailDs = null;

                foreach (DataRowView _drv in _masterRows)
                {
                    // The master row and detail set are fetched again by key for each document, so
                    // each print gets its own lines. Tables[0] of the fetched set is used as the
                    // detail table.
                    _masterRow = dataAccess.GetMasterDataRow(_drv.Row[_colMasterOrderKeyField.ColumnName].ToString());
                    _detailDs = dataAccess.GetDetailDataSet(_drv.Row[_colMasterOrderKeyField.ColumnName].ToString());
                    EZPrintLib.OnCTYCMPrint(pb_Printed, _printerSetting, EZInvoiceParameters, _masterRow, _detailDs.Tables[0]);
                }
            }

            base.OnPrint(pb_Printed);
        }
        protected override void OnSendEmail()
        {
            // The subject combines a fixed text, the invoice date in short format and the invoice
            // number, for example "... ngày <short date> | Số CT: <number>". The Ma_NgvC value is
            // passed as the last argument. The date cast requires a DateTime in the date column.
            FormInvoiceSendEmail frm = new FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder, System.DBNull.Value, @"Chuyển Kho ngày " +
                ((DateTime)LocalMasterRow[_colInvoiceDateKeyField.ColumnName]).ToShortDateString() + @" | Số CT: " + LocalMasterRow[_colInvoiceOrderKeyField.ColumnName].ToString(), LocalMasterRow["Ma_NgvC"].ToString());
            frm.ShowDialog();
            if (frm.Accepted)
            {
                // Runs only after the dialog is accepted. If the export returns null, nothing is
                // attached and base.OnSendEmail is skipped.
                AttachedFile _file = EZPrintLib.OnCTYCMExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
                if (_file != null)
                {
                    EZInvoiceParameters.EZMailAttachedFiles.Add(_file);

                    base.OnSendEmail();
                }
            }
        }
        //-------------------------
        protected override void OnPause()
        {
            // Returns without action, and without the base call, when the grid is empty or no
            // master row is loaded.
            if (MasterGridBrowser.Rows.Count <= 0 || LocalMasterRow == null) return;

            // Records dated on or before EZInstance.EndingDateOfEnterprise cannot be paused; an
            // error message is shown and the command stops.
            if ((DateTime)LocalMasterRow[_colInvoiceDateKeyField.ColumnName] <= EZInstance.EndingDateOfEnterprise)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(26),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The grid row comes from CurrentRow, while the dialog is keyed by MasterInvoiceOrder,
            // so both must refer to the same record.
            DataRow _editRow = ((System.Data.DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

            FormCTYCMPause frm = new FormCTYCMPause();
            frm.MasterKey = MasterInvoiceOrder;
            frm.ShowDialog();

            // Accepted -1 leaves the row unchanged. A value of 2 sets Paused true and stores
            // PausingDate; any other value sets Paused false and the date to DBNull. For example,
            // 2 marks the row paused with the dialog's date, and 1 clears both.
            if (frm.Accepted != -1)
            {
                _editRow[_colPaused.ColumnName] = (frm.Accepted == 2);
                _editRow[_colPausedDate.ColumnName] = frm.Accepted == 2 ? frm.PausingDate : System.DBNull.Value;
            }
            base.OnPause();
        }

        /// <summary>
        /// Posts the selection with the target state pi_Posted. The CheckStatus overload used here
        /// already writes the post to the data layer when allowed, so the column assignments only
        /// mirror that change locally.
        /// </summary>
        protected override void OnPost(int pi_Posted)
        {
            if((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count<=1))
            {
                DataRow _editRow = ((System.Data.DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				if(CheckStatus(_editRow[_colMasterOrderKeyField.ColumnName],pi_Posted))
				{
					// The grid row and LocalMasterRow are both updated, because the single-row
					// path assumes the current row is the loaded master record.
					_editRow[_colPosted.ColumnName]=pi_Posted;
					LocalMasterRow[_colPosted.ColumnName]=pi_Posted;
				}
			}
			else
			{
				notdeleteTable = null;

				string strMessage = null;
				int intStatus = 0;
                foreach (DataGridViewRow editrow in MasterGridBrowser.SelectedRows)
				{
                    DataRow _editRow = ((System.Data.DataRowView)editrow.DataBoundItem).Row;
					if(CheckStatus(_editRow[_colMasterOrderKeyField.ColumnName],pi_Posted,ref strMessage,ref intStatus))
					{
						_editRow[_colPosted.ColumnName]=pi_Posted;
						// In a batch, LocalMasterRow is updated only when it is the same record as
						// the row just posted, compared by key with Equals.
						if (LocalMasterRow[_colMasterOrderKeyField.ColumnName].Equals(_editRow[_colMasterOrderKeyField.ColumnName]))
						{
							LocalMasterRow[_colPosted.ColumnName]=pi_Posted;
						}
					}
					else
						AddRowNotDeleted(_editRow[_colInvoiceDateKeyField.ColumnName],_editRow[_colInvoiceOrderKeyField.ColumnName],strMessage);
				}

				if(notdeleteTable != null && notdeleteTable.Rows.Count>0)
				{
					// Refused rows are listed under a title chosen for the requested post state.
					FormNotDeletes frm = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted),notdeleteTable);
					frm.ShowDialog();
				}
			}

            base.OnPost(pi_Posted);
        }
        //--------------------------
        protected override void OnLock(bool pb_Locked)
        {
            // Locks or unlocks the selection. As in OnPost, the CheckStatus overload writes the
            // lock to the data layer, and the code here mirrors it on the grid row and on
            // LocalMasterRow.
            if ((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count <= 1))
            {
                DataRow _editRow = ((System.Data.DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                if (CheckStatus(_editRow[_colMasterOrderKeyField.ColumnName], pb_Locked))
                {
                    _editRow[_colLocked.ColumnName] = pb_Locked;
                    LocalMasterRow[_colLocked.ColumnName] = pb_Locked;
                }
            }
            else
            {
                notdeleteTable = null;

                string strMessage = null;
                foreach (DataGridViewRow editrow in MasterGridBrowser.SelectedRows)
                {
                    DataRow _editRow = ((System.Data.DataRowView)editrow.DataBoundItem).Row;
                    // The lock overload returns no status code, so this path never opens the
                    // invoice-used view; every refusal goes to notdeleteTable.
                    if (CheckStatus(_editRow[_colMasterOrderKeyField.ColumnName], pb_Locked, ref strMessage))
                    {
                        _editRow[_colLocked.ColumnName] = pb_Locked;
                        if (LocalMasterRow[_colMasterOrderKeyField.ColumnName].Equals(_editRow[_colMasterOrderKeyField.ColumnName]))
                        {
                            LocalMasterRow[_colLocked.ColumnName] = pb_Locked;
                        }
                    }
                    else
                        AddRowNotDeleted(_editRow[_colInvoiceDateKeyField.ColumnName], _editRow[_colInvoiceOrderKeyField.ColumnName], strMessage);
                }

                if (notdeleteTable != null && notdeleteTable.Rows.Count > 0)
                {
                    FormNotDeletes frm = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), notdeleteTable);
                    frm.ShowDialog();
                }
            }
            base.OnLock(pb_Locked);
        }
        /// <summary>
        /// Opens the order editor modelessly with AddOrderCommand and the current master row.
        /// Control returns at once, and no base method is called.
        /// </summary>
        protected override void OnAddOrder()
        {
            FormCTDHEditor _formEditor = new FormCTDHEditor(EZInvoiceParameters.AddOrderCommand, LocalMasterRow);

            _formEditor.Show();
        }
		//-------------------------------------
		private bool CheckStatus(object pa_MasterOrderValue)
		{
			string strMessage = "";
			int intStatus = 0;
			if(!CheckStatus(pa_MasterOrderValue,ref strMessage, ref intStatus))
			{
                if (intStatus == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pa_MasterOrderValue, strMessage);
                }
                else MessageBox.Show(strMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
			}
            
            return true;
		}
		//---------------------------
		private bool CheckStatus(object po_MasterOrderValue, ref string ps_Err, ref int pi_CheckSatus)
		{
			pi_CheckSatus = dataAccess.CheckInvoiceStatus(EZInstance.Subsidiary,EZInstance.UserName,po_MasterOrderValue);
			if(pi_CheckSatus == 9 || pi_CheckSatus == 8 || pi_CheckSatus == 7 || pi_CheckSatus == 6 || pi_CheckSatus == 5)
			{
                ps_Err = EZInvoiceParameters.StatusMessage(pi_CheckSatus);
				return false;
			}

			return true;
		}
		//------------------------
		private bool CheckStatus(object pa_MasterOrderValue, bool pb_Lock)
		{
			string strMessage = "";
			if(!CheckStatus(pa_MasterOrderValue,pb_Lock,ref strMessage))
			{
				System.Windows.Forms.MessageBox.Show(strMessage,EZInstance.SoftwareName,MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
			}

			return true;
		}
		//-------------------------
		private bool CheckStatus(object pa_MasterOrderValue, bool pb_Lock, ref string ps_Err)
		{
			int intStatus = dataAccess.CheckInvoiceLock(EZInstance.Subsidiary,EZInstance.UserName,pa_MasterOrderValue);
            if (intStatus == 7 || (intStatus == 5 && pb_Lock != false) || (intStatus == 2 && pb_Lock == false))
			{
                ps_Err = EZInvoiceParameters.LockedMessage(intStatus, pb_Lock);
				return false;
			}
			dataAccess.Lock(EZInstance.UserName,pa_MasterOrderValue,pb_Lock);

			return true;		
		}
		//--------------------
		private bool CheckStatus(object pa_MasterOrderValue, int pi_Posted)
		{
			string strMessage = "";
			int intStatus = 0;
			if(!CheckStatus(pa_MasterOrderValue,pi_Posted,ref strMessage,ref intStatus))
			{
                if (intStatus == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pa_MasterOrderValue, strMessage);
                }
                else MessageBox.Show(strMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
			}

			return true;
		}
		//-------------------------
		private bool CheckStatus(object pa_MasterOrderValue, int pi_Posted, ref string ps_Err, ref int pi_CheckSatus)
		{
			pi_CheckSatus = dataAccess.CheckInvoicePost(EZInstance.Subsidiary,EZInstance.UserName,pa_MasterOrderValue);
			if(pi_CheckSatus == 9 || pi_CheckSatus == 8 || pi_CheckSatus == 7 || (pi_CheckSatus == 6 && pi_Posted == 2) || (pi_CheckSatus == 3 && pi_Posted == 0))
			{
                ps_Err = EZInvoiceParameters.PostedMessage(pi_CheckSatus, pi_Posted);
                return false;
			}
			dataAccess.Post(EZInstance.UserName,pa_MasterOrderValue,pi_Posted);

			return true;
		}
		//-------------------------
		private void AddRowNotDeleted(object pa_InvoiceDate, object pa_InvoiceOrder, object pa_MessagesErr)
		{
			if(notdeleteTable == null)
			{
				notdeleteTable = new DataTable();
				notdeleteTable.Columns.Add(_colInvoiceDateKeyField.ColumnName,typeof(DateTime));
				notdeleteTable.Columns.Add(_colInvoiceOrderKeyField.ColumnName,typeof(string));
				notdeleteTable.Columns.Add("Ma_NgvC",typeof(string));
			}
			DataRow newRow = notdeleteTable.NewRow();
			newRow[_colInvoiceDateKeyField.ColumnName] = pa_InvoiceDate;
			newRow[_colInvoiceOrderKeyField.ColumnName] = pa_InvoiceOrder;
			newRow["Ma_NgvC"] = pa_MessagesErr;
			notdeleteTable.Rows.Add(newRow);
		}
    }
}
