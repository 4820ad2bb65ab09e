/*
 * Lists stock invoices of one invoice code in a master grid over a detail grid, and handles the
 * lister's add, edit, copy, delete, print, email, post and lock actions for them. Filter criteria
 * live in the g_ fields. OnFilter round-trips them through FormCTKHOFilter, and OnFillData passes
 * them to CTKHODataAccess.GetMasterTable, except in drill-down, where it reuses the table of
 * LocalMasterRow. Delete, post and lock share one pattern: a single-row path that reports a
 * refusal in a message box, and a multi-row path that gathers refusals in g_MailTable through
 * OnAddNotDeleted and shows them afterwards in FormNotDeletes. Column positions fixed in
 * InitializeComponent are used by index in the constructors, ApplyColumnVisibility and the
 * cell-enter handler, so reordering columns affects all three.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using NorvaVel;
using RALNOBEX.Controls;
namespace RALNOBEX.Invoices {
	/// <summary>
	/// Overrides the FormLister hooks for this invoice type; each override does its own work and
	/// then calls the base version, except where a cancelled dialog, a refused check or a missing
	/// email attachment returns first.
	/// </summary>
	public class FormCTKHOLister : RALNOBEX.Controls.FormLister {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer m_splitContainer;
		private RALNOBEX.Controls.GridControl m_masterGrid;
		private RALNOBEX.Controls.GridControl m_detailGrid;
		private RALNOBEX.Controls.ChildGridControls.StatusColumn col_Locked;
		private RALNOBEX.Controls.ChildGridControls.StatusColumn col_Posted;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ma_Nk;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ten_Nk;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ma_Dt;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ten_Dt;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Dien_Giai;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ghi_Chu;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ma_Kho;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ten_Kho;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ten_Kho0;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn col_So_Luong1;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ma_Lo;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ma_Vt;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ten_Vt;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_So_Luong;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn col_Ti_Le_Ck;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn col_Tl_Ck_M;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn col_Tl_Ck_Dd;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Ma_Vi_Tri;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn col_Hd_Sd;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn col_So_Luong2;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Dien_Giai_Ct;
		/// <summary>
		/// Filter criteria, all starting as DBNull.Value; they go unchanged to GetMasterTable and
		/// are exchanged with FormCTKHOFilter in OnFilter, so a value stays in force until the
		/// dialog is accepted with a different one.
		/// </summary>
		object g_Ngay_Ct1 = System.DBNull.Value;
		object g_Ngay_Ct2 = System.DBNull.Value;
		object g_So_Ct1 = System.DBNull.Value;
		object g_So_Ct2 = System.DBNull.Value;
		object g_Ma_Dt = System.DBNull.Value;
		object g_Ma_Kho = System.DBNull.Value;
		object g_Ma_Vt = System.DBNull.Value;
		object g_Dien_Giai = System.DBNull.Value;
		object g_Ghi_Chu = System.DBNull.Value;
		object g_Ma_Loai1 = System.DBNull.Value;
		object g_Ma_Loai2 = System.DBNull.Value;
		object g_Ma_Loai3 = System.DBNull.Value;
		/// <summary>
		/// 1 when the instance-wide FilterByUser setting is on when the form is built, else 0; an
		/// accepted filter dialog can replace it for this form.
		/// </summary>
		int g_iFilterByUser = (EZInstance.FilterByUser ? 1 : 0);
		/// <summary>
		/// Initial posted and locked filter codes, passed as they are to GetMasterTable and the
		/// filter dialog, which can replace them.
		/// </summary>
		int g_iPosted = 3;
		int g_iLocked = 2;
		/// <summary>
		/// One data-access object serves every query, delete, post and lock call made by this form.
		/// </summary>
		CTKHODataAccess g_oDataAccess = new CTKHODataAccess ();
		/// <summary>
		/// Refusals gathered during a multi-row delete, post or lock; set to null at the start of
		/// each batch and created on the first refusal, so null afterwards means nothing was
		/// refused.
		/// </summary>
		private System.Data.DataTable g_MailTable;
		/// <summary>
		/// Builds the controls, sets localized headers, hands the two grids to the base, marks the
		/// status columns and applies column visibility.
		/// </summary>
		public FormCTKHOLister () : base () {
			InitializeComponent ();
			OnInitializeText ();
			// The base works on MasterGridBrowser and DetailGridBrowser, and the casts and
			// ApplyColumnVisibility below index into them, so these assignments must come first.
			MasterGridBrowser = m_masterGrid;
			// The casts that follow rely on master columns 0 and 1 being col_Locked and
			// col_Posted; col_Posted's StatusField changes from the designer's 0 to 1 while
			// col_Locked keeps 0.
			DetailGridBrowser = m_detailGrid;
			((RALNOBEX.Controls.ChildGridControls.StatusColumn) (MasterGridBrowser.Columns [0])).StatusField = 0;
			((RALNOBEX.Controls.ChildGridControls.StatusColumn) (MasterGridBrowser.Columns [1])).StatusField = 1;
			// Every entry into a detail cell recomputes the quantity warning through
			// OnDataGridViewCellEnter.
			DetailGridBrowser.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler (OnDataGridViewCellEnter);
			// Runs last, once the grids it indexes are assigned.
			ApplyColumnVisibility ();
		}
		/// <summary>
		/// Same setup as the default constructor plus the invoice code, which is set before
		/// ApplyColumnVisibility because that method compares it with "HPNH".
		/// </summary>
		public FormCTKHOLister (string ps_InvoiceCode) : base () {
			InitializeComponent ();
			OnInitializeText ();
			InvoiceCode = ps_InvoiceCode;
			MasterGridBrowser = m_masterGrid;
			DetailGridBrowser = m_detailGrid;
			((RALNOBEX.Controls.ChildGridControls.StatusColumn) (MasterGridBrowser.Columns [0])).StatusField = 0;
			((RALNOBEX.Controls.ChildGridControls.StatusColumn) (MasterGridBrowser.Columns [1])).StatusField = 1;
			DetailGridBrowser.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler (OnDataGridViewCellEnter);
			ApplyColumnVisibility ();
		}
		/// <summary>
		/// Opens on one record: the base receives the invoice code and record key, and OnViewDetail
		/// loads that record once the grids are assigned. This constructor calls neither
		/// OnInitializeText nor the CellEnter hookup, so headers keep the designer texts.
		/// </summary>
		public FormCTKHOLister (string ps_InvoiceCode, string ps_MasterInvoiceOrder) : base (ps_InvoiceCode, ps_MasterInvoiceOrder) {
			InitializeComponent ();
			MasterGridBrowser = m_masterGrid;
			DetailGridBrowser = m_detailGrid;
			((RALNOBEX.Controls.ChildGridControls.StatusColumn) (MasterGridBrowser.Columns [0])).StatusField = 0;
			((RALNOBEX.Controls.ChildGridControls.StatusColumn) (MasterGridBrowser.Columns [1])).StatusField = 1;
			// Master row and detail set are loaded before column visibility is applied.
			OnViewDetail ();
			ApplyColumnVisibility ();
		}
		/// <summary>
		/// Builds each header from localized text entries; two-part headers join a group caption
		/// and a field caption with a slash. The numbers are text keys passed to GetTextString as
		/// they stand.
		/// </summary>
		private void OnInitializeText () {
			col_Ma_Nk.HeaderText = EZInstance.GetTextString (495, false) + "/" + EZInstance.GetTextString (284, true);
			col_Ten_Nk.HeaderText = EZInstance.GetTextString (495, false) + "/" + EZInstance.GetTextString (270, true);
			col_Ma_Dt.HeaderText = EZInstance.GetTextString (345, false) + "/" + EZInstance.GetTextString (622, true);
			col_Ten_Dt.HeaderText = EZInstance.GetTextString (345, false) + "/" + EZInstance.GetTextString (623, true);
			col_Dien_Giai.HeaderText = EZInstance.GetTextString (330, true);
			col_Ghi_Chu.HeaderText = EZInstance.GetTextString (450, true);
			col_Ma_Kho.HeaderText = EZInstance.GetTextString (340, false) + "/" + EZInstance.GetTextString (644, true);
			col_Ten_Kho.HeaderText = EZInstance.GetTextString (340, false) + "/" + EZInstance.GetTextString (1184, true);
			col_Ten_Kho0.HeaderText = EZInstance.GetTextString (340, false) + "/" + EZInstance.GetTextString (334, true);
			col_Ma_Lo.HeaderText = EZInstance.GetTextString (365, true);
			col_Ma_Vt.HeaderText = EZInstance.GetTextString (449, true);
			col_Ten_Vt.HeaderText = EZInstance.GetTextString (359, true);
			col_So_Luong.HeaderText = EZInstance.GetTextString (360, true);
			col_Ti_Le_Ck.HeaderText = EZInstance.GetTextString (366, true);
			col_Tl_Ck_M.HeaderText = EZInstance.GetTextString (367, true);
			col_Tl_Ck_Dd.HeaderText = EZInstance.GetTextString (368, true);
			col_Ma_Vi_Tri.HeaderText = EZInstance.GetTextString (451, true);
			// col_Dien_Giai_Ct reuses text 330, the same key as the master's col_Dien_Giai.
			col_Dien_Giai_Ct.HeaderText = EZInstance.GetTextString (330, true);
			col_Hd_Sd.HeaderText = EZInstance.GetTextString (335, true);
			col_So_Luong1.HeaderText = EZInstance.GetTextString (1698, true);
			col_So_Luong2.HeaderText = EZInstance.GetTextString (1799, true);
		}
		/// <summary>
		/// Chooses the master table: a fresh query with all current filters, or, in drill-down, the
		/// table that already holds LocalMasterRow, with no query at all.
		/// </summary>
		protected override void OnFillData () {
			if (!CheckDrillDown) {
				// Argument order follows GetMasterTable's parameter list; the g_ values go in as
				// they are, DBNull included.
				LocalMasterTable = g_oDataAccess.GetMasterTable (EZInstance.Subsidiary, EZInstance.DaysFilter, g_Ngay_Ct1, g_Ngay_Ct2, g_So_Ct1, g_So_Ct2, InvoiceCode, g_Ma_Dt, g_Ma_Kho, g_Ma_Vt, g_Dien_Giai, g_Ma_Loai1, g_Ma_Loai2, g_Ma_Loai3, g_iFilterByUser, EZInstance.UserName, g_Ghi_Chu, g_iPosted, g_iLocked);
			}
			else {
				LocalMasterTable = LocalMasterRow.Table;
			}
			// Called only after LocalMasterTable is assigned on either branch.
			base.OnFillData ();
		}
		/// <summary>
		/// Fetches the master row and its detail set by MasterInvoiceOrder from data access, and
		/// calls the base only after both are replaced.
		/// </summary>
		internal override void OnViewDetail () {
			LocalMasterRow = g_oDataAccess.GetMasterDataRow (MasterInvoiceOrder);
			LocalDetailDataSet = g_oDataAccess.GetDetailDataSet (MasterInvoiceOrder);
			base.OnViewDetail ();
		}
		/// <summary>
		/// Seeds the filter dialog with the current criteria and copies every value back only when
		/// the dialog reports CheckAccepted; a cancelled dialog leaves all criteria as they were
		/// and skips base.OnFilter.
		/// </summary>
		protected override void OnFilter () {
			FormCTKHOFilter f = new FormCTKHOFilter ();
			f.Ngay_Ct1 = g_Ngay_Ct1;
			f.Ngay_Ct2 = g_Ngay_Ct2;
			f.So_Ct1 = g_So_Ct1;
			f.So_Ct2 = g_So_Ct2;
			f.Ma_Dt = g_Ma_Dt;
			f.Ma_Kho = g_Ma_Kho;
			f.Ma_Vt = g_Ma_Vt;
			f.Dien_Giai = g_Dien_Giai;
			f.Ghi_Chu = g_Ghi_Chu;
			f.Ma_Loai1 = g_Ma_Loai1;
			f.Ma_Loai2 = g_Ma_Loai2;
			f.Ma_Loai3 = g_Ma_Loai3;
			f.FilterByUser = g_iFilterByUser;
			f.Posted = g_iPosted;
			f.Locked = g_iLocked;
			f.ShowDialog ();
			if (f.CheckAccepted) {
				g_Ngay_Ct1 = f.Ngay_Ct1;
				g_Ngay_Ct2 = f.Ngay_Ct2;
				g_So_Ct1 = f.So_Ct1;
				g_So_Ct2 = f.So_Ct2;
				g_Ma_Dt = f.Ma_Dt;
				g_Ma_Kho = f.Ma_Kho;
				g_Ma_Vt = f.Ma_Vt;
				g_Dien_Giai = f.Dien_Giai;
				g_Ghi_Chu = f.Ghi_Chu;
				g_Ma_Loai1 = f.Ma_Loai1;
				g_Ma_Loai2 = f.Ma_Loai2;
				g_Ma_Loai3 = f.Ma_Loai3;
				g_iFilterByUser = f.FilterByUser;
				g_iPosted = f.Posted;
				g_iLocked = f.Locked;
  		  // Runs only on acceptance and after every criterion is updated, so anything it does with
  		  // the filters sees the new values.
  		  base.OnFilter ();
			}
		}
		/// <summary>
		/// Hides columns by position according to instance and invoice settings. Master grid: 5 is
		/// col_Ten_Dt and 7 is col_Ghi_Chu. Detail grid: 3 col_So_Luong1, 5 col_Ma_Vt, 6
		/// col_Ten_Vt, 7 col_So_Luong, 8 col_Ti_Le_Ck, 9 col_Tl_Ck_M, 10 col_Tl_Ck_Dd, 11
		/// col_Ma_Vi_Tri, 12 col_Hd_Sd, 13 col_So_Luong2.
		/// </summary>
		internal override void ApplyColumnVisibility () {
			if (!EZInvoiceParameters.BilingualUsed) {
				MasterGridBrowser.Columns [5].Visible = false;
			}
			// Column 7 stays visible only for the invoice code "HPNH"; any other code, null
			// included, hides it.
			if (InvoiceCode != "HPNH") {
				MasterGridBrowser.Columns [7].Visible = false;
			}
			if (!EZInvoiceParameters.AllowInsurance) {
				DetailGridBrowser.Columns [3].Visible = false;
			}
			if (!EZInstance.LocationCtrl) {
				DetailGridBrowser.Columns [5].Visible = false;
			}
			if (!EZInstance.LotNumberCtrl) {
				DetailGridBrowser.Columns [6].Visible = false;
			}
			if (!EZInstance.DeadLineCtrl) {
				DetailGridBrowser.Columns [7].Visible = false;
			}
			if (!EZInstance.QualityCtrl) {
				DetailGridBrowser.Columns [8].Visible = false;
			}
			if (!EZInstance.DampCtrl) {
				DetailGridBrowser.Columns [9].Visible = false;
			}
			if (!EZInstance.AlcoholCtrl) {
				DetailGridBrowser.Columns [10].Visible = false;
			}
			// Column 11 needs both location control on and the code "HPNH"; failing either hides
			// it.
			if (!EZInstance.LocationCtrl || InvoiceCode != "HPNH") {
				DetailGridBrowser.Columns [11].Visible = false;
			}
			// Column 12 is rebound rather than hidden: with double quantity columns it shows
			// So_Luong1, otherwise So_Luong. Column 13 is set visible or hidden both ways, unlike
			// the columns above, which this method only ever hides.
			DetailGridBrowser.Columns [12].DataPropertyName = EZInstance.DoubleQuantityColumns ? "So_Luong1" : "So_Luong";
			DetailGridBrowser.Columns [13].Visible = EZInstance.DoubleQuantityColumns;
			base.ApplyColumnVisibility ();
		}
		/// <summary>
		/// A new editor is built from the current EZInvoiceParameters for every add, edit and copy,
		/// and the base is called only after LocalFormEditor is set.
		/// </summary>
		protected override void OnAdd () {
			LocalFormEditor = new FormCTKHOEditor (EZInvoiceParameters);
			base.OnAdd ();
		}
		protected override void OnEdit () {
			LocalFormEditor = new FormCTKHOEditor (EZInvoiceParameters);
			base.OnEdit ();
		}
		/// <summary>
		/// Asks for confirmation first; any answer but Yes ends the method without calling the
		/// base.
		/// </summary>
		protected override void OnDelete () {
			if (System.Windows.Forms.MessageBox.Show (EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
				return;
			}
			// With zero or one selected row the current row is used, not the selection. It is
			// deleted in the database and removed from LocalMasterTable only if the status check
			// passes, and that check shows its own refusal message.
			if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1) {
				DataRow lo_Row = ((System.Data.DataRowView) (MasterGridBrowser.CurrentRow.DataBoundItem)).Row;
				if (!OnCheckStatus (lo_Row [MasterKeyField])) {
					return;
				}
				g_oDataAccess.Delete (EZInstance.UserName, lo_Row [MasterKeyField]);
				LocalMasterTable.Rows.Remove (lo_Row);
			}
			else {
				// Multi-row path: each selected row is checked without a message box; passing rows
				// are deleted and removed, and refused rows are logged with their Ngay_Ct, So_Ct
				// and status message for one summary dialog at the end.
				g_MailTable = null;
				string ls_StatusMessage = null;
				// Status message and code are reused across rows; the check overwrites the code on
				// every call and the message on every refusal, so each logged message belongs to
				// the row being logged.
				int li_Status = 0;
				foreach (System.Windows.Forms.DataGridViewRow lo_GridRow in MasterGridBrowser.SelectedRows) {
					DataRow lo_Row = ((System.Data.DataRowView) (lo_GridRow.DataBoundItem)).Row;
					if (OnCheckStatus (lo_Row [MasterKeyField], ref ls_StatusMessage, ref li_Status)) {
						g_oDataAccess.Delete (EZInstance.UserName, lo_Row [MasterKeyField]);
						LocalMasterTable.Rows.Remove (lo_Row);
					}
					else {
						OnAddNotDeleted (lo_Row ["Ngay_Ct"], lo_Row ["So_Ct"], ls_StatusMessage);
					}
				}
				// The summary opens only when at least one row was refused.
				if (g_MailTable != null && g_MailTable.Rows.Count > 0) {
					RALNOBEX.Controls.FormNotDeletes f = new FormNotDeletes (EZInvoiceParameters.DeletedMessage (), g_MailTable);
					f.ShowDialog ();
				}
			}
			base.OnDelete ();
		}
		protected override void OnCopy () {
			LocalFormEditor = new FormCTKHOEditor (EZInvoiceParameters);
			base.OnCopy ();
		}
		/// <summary>
		/// The condition groups as (at most one row selected) or (pb_Printed false). With
		/// pb_Printed false the single-record path prints the loaded LocalMasterRow and
		/// LocalDetailTable whatever the selection. Example: three rows selected and pb_Printed
		/// true take the batch path, while the same selection with false takes this one.
		/// </summary>
		protected override void OnPrint (bool pb_Printed) {
			if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1 || !pb_Printed) {
				EZPrintLib.OnCTKHOPrint (pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
			}
			else {
				// Batch printing asks for a printer once and reuses its settings for every record;
				// cancelling returns without calling the base.
				System.Windows.Forms.PrintDialog lo_PrintDialog = new System.Windows.Forms.PrintDialog ();
				lo_PrintDialog.UseEXDialog = true;
				if (lo_PrintDialog.ShowDialog () != DialogResult.OK) {
					return;
				}
				System.Drawing.Printing.PrinterSettings lo_PrinterSettings = lo_PrintDialog.PrinterSettings;
				// Iterates the DataView LocalMasterRows rather than the grid's SelectedRows, and
				// fetches each record's master row and detail set again by key before printing it.
				DataView lo_DataView = LocalMasterRows;
				DataRow lo_Row = null;
				DataSet lo_DataSet = null;
				foreach (DataRowView lo_DataRow in lo_DataView) {
					lo_Row = g_oDataAccess.GetMasterDataRow (lo_DataRow.Row [MasterKeyField].ToString ());
					lo_DataSet = g_oDataAccess.GetDetailDataSet (lo_DataRow.Row [MasterKeyField].ToString ());
					// The first table of the fetched detail set is used as the detail table.
					EZPrintLib.OnCTKHOPrint (pb_Printed, lo_PrinterSettings, EZInvoiceParameters, lo_Row, lo_DataSet.Tables [0]);
				}
			}
			base.OnPrint (pb_Printed);
		}
		/// <summary>
		/// Opens the email dialog with MasterInvoiceOrder, the row's Ma_Dt, a caption made of a
		/// fixed prefix plus the short date of Ngay_Ct, a slash and So_Ct, and the row's Dien_Giai.
		/// </summary>
		protected override void OnSendEmail () {
			RALNOBEX.Controls.FormInvoiceSendEmail f = new RALNOBEX.Controls.FormInvoiceSendEmail (EZInvoiceParameters, MasterInvoiceOrder, LocalMasterRow ["Ma_Dt"], "Ngày/Số: " + ((DateTime) (LocalMasterRow ["Ngay_Ct"])).ToShortDateString () + "/" + LocalMasterRow ["So_Ct"].ToString (), LocalMasterRow ["Dien_Giai"].ToString ());
			f.ShowDialog ();
			// Only an accepted dialog exports; the exported file is queued on EZMailAttachedFiles,
			// and base.OnSendEmail runs only when the export returned a file.
			if (f.Accepted) {
				AttachedFile lo_AttachedFile = EZPrintLib.OnCTKHOExport (EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
				if (lo_AttachedFile != null) {
					EZInvoiceParameters.EZMailAttachedFiles.Add (lo_AttachedFile);
					base.OnSendEmail ();
				}
			}
		}
		/// <summary>
		/// Follows the delete pattern, but OnCheckPost both checks and writes the posting to the
		/// database, so this method updates only the in-memory rows.
		/// </summary>
		protected override void OnPost (int pi_Posted) {
			if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1) {
				DataRow lo_Row = ((System.Data.DataRowView) (MasterGridBrowser.CurrentRow.DataBoundItem)).Row;
				if (OnCheckPost (lo_Row [MasterKeyField], pi_Posted)) {
					// Single-row path updates the grid row and LocalMasterRow together once the
					// check passes.
					lo_Row ["Posted"] = pi_Posted;
					LocalMasterRow ["Posted"] = pi_Posted;
				}
			}
			else {
				g_MailTable = null;
				string ls_StatusMessage = null;
				int li_Status = 0;
				foreach (System.Windows.Forms.DataGridViewRow lo_GridRow in MasterGridBrowser.SelectedRows) {
					DataRow lo_Row = ((System.Data.DataRowView) (lo_GridRow.DataBoundItem)).Row;
					if (OnCheckPost (lo_Row [MasterKeyField], pi_Posted, ref ls_StatusMessage, ref li_Status)) {
						lo_Row ["Posted"] = pi_Posted;
						// In the batch, LocalMasterRow changes only when it is the same record,
						// compared by MasterKeyField value with Equals.
						if (LocalMasterRow [MasterKeyField].Equals (lo_Row [MasterKeyField])) {
							LocalMasterRow ["Posted"] = pi_Posted;
						}
					}
					else {
						OnAddNotDeleted (lo_Row ["Ngay_Ct"], lo_Row ["So_Ct"], ls_StatusMessage);
					}
				}
				if (g_MailTable != null && g_MailTable.Rows.Count > 0) {
					// The summary title depends on the requested posting value.
					RALNOBEX.Controls.FormNotDeletes f = new FormNotDeletes (EZInvoiceParameters.PostedTitle (pi_Posted), g_MailTable);
					f.ShowDialog ();
				}
			}
			base.OnPost (pi_Posted);
		}
		/// <summary>
		/// Mirrors OnPost with a bool flag; OnCheckLock writes the lock to the database, and the
		/// batch check takes no status-code out parameter.
		/// </summary>
		protected override void OnLock (bool pb_Locked) {
			if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1) {
				DataRow lo_Row = ((System.Data.DataRowView) (MasterGridBrowser.CurrentRow.DataBoundItem)).Row;
				if (OnCheckLock (lo_Row [MasterKeyField], pb_Locked)) {
					lo_Row ["Locked"] = pb_Locked;
					LocalMasterRow ["Locked"] = pb_Locked;
				}
			}
			else {
				g_MailTable = null;
				string ls_StatusMessage = null;
				foreach (System.Windows.Forms.DataGridViewRow lo_GridRow in MasterGridBrowser.SelectedRows) {
					DataRow lo_Row = ((System.Data.DataRowView) (lo_GridRow.DataBoundItem)).Row;
					if (OnCheckLock (lo_Row [MasterKeyField], pb_Locked, ref ls_StatusMessage)) {
						lo_Row ["Locked"] = pb_Locked;
						if (LocalMasterRow [MasterKeyField].Equals (lo_Row [MasterKeyField])) {
							LocalMasterRow ["Locked"] = pb_Locked;
						}
					}
					else {
						OnAddNotDeleted (lo_Row ["Ngay_Ct"], lo_Row ["So_Ct"], ls_StatusMessage);
					}
				}
				if (g_MailTable != null && g_MailTable.Rows.Count > 0) {
					RALNOBEX.Controls.FormNotDeletes f = new FormNotDeletes (EZInvoiceParameters.LockedTitle (pb_Locked), g_MailTable);
					f.ShowDialog ();
				}
			}
			base.OnLock (pb_Locked);
		}
		/// <summary>
		/// Single-row wrapper: status 8 is reported through ShowInvoiceUsed with the record key,
		/// and any other refusal in an error message box.
		/// </summary>
		private bool OnCheckStatus (object Master_Invoice_Order) {
			string ls_StatusMessage = null;
			int li_Status = 0;
			if (!OnCheckStatus (Master_Invoice_Order, ref ls_StatusMessage, ref li_Status)) {
				if (li_Status == 8) {
					EZInvoiceParameters.ShowInvoiceUsed (Master_Invoice_Order, ls_StatusMessage);
				}
				else {
					System.Windows.Forms.MessageBox.Show (ls_StatusMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return false;
			}
			return true;
		}
		/// <summary>
		/// Fetches the record's status from data access and refuses codes 5 through 9, filling the
		/// message from StatusMessage; every other code passes, and passing deletes nothing.
		/// Example: 4 passes, 5 is refused, 10 passes.
		/// </summary>
		private bool OnCheckStatus (object Master_Invoice_Order, ref string ps_StatusMessage, ref int pi_Status) {
			pi_Status = g_oDataAccess.CheckInvoiceStatus (EZInstance.Subsidiary, EZInstance.UserName, Master_Invoice_Order);
			if (pi_Status == 9 || pi_Status == 8 || pi_Status == 7 || pi_Status == 6 || pi_Status == 5) {
				ps_StatusMessage = EZInvoiceParameters.StatusMessage (pi_Status);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Single-record wrapper: any refusal is shown in an error message box.
		/// </summary>
		private bool OnCheckLock (object Master_Invoice_Order, bool pb_Locked) {
			string ls_StatusMessage = null;
			if (!OnCheckLock (Master_Invoice_Order, pb_Locked, ref ls_StatusMessage)) {
				System.Windows.Forms.MessageBox.Show (ls_StatusMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Refuses status 7 always, status 5 only when locking and status 2 only when unlocking.
		/// Otherwise it locks or unlocks the record in the database before returning true, so a
		/// true result means the change is already stored. Example: status 5 with pb_Locked false
		/// passes and unlocks.
		/// </summary>
		private bool OnCheckLock (object Master_Invoice_Order, bool pb_Locked, ref string ps_StatusMessage) {
			int li_Status = g_oDataAccess.CheckInvoiceLock (EZInstance.Subsidiary, EZInstance.UserName, Master_Invoice_Order);
			if (li_Status == 7 || (li_Status == 5 && pb_Locked == true) || (li_Status == 2 && pb_Locked == false)) {
				ps_StatusMessage = EZInvoiceParameters.LockedMessage (li_Status, pb_Locked);
				return false;
			}
			g_oDataAccess.Lock (EZInstance.UserName, Master_Invoice_Order, pb_Locked);
			return true;
		}
		/// <summary>
		/// Same reporting as the delete wrapper: code 8 through ShowInvoiceUsed, all other refusals
		/// in a message box.
		/// </summary>
		private bool OnCheckPost (object Master_Invoice_Order, int pi_Posted) {
			string ls_StatusMessage = null;
			int li_Status = 0;
			if (!OnCheckPost (Master_Invoice_Order, pi_Posted, ref ls_StatusMessage, ref li_Status)) {
				if (li_Status == 8) {
					EZInvoiceParameters.ShowInvoiceUsed (Master_Invoice_Order, ls_StatusMessage);
				}
				else {
					System.Windows.Forms.MessageBox.Show (ls_StatusMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return false;
			}
			return true;
		}
		/// <summary>
		/// Refuses 7, 8 and 9 always, 6 only when pi_Posted is 2, and 3 only when pi_Posted is 0.
		/// Any other pair is posted through data access before returning true. Example: status 6
		/// with pi_Posted 0 is posted, and so is status 3 with pi_Posted 2.
		/// </summary>
		private bool OnCheckPost (object Master_Invoice_Order, int pi_Posted, ref string ps_StatusMessage, ref int pi_Status) {
			pi_Status = g_oDataAccess.CheckInvoicePost (EZInstance.Subsidiary, EZInstance.UserName, Master_Invoice_Order);
			if (pi_Status == 9 || pi_Status == 8 || pi_Status == 7 || (pi_Status == 6 && pi_Posted == 2) || (pi_Status == 3 && pi_Posted == 0)) {
				ps_StatusMessage = EZInvoiceParameters.PostedMessage (pi_Status, pi_Posted);
				return false;
			}
			g_oDataAccess.Post (EZInstance.UserName, Master_Invoice_Order, pi_Posted);
			return true;
		}
		/// <summary>
		/// Appends one refused record to g_MailTable, creating the table with Ngay_Ct, So_Ct and
		/// UserName columns on first use; callers pass the status message as the third argument, so
		/// it lands in the UserName column.
		/// </summary>
		private void OnAddNotDeleted (object ps_NgayCt, object ps_SoCt, object ps_UserName) {
			if (g_MailTable == null) {
				g_MailTable = new System.Data.DataTable ();
				g_MailTable.Columns.Add ("Ngay_Ct", typeof(System.DateTime));
				g_MailTable.Columns.Add ("So_Ct", typeof(string));
				g_MailTable.Columns.Add ("UserName", typeof(string));
			}
			System.Data.DataRow lo_DataRow = g_MailTable.NewRow ();
			lo_DataRow ["Ngay_Ct"] = ps_NgayCt;
			lo_DataRow ["So_Ct"] = ps_SoCt;
			lo_DataRow ["UserName"] = ps_UserName;
			g_MailTable.Rows.Add (lo_DataRow);
		}
		private void OnDataGridViewCellEnter (object sender, DataGridViewCellEventArgs e) {
			// Maps the entered detail column to the object code for the warning check: columns 0,
			// 2 and 4 give 1, 5 gives 2, 6 gives 3, and every other column, 1 and 3 included,
			// gives 4. These indexes follow the detail column order in InitializeComponent.
			int li_Object = 1;
			if (e.ColumnIndex == 0 || e.ColumnIndex == 2 || e.ColumnIndex == 4) {
				li_Object = 1;
			}
			else if (e.ColumnIndex == 5) {
				li_Object = 2;
			}
			else if (e.ColumnIndex == 6) {
				li_Object = 3;
			}
			else {
				li_Object = 4;
			}
			// The warning always uses the current detail row's So_Luong, So_Luong1, Ma_Kho, Ma_Lo
			// and Ma_Vt, the master's key, Ngay_Ct and So_Ct, and the whole LocalDetailTable.
			System.Data.DataRow lo_Row = ((System.Data.DataRowView) (DetailGridBrowser.CurrentRow.DataBoundItem)).Row;
			string ls_WarningMessage = string.Empty;
			EZInvoiceParameters.StockMakeQtyWarningMessage (li_Object, true, LocalMasterRow [MasterKeyField], MasterInvoiceOrder, lo_Row [DetailKeyField], LocalMasterRow ["Ngay_Ct"], EZInvoiceParameters.InvoiceType, lo_Row ["So_Luong"], lo_Row ["So_Luong1"], lo_Row ["Ma_Kho"], lo_Row ["Ma_Lo"], LocalMasterRow ["So_Ct"], lo_Row ["Ma_Vt"], LocalDetailTable, ref ls_WarningMessage);
			// The message comes back through the ref argument, which starts empty, and is handed
			// to the base's WarningMessage.
			WarningMessage = ls_WarningMessage;
		}
		/// <summary>
		/// Disposes the designer components only when disposing is true and the container exists,
		/// then always lets the base dispose.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
		/// <summary>
		/// Designer layout: the master grid fills the upper panel and the detail grid the lower
		/// panel of a horizontal split container whose splitter is fixed at 300 pixels. Layout is
		/// suspended and both grids are in BeginInit while properties are set, and each suspension
		/// is resumed at the end.
		/// </summary>
		private void InitializeComponent () {
			System.Windows.Forms.DataGridViewCellStyle lo_CellStyle1 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle lo_CellStyle2 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle lo_CellStyle3 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle lo_CellStyle4 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle lo_CellStyle5 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle lo_CellStyle6 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle lo_CellStyle7 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle lo_CellStyle8 = new System.Windows.Forms.DataGridViewCellStyle ();
			m_splitContainer = new System.Windows.Forms.SplitContainer ();
			m_masterGrid = new RALNOBEX.Controls.GridControl ();
			m_detailGrid = new RALNOBEX.Controls.GridControl ();
			col_Locked = new RALNOBEX.Controls.ChildGridControls.StatusColumn ();
			col_Posted = new RALNOBEX.Controls.ChildGridControls.StatusColumn ();
			col_Ma_Nk = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Ten_Nk = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Ma_Dt = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Ten_Dt = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Dien_Giai = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Ghi_Chu = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Ma_Kho = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Ten_Kho = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Ten_Kho0 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_So_Luong1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn ();
			col_Ma_Lo = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Ma_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Ten_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_So_Luong = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Ti_Le_Ck = new RALNOBEX.Controls.ChildGridControls.NumericColumn ();
			col_Tl_Ck_M = new RALNOBEX.Controls.ChildGridControls.NumericColumn ();
			col_Tl_Ck_Dd = new RALNOBEX.Controls.ChildGridControls.NumericColumn ();
			col_Ma_Vi_Tri = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			col_Hd_Sd = new RALNOBEX.Controls.ChildGridControls.NumericColumn ();
			col_So_Luong2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn ();
			col_Dien_Giai_Ct = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			m_splitContainer.Panel1.SuspendLayout ();
			m_splitContainer.Panel2.SuspendLayout ();
			m_splitContainer.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (m_masterGrid)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (m_detailGrid)).BeginInit ();
			this.SuspendLayout ();
			m_splitContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			m_splitContainer.IsSplitterFixed = true;
			m_splitContainer.Location = new System.Drawing.Point (0, 24);
			m_splitContainer.Name = "m_splitContainer";
			m_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			m_splitContainer.Panel1.Controls.Add (m_masterGrid);
			m_splitContainer.Panel2.Controls.Add (m_detailGrid);
			m_splitContainer.Size = new System.Drawing.Size (1006, 639);
			m_splitContainer.SplitterDistance = 300;
			m_splitContainer.SplitterWidth = 1;
			m_splitContainer.TabIndex = 13;
			m_masterGrid.AllowUserToAddRows = false;
			m_masterGrid.AllowUserToDeleteRows = false;
			m_masterGrid.CheckAutoSize = true;
			m_masterGrid.CheckColor = false;
			m_masterGrid.ColumnHeadersHeight = 46;
			m_masterGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// The order of this array fixes the master column indexes used by the constructors and
			// ApplyColumnVisibility.
			m_masterGrid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn [] {
				col_Locked,
				col_Posted,
				col_Ma_Nk,
				col_Ten_Nk,
				col_Ma_Dt,
				col_Ten_Dt,
				col_Dien_Giai,
				col_Ghi_Chu});
			m_masterGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			m_masterGrid.Font = new System.Drawing.Font ("Tahoma", 8.25F);
			m_masterGrid.IsParentBrowser = false;
			m_masterGrid.Location = new System.Drawing.Point (0, 0);
			m_masterGrid.Name = "m_masterGrid";
			// Only the master grid is read-only as a whole; detail columns set ReadOnly one by
			// one, all except col_So_Luong2.
			m_masterGrid.ReadOnly = true;
			m_masterGrid.Size = new System.Drawing.Size (1006, 300);
			m_masterGrid.TabIndex = 0;
			m_detailGrid.AllowUserToAddRows = false;
			m_detailGrid.AllowUserToDeleteRows = false;
			m_detailGrid.CheckAutoSize = true;
			m_detailGrid.CheckColor = false;
			m_detailGrid.ColumnHeadersHeight = 46;
			m_detailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// The order of this array fixes the detail indexes used in ApplyColumnVisibility and
			// OnDataGridViewCellEnter.
			m_detailGrid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn [] {
				col_Ma_Kho,
				col_Ten_Kho,
				col_Ten_Kho0,
				col_So_Luong1,
				col_Ma_Lo,
				col_Ma_Vt,
				col_Ten_Vt,
				col_So_Luong,
				col_Ti_Le_Ck,
				col_Tl_Ck_M,
				col_Tl_Ck_Dd,
				col_Ma_Vi_Tri,
				col_Hd_Sd,
				col_So_Luong2,
				col_Dien_Giai_Ct});
			m_detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			m_detailGrid.Font = new System.Drawing.Font ("Tahoma", 8.25F);
			m_detailGrid.IsParentBrowser = false;
			m_detailGrid.Location = new System.Drawing.Point (0, 0);
			m_detailGrid.Name = "m_detailGrid";
			m_detailGrid.Size = new System.Drawing.Size (1006, 338);
			m_detailGrid.TabIndex = 0;
			col_Locked.DataPropertyName = "Locked";
			lo_CellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			col_Locked.DefaultCellStyle = lo_CellStyle1;
			col_Locked.HeaderText = string.Empty;
			col_Locked.Name = "col_Locked";
			col_Locked.ReadOnly = true;
			col_Locked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// Both status columns start with StatusField 0; every constructor then sets
			// col_Posted's to 1.
			col_Locked.StatusField = 0;
			col_Locked.Width = 22;
			col_Posted.DataPropertyName = "Posted";
			lo_CellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			col_Posted.DefaultCellStyle = lo_CellStyle2;
			col_Posted.HeaderText = string.Empty;
			col_Posted.Name = "col_Posted";
			col_Posted.ReadOnly = true;
			col_Posted.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			col_Posted.StatusField = 0;
			col_Posted.Width = 22;
			// Columns bind by DataPropertyName, not by column name: col_Ma_Nk shows Ngay_Ct and
			// col_Ten_Nk shows So_Ct.
			col_Ma_Nk.DataPropertyName = "Ngay_Ct";
			col_Ma_Nk.HeaderText = "Ma_Nk";
			col_Ma_Nk.Name = "col_Ma_Nk";
			col_Ma_Nk.ReadOnly = true;
			col_Ma_Nk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			col_Ma_Nk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ma_Nk.Width = 62;
			col_Ten_Nk.DataPropertyName = "So_Ct";
			col_Ten_Nk.HeaderText = "Ten_Nk";
			col_Ten_Nk.Name = "col_Ten_Nk";
			col_Ten_Nk.ReadOnly = true;
			col_Ten_Nk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ten_Nk.Width = 93;
			col_Ma_Dt.DataPropertyName = "Ma_Dt";
			col_Ma_Dt.HeaderText = "Ma_Dt";
			col_Ma_Dt.Name = "col_Ma_Dt";
			col_Ma_Dt.ReadOnly = true;
			col_Ma_Dt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ma_Dt.Width = 196;
			col_Ten_Dt.DataPropertyName = "Ten_Dt";
			col_Ten_Dt.HeaderText = "Ten_Dt";
			col_Ten_Dt.Name = "col_Ten_Dt";
			col_Ten_Dt.ReadOnly = true;
			col_Ten_Dt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ten_Dt.Width = 192;
			col_Dien_Giai.DataPropertyName = "Dien_Giai";
			col_Dien_Giai.HeaderText = "Dien_Giai";
			col_Dien_Giai.Name = "col_Dien_Giai";
			col_Dien_Giai.ReadOnly = true;
			col_Dien_Giai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Dien_Giai.Width = 188;
			col_Ghi_Chu.DataPropertyName = "Ghi_Chu";
			col_Ghi_Chu.HeaderText = "Ghi_Chu";
			col_Ghi_Chu.Name = "col_Ghi_Chu";
			col_Ghi_Chu.ReadOnly = true;
			col_Ghi_Chu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			col_Ghi_Chu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ghi_Chu.Width = 188;
			col_Ma_Kho.DataPropertyName = "Ma_Kho";
			col_Ma_Kho.HeaderText = "Ma_Kho";
			col_Ma_Kho.Name = "col_Ma_Kho";
			col_Ma_Kho.ReadOnly = true;
			col_Ma_Kho.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ma_Kho.Width = 56;
			col_Ten_Kho.DataPropertyName = "Ten_Kho";
			col_Ten_Kho.HeaderText = "Ten_Kho";
			col_Ten_Kho.Name = "col_Ten_Kho";
			col_Ten_Kho.ReadOnly = true;
			col_Ten_Kho.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ten_Kho.Width = 175;
			col_Ten_Kho0.DataPropertyName = "Ten_Kho0";
			col_Ten_Kho0.HeaderText = "Ten_Kho0";
			col_Ten_Kho0.Name = "col_Ten_Kho0";
			col_Ten_Kho0.ReadOnly = true;
			col_Ten_Kho0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ten_Kho0.Width = 28;
			col_So_Luong1.DataPropertyName = "So_Luong1";
			lo_CellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			col_So_Luong1.DefaultCellStyle = lo_CellStyle3;
			col_So_Luong1.HeaderText = "So_Luong1";
			col_So_Luong1.Name = "col_So_Luong1";
			col_So_Luong1.ReadOnly = true;
			col_So_Luong1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			col_So_Luong1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			// Numeric columns take their display format from EZInstance.TextNumericFormat;
			// ZeroIsValid is set on this column, col_Hd_Sd and col_So_Luong2.
			col_So_Luong1.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			col_So_Luong1.Width = 26;
			col_So_Luong1.ZeroIsValid = true;
			col_Ma_Lo.DataPropertyName = "Ma_Lo";
			col_Ma_Lo.HeaderText = "Ma_Lo";
			col_Ma_Lo.Name = "col_Ma_Lo";
			col_Ma_Lo.ReadOnly = true;
			col_Ma_Lo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ma_Lo.Width = 56;
			col_Ma_Vt.DataPropertyName = "Ma_Vt";
			col_Ma_Vt.HeaderText = "Ma_Vt";
			col_Ma_Vt.Name = "col_Ma_Vt";
			col_Ma_Vt.ReadOnly = true;
			col_Ma_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ma_Vt.Width = 56;
			col_Ten_Vt.DataPropertyName = "Ten_Vt";
			col_Ten_Vt.HeaderText = "Ten_Vt";
			col_Ten_Vt.Name = "col_Ten_Vt";
			col_Ten_Vt.ReadOnly = true;
			col_Ten_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ten_Vt.Width = 56;
			col_So_Luong.DataPropertyName = "So_Luong";
			col_So_Luong.HeaderText = "So_Luong";
			col_So_Luong.Name = "col_So_Luong";
			col_So_Luong.ReadOnly = true;
			col_So_Luong.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			col_So_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_So_Luong.Width = 62;
			col_Ti_Le_Ck.DataPropertyName = "Ti_Le_Ck";
			lo_CellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			col_Ti_Le_Ck.DefaultCellStyle = lo_CellStyle4;
			col_Ti_Le_Ck.HeaderText = "Ti_Le_Ck";
			col_Ti_Le_Ck.Name = "col_Ti_Le_Ck";
			col_Ti_Le_Ck.ReadOnly = true;
			col_Ti_Le_Ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ti_Le_Ck.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			col_Ti_Le_Ck.Width = 34;
			col_Tl_Ck_M.DataPropertyName = "Tl_Ck_M";
			lo_CellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			col_Tl_Ck_M.DefaultCellStyle = lo_CellStyle5;
			col_Tl_Ck_M.HeaderText = "Tl_Ck_M";
			col_Tl_Ck_M.Name = "col_Tl_Ck_M";
			col_Tl_Ck_M.ReadOnly = true;
			col_Tl_Ck_M.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Tl_Ck_M.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			col_Tl_Ck_M.Width = 34;
			col_Tl_Ck_Dd.DataPropertyName = "Tl_Ck_Dd";
			lo_CellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			col_Tl_Ck_Dd.DefaultCellStyle = lo_CellStyle6;
			col_Tl_Ck_Dd.HeaderText = "Tl_Ck_Dd";
			col_Tl_Ck_Dd.Name = "col_Tl_Ck_Dd";
			col_Tl_Ck_Dd.ReadOnly = true;
			col_Tl_Ck_Dd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Tl_Ck_Dd.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			col_Tl_Ck_Dd.Width = 34;
			col_Ma_Vi_Tri.DataPropertyName = "Ma_Vi_Tri";
			col_Ma_Vi_Tri.HeaderText = "Ma_Vi_Tri";
			col_Ma_Vi_Tri.Name = "col_Ma_Vi_Tri";
			col_Ma_Vi_Tri.ReadOnly = true;
			col_Ma_Vi_Tri.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Ma_Vi_Tri.Width = 56;
			// col_Hd_Sd starts bound to So_Luong; ApplyColumnVisibility later rebinds it as detail
			// column 12.
			col_Hd_Sd.DataPropertyName = "So_Luong";
			lo_CellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			col_Hd_Sd.DefaultCellStyle = lo_CellStyle7;
			col_Hd_Sd.HeaderText = "Hd_Sd";
			col_Hd_Sd.Name = "col_Hd_Sd";
			col_Hd_Sd.ReadOnly = true;
			col_Hd_Sd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Hd_Sd.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			col_Hd_Sd.Width = 75;
			col_Hd_Sd.ZeroIsValid = true;
			col_So_Luong2.DataPropertyName = "So_Luong";
			lo_CellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			col_So_Luong2.DefaultCellStyle = lo_CellStyle8;
			col_So_Luong2.HeaderText = "So_Luong2";
			col_So_Luong2.Name = "col_So_Luong2";
			col_So_Luong2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_So_Luong2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			col_So_Luong2.Width = 75;
			col_So_Luong2.ZeroIsValid = true;
			// The detail description column binds to the detail table's Dien_Giai, the same field
			// name the master's col_Dien_Giai uses.
			col_Dien_Giai_Ct.DataPropertyName = "Dien_Giai";
			col_Dien_Giai_Ct.HeaderText = "Dien_Giai";
			col_Dien_Giai_Ct.Name = "col_Dien_Giai_Ct";
			col_Dien_Giai_Ct.ReadOnly = true;
			col_Dien_Giai_Ct.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			col_Dien_Giai_Ct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			col_Dien_Giai_Ct.Width = 140;
			// CheckAccountingInvoice and ShowPaymentButton are turned off for the base, and
			// StoredProcedure is set to spCTKHO.
			CheckAccountingInvoice = false;
			ClientSize = new System.Drawing.Size (1006, 688);
			this.Controls.Add (m_splitContainer);
			this.Name = "FormCTKHOLister";
			ShowPaymentButton = false;
			StoredProcedure = "spCTKHO";
			// TextValidateLastControl moves to the front first and the split container after it,
			// so the split container ends up frontmost.
			this.Controls.SetChildIndex (TextValidateLastControl, 0);
			this.Controls.SetChildIndex (m_splitContainer, 0);
			m_splitContainer.Panel1.ResumeLayout (false);
			m_splitContainer.Panel2.ResumeLayout (false);
			m_splitContainer.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (m_masterGrid)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (m_detailGrid)).EndInit ();
			// Layout resumes without an immediate pass, and PerformLayout then applies it once.
			this.ResumeLayout (false);
			this.PerformLayout ();
		}
	}
}
