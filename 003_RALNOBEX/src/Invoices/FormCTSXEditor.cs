/*
 * A Windows Forms editor, derived from FormEditor, for a document made of one master row and a
 * grid of detail lines. Each detail line holds Ma_Kh, Ma_Nt, Ma_PB, Ma_HD, a quantity So_luong, a
 * rate Tk_Ps and an amount Sotien. The constructors build the controls, set the grid headers and
 * hook the grid events, and some of them also load data into LocalMasterRow and LocalDetailTable.
 * LoadMasterValues copies the master row into the header controls, and OnSave validates, copies
 * the controls back and passes both tables to CTSXDataAccess.Save. Grid events recompute Tk_Ps and
 * Sotien as cells change and add or drop lines, and Ma_Ngv keeps the lines numbered in order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
	public class FormCTSXEditor : FormEditor
    {
        /// <summary>
        /// Each value is used as a grid column index, so the order must match the Columns.AddRange
        /// call in InitializeComponent (colMa_Kh, colTen_Kh, colMa_Nt, colMa_PB, colMa_HD,
        /// colSo_luong). For example, Ma_Nt is 2 and So_luong is 5. Reordering either list without
        /// the other makes ApplyLayout and the cell handlers act on the wrong columns.
        /// </summary>
        private enum DetailColumns
        {
            Ma_Kh,
            Ten_Kh,
            Ma_Nt,
            Ma_PB,
            Ma_HD,
            So_luong
        }

        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextControl txtTen_Dvcs2;
        private RALNOBEX.Controls.TextControl txtTen_Dvcs;
        private RALNOBEX.Controls.TextControl txtTen_HD;
        private RALNOBEX.Controls.TextControl txtTen_PB;
        private RALNOBEX.Controls.LabelControl lblTen_Dvcs2;
        private RALNOBEX.Controls.LabelControl lblTen_Dvcs;
        private RALNOBEX.Controls.TextSearch txtMa_HD;
        private RALNOBEX.Controls.LabelControl lblMa_HD;
        private RALNOBEX.Controls.TextSearch txtMa_PB;
        private RALNOBEX.Controls.LabelControl lblMa_PB;
        private RALNOBEX.Controls.LabelControl lblDien_giai;
        private RALNOBEX.Controls.GridDetail grdDetail;
        private RALNOBEX.Controls.TextControl txtDien_giai;
        private RALNOBEX.Controls.TextControl txtTen_Tk_Co;
        private RALNOBEX.Controls.TextControl txtTen_Tk_No;
        private RALNOBEX.Controls.TextSearch txtTk_Co;
        private RALNOBEX.Controls.TextSearch txtTk_No;
        private RALNOBEX.Controls.LabelControl lblTk_Co;
        private RALNOBEX.Controls.LabelControl lblTk_No;
        private RALNOBEX.Controls.TextDate txtNgay_KC;
        private RALNOBEX.Controls.LabelControl lblNgay_KC;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Kh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTen_Kh;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn colMa_Nt;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_PB;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_HD;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSo_luong;

        /// <summary>
        /// One shared data-access object serves loading, number generation (Cong_So_Ct), status
        /// checks, duplicate-number checks and saving for the whole life of the form.
        /// </summary>
        private CTSXDataAccess mo_DataAccess = new CTSXDataAccess();

        /// <summary>
        /// Builds the controls, sets the headers and hooks the grid events. It loads no data and
        /// leaves InvoiceCode unset.
        /// </summary>
        public FormCTSXEditor()
            : base()
		{
            this.InitializeComponent();

            // Set text strings
            this.SetTextStrings();
            
            // Event handlers
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(FormCTSXEditor_CellEnter);
            // CellEnter prepares the Ma_Nt options before an edit begins, and CellEndEdit
            // recomputes rates and amounts after one ends.
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(FormCTSXEditor_CellEndEdit);
		}

        /// <summary>
        /// Takes InvoiceCode from the library object and removes the function tool strip. It loads
        /// no data of its own.
        /// </summary>
        public FormCTSXEditor(EZInvoiceLib po_EZInvoiceLib)
            : base(po_EZInvoiceLib)
        {
            this.InitializeComponent();

            // Set text strings
            this.SetTextStrings();

            // Used later by Cong_So_Ct, NumberExisted and the InvoiceCode column written in
            // OnSave.
            this.InvoiceCode = po_EZInvoiceLib.InvoiceCode;

            // Event handlers
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(FormCTSXEditor_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(FormCTSXEditor_CellEndEdit);

            this.ToolStripFunctions = null;
        }

        /// <summary>
        /// Opens an existing document. InitializeComponent must run before LoadMasterValues,
        /// because LoadMasterValues writes into the controls it creates.
        /// </summary>
        public FormCTSXEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            this.InitializeComponent();

            // Set text strings
            this.SetTextStrings();

            this.InvoiceCode = ps_InvoiceCode;

            // Event handlers
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(FormCTSXEditor_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(FormCTSXEditor_CellEndEdit);

            this.ToolStripFunctions = null;

            // Both reads use SavedMasterOrder, so the master row and its detail lines come from
            // the same document.
            this.LocalMasterRow = mo_DataAccess.GetMasterDataRow(this.SavedMasterOrder);
            this.LocalDetailDataSet = mo_DataAccess.GetDetailDataSet(this.SavedMasterOrder);
            this.LoadMasterValues();
        }

        /// <summary>
        /// Builds a new, unsaved document from another form's master row and detail table, with
        /// InvoiceCode fixed to "CTSXEditor".
        /// </summary>
        public FormCTSXEditor(int pi_TransType, DataRow po_MasterRow, DataTable po_OrderTable)
            : base()
        {
            this.InitializeComponent();

            // Set text strings
            this.SetTextStrings();

            this.InvoiceCode = "CTSXEditor";

            // Event handlers
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(FormCTSXEditor_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(FormCTSXEditor_CellEndEdit);

            this.ToolStripFunctions = null;

            // Fills LocalMasterRow and LocalDetailTable first, so that LoadMasterValues has values
            // to show.
            this.FormCTSXEditor_Load_WithParams(pi_TransType, po_MasterRow, po_OrderTable);
            this.LoadMasterValues();
        }

        /// <summary>
        /// The first three headers join a shared text and a column-specific text with
        /// EZConstants.Vert between them. The last three use a single text.
        /// </summary>
        private void SetTextStrings()
        {
            colMa_Kh.HeaderText =       EZInstance.GetTextString(340, false) + EZConstants.Vert + EZInstance.GetTextString(644, true);
            colTen_Kh.HeaderText =      EZInstance.GetTextString(340, false) + EZConstants.Vert + EZInstance.GetTextString(1184, true);
            colMa_Nt.HeaderText =       EZInstance.GetTextString(340, false) + EZConstants.Vert + EZInstance.GetTextString(334, true);
            colMa_PB.HeaderText =       EZInstance.GetTextString(323, true);
            colMa_HD.HeaderText =       EZInstance.GetTextString(324, true);
            colSo_luong.HeaderText =    EZInstance.GetTextString(335, true);
        }

        /// <summary>
        /// Adds a detail line and returns true, or returns false and adds nothing. With
        /// pbo_InsertRow the new line goes right after the current one. Otherwise it is appended,
        /// but only when the current line is the last one. Either way it finishes by moving the
        /// binding source onto the new line.
        /// </summary>
        private bool AddDetailRow(bool pbo_InsertRow)
        {
            // Returns false when the grid has no current row or that row is not bound to a
            // DataRowView.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
                return false;

            DataRow lo_SourceDetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            // A current line whose quantity and amount are both zero counts as blank, so no
            // further line is spawned from it.
            if ((decimal)lo_SourceDetailRow[CTSXData.ColumnNames.So_luong] == 0 &&
                (decimal)lo_SourceDetailRow[CTSXData.ColumnNames.Sotien] == 0)
                return false;

            int li_InvoiceOrder = 0;
            if (pbo_InsertRow)
            {
                li_InvoiceOrder = (int)lo_SourceDetailRow[CTSXData.ColumnNames.Ma_Ngv];

                // Move rows which have Ma_Ngv > li_InvoiceOrder up one row
				foreach (DataRow po_DetailRow in this.LocalDetailTable.Rows)
				{
                    // Reading a field from a Deleted DataRow throws, so deleted lines are skipped
                    // here and in every loop below.
                    if (po_DetailRow.RowState != DataRowState.Deleted)
                    {
                        int li_Temp = (int)po_DetailRow[CTSXData.ColumnNames.Ma_Ngv];
                        if (li_Temp > li_InvoiceOrder)
                            po_DetailRow[CTSXData.ColumnNames.Ma_Ngv] = (int)po_DetailRow[CTSXData.ColumnNames.Ma_Ngv] + 1;
                    }
				}
            }
            else
            {
                // Calculate li_InvoiceOrder
                foreach (DataRow pr_DetailRow in this.LocalDetailTable.Rows)
                {
                    if (pr_DetailRow.RowState != DataRowState.Deleted)
                    {
                        int li_Temp = (int)pr_DetailRow[CTSXData.ColumnNames.Ma_Ngv];
                        if (li_Temp > li_InvoiceOrder)
                            li_InvoiceOrder = li_Temp;
                    }
                }
                // Append case: li_InvoiceOrder now holds the highest Ma_Ngv. If the current line
                // is not that last line, nothing is appended.
                if ((int)lo_SourceDetailRow[CTSXData.ColumnNames.Ma_Ngv] < li_InvoiceOrder)
                    return false;
            }
            // Note that ma_pb and ma_hd are in master and header
            object lObject_Ma_PB = string.IsNullOrEmpty(this.txtMa_PB.Text) ? lo_SourceDetailRow[CTSXData.ColumnNames.Ma_PB] : this.txtMa_PB.Value;
            // Like Ma_PB above, a non-empty header code wins, and otherwise the new line copies
            // the code from the current line.
            object lObject_Ma_HD = string.IsNullOrEmpty(this.txtMa_HD.Text) ? lo_SourceDetailRow[CTSXData.ColumnNames.Ma_HD] : this.txtMa_HD.Value;
            // Commits any pending cell edit to its DataRow before the table gains a row.
            this.DetailGridBrowser.EndEdit();
            
            DataRow lo_NewDetailRow = this.NewDetailRow();
            // The new line takes the gap or max + 1, a rate of 1 and zero quantity and amount. A
            // zero line is treated as blank by the check above.
            li_InvoiceOrder++;
            lo_NewDetailRow[CTSXData.ColumnNames.Ma_Ngv] =      li_InvoiceOrder;
            lo_NewDetailRow[CTSXData.ColumnNames.Tk_Ps] =       1;
            lo_NewDetailRow[CTSXData.ColumnNames.Ma_PB] =       lObject_Ma_PB;
            lo_NewDetailRow[CTSXData.ColumnNames.Ma_HD] =       lObject_Ma_HD;
            lo_NewDetailRow[CTSXData.ColumnNames.So_luong] =    0;
            lo_NewDetailRow[CTSXData.ColumnNames.Sotien] =      0;
            this.LocalDetailTable.Rows.Add(lo_NewDetailRow);

            BindingSource lbs_DetailBindingSource = DetailGridBrowser.DataSource as BindingSource;
            // Find searches the ordering column for the new number and returns its index. Setting
            // Position to that index makes the new line current.
            lbs_DetailBindingSource.Position = lbs_DetailBindingSource.Find(this.DetailOrderString, li_InvoiceOrder);
            
            return true;
        }

        /// <summary>
        /// Recomputes Sotien for the grid's current line. A positive Tk_Ps multiplies the quantity,
        /// and a negative Tk_Ps divides by its absolute value. For example, So_luong 10 gives 25
        /// with Tk_Ps 2.5 and 2.5 with Tk_Ps -4. The result is rounded to QuantityDecimals with
        /// midpoints away from zero, so 2.5 becomes 3 when QuantityDecimals is 0.
        /// </summary>
        private void CalculateAmounts()
        {
            DataRow lo_DetailRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            lo_DetailRow[CTSXData.ColumnNames.Sotien] = Math.Round((decimal)lo_DetailRow[CTSXData.ColumnNames.Tk_Ps] > 0 ? 
                (decimal)lo_DetailRow[CTSXData.ColumnNames.So_luong] * (decimal)lo_DetailRow[CTSXData.ColumnNames.Tk_Ps] : 
                (decimal)lo_DetailRow[CTSXData.ColumnNames.So_luong] / Math.Abs((decimal)lo_DetailRow[CTSXData.ColumnNames.Tk_Ps]), 
                this.QuantityDecimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Runs when a Ma_Nt cell is entered. It looks up the current line's Ma_Kh in the AKhont
        /// table to decide whether Ma_Nt can be edited and which values it may take.
        /// </summary>
        private void FormCTSXEditor_SetOptionColumn()
        {
            DataRow lo_CurrentDetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow lo_Item = NorvaVel.NorvaVel.SelectDataRow(false, TableNames.AKhont, CTSXData.ColumnNames.Ma_Kh, lo_CurrentDetailRow[CTSXData.ColumnNames.Ma_Kh].ToString(), null);
            // With no matching AKhont row, or an empty RateS2, the cell becomes read-only and
            // keeps its value.
            if (lo_Item == null || string.IsNullOrEmpty(lo_Item[CTSXData.ColumnNames.RateS2].ToString()))
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            // Set the options of Ma_Nt column
            string ls_Options =	(string.IsNullOrEmpty(lo_Item[CTSXData.ColumnNames.Ma_Nt].ToString()) ? string.Empty : lo_Item[CTSXData.ColumnNames.Ma_Nt].ToString()) +
                                (string.IsNullOrEmpty(lo_Item[CTSXData.ColumnNames.RateS2].ToString()) ? string.Empty : EZConstants.Vert + lo_Item[CTSXData.ColumnNames.RateS2].ToString()) +
                                (string.IsNullOrEmpty(lo_Item[CTSXData.ColumnNames.RateS3].ToString()) ? string.Empty : EZConstants.Vert + lo_Item[CTSXData.ColumnNames.RateS3].ToString()) +
                                (string.IsNullOrEmpty(lo_Item[CTSXData.ColumnNames.RateS9].ToString()) ? string.Empty : EZConstants.Vert + lo_Item[CTSXData.ColumnNames.RateS9].ToString()) +
                                (string.IsNullOrEmpty(lo_Item[CTSXData.ColumnNames.RateSr].ToString()) ? string.Empty : EZConstants.Vert + lo_Item[CTSXData.ColumnNames.RateSr].ToString());
            (DetailGridBrowser.CurrentCell as OptionCell).InputMask = ls_Options;
            // The mask joins the non-empty values among Ma_Nt, RateS2, RateS3, RateS9 and RateSr
            // with EZConstants.Vert. If only Ma_Nt "A" and RateS2 "B" are set, the mask is "A",
            // Vert, "B".
            DetailGridBrowser.CurrentCell.ReadOnly = false;
        }

        /// <summary>
        /// Picks Tk_Ps for the current line by matching its Ma_Nt against the AKhont row of its
        /// Ma_Kh. Then it recomputes Sotien and commits the row.
        /// </summary>
        private void FormCTSXEditor_SetCurrencyRate()
        {
            DataRow lo_CurrentDetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            
            DataRow lo_Item = NorvaVel.NorvaVel.SelectDataRow(false, TableNames.AKhont, CTSXData.ColumnNames.Ma_Kh, lo_CurrentDetailRow[CTSXData.ColumnNames.Ma_Kh].ToString(), null);
            // With no AKhont row, Tk_Ps and Sotien keep their previous values.
            if (lo_Item == null) return;

            // A match on the customer's own Ma_Nt gives a rate of 1, and a match on RateS2, RateS3
            // or RateS9 copies RateSt2, RateSt3 or RateSt9. When nothing matches, Tk_Ps is left
            // unchanged. Equals on boxed values compares contents, so equal strings match, and so
            // do two DBNull values.
            if (lo_CurrentDetailRow[CTSXData.ColumnNames.Ma_Nt].Equals(lo_Item[CTSXData.ColumnNames.Ma_Nt])) lo_CurrentDetailRow[CTSXData.ColumnNames.Tk_Ps] = 1;
            else if (lo_CurrentDetailRow[CTSXData.ColumnNames.Ma_Nt].Equals(lo_Item[CTSXData.ColumnNames.RateS2])) lo_CurrentDetailRow[CTSXData.ColumnNames.Tk_Ps] = lo_Item[CTSXData.ColumnNames.RateSt2];
            else if (lo_CurrentDetailRow[CTSXData.ColumnNames.Ma_Nt].Equals(lo_Item[CTSXData.ColumnNames.RateS3])) lo_CurrentDetailRow[CTSXData.ColumnNames.Tk_Ps] = lo_Item[CTSXData.ColumnNames.RateSt3];
            else if (lo_CurrentDetailRow[CTSXData.ColumnNames.Ma_Nt].Equals(lo_Item[CTSXData.ColumnNames.RateS9])) lo_CurrentDetailRow[CTSXData.ColumnNames.Tk_Ps] = lo_Item[CTSXData.ColumnNames.RateSt9];
            
            lo_CurrentDetailRow[CTSXData.ColumnNames.Sotien] = Math.Round((decimal)lo_CurrentDetailRow[CTSXData.ColumnNames.Tk_Ps] > 0 ?
                (decimal)lo_CurrentDetailRow[CTSXData.ColumnNames.So_luong] * (decimal)lo_CurrentDetailRow[CTSXData.ColumnNames.Tk_Ps] :
                (decimal)lo_CurrentDetailRow[CTSXData.ColumnNames.So_luong] / Math.Abs((decimal)lo_CurrentDetailRow[CTSXData.ColumnNames.Tk_Ps]),
                this.QuantityDecimals, MidpointRounding.AwayFromZero);

            // EndEdit closes the row's edit, and CalculateAmounts then recomputes the grid's
            // current line with the same formula.
            lo_CurrentDetailRow.EndEdit();
            CalculateAmounts();
        }

        /// <summary>
        /// Hides the header fields the parameters leave out and closes the gaps they leave. It also
        /// adjusts the bilingual name and description rows. DetailGridBrowser is assigned first
        /// because later code here, the base class and the event handlers use it.
        /// </summary>
        internal override void ApplyLayout()
		{
            DetailGridBrowser = this.grdDetail;
            
			int li_TheDistance = 0;
			if (EZInvoiceParameters.AllowDepartmentControl != (int)EZInvoiceLib.ControlType.Entry)
			{
				// Each hidden header row adds its vertical pitch to the shift. From the designer
				// positions, the department row adds 202 - 170 = 32, and the contract row adds 234
				// - 202 = 32. Hiding both moves the controls below up by 64.
				li_TheDistance += txtMa_HD.Top - txtMa_PB.Top;
                lblMa_PB.Visible = false;
				txtMa_PB.Visible = false;
				txtTen_PB.Visible = false;
			}
			
			if (EZInvoiceParameters.AllowContractControl != (int)EZInvoiceLib.ControlType.Entry)
			{
				li_TheDistance += txtTen_Dvcs.Top - txtMa_HD.Top;
                lblMa_HD.Visible = false;
				txtMa_HD.Visible = false;
				txtTen_HD.Visible = false;
			}

			if (li_TheDistance != 0)
			{
                // When only the department row is hidden, the visible contract row also moves up
                // into its place.
                if (EZInvoiceParameters.AllowContractControl == (int)EZInvoiceLib.ControlType.Entry)
                {
                    lblMa_HD.Top = lblMa_HD.Top - li_TheDistance;
                    txtMa_HD.Top = txtMa_HD.Top - li_TheDistance;
                    txtTen_HD.Top = txtTen_HD.Top - li_TheDistance;
                }
                lblTen_Dvcs.Top = lblTen_Dvcs.Top - li_TheDistance;
                txtTen_Dvcs.Top = txtTen_Dvcs.Top - li_TheDistance;
                lblTen_Dvcs2.Top = lblTen_Dvcs2.Top - li_TheDistance;
                txtTen_Dvcs2.Top = txtTen_Dvcs2.Top - li_TheDistance;
                // The grid moves up and grows by the same amount, so its bottom edge stays put.
                grdDetail.Top = grdDetail.Top - li_TheDistance;
                grdDetail.Height = grdDetail.Height + li_TheDistance;
			}

			if (! EZInvoiceParameters.BilingualUsed)
			{
				lblTen_Dvcs2.Visible = false;
				txtTen_Dvcs2.Visible = false;
				// With one name field, the first one is widened to the right edge of the second:
				// 594 + 400 - 99 = 895 pixels.
				txtTen_Dvcs.Width = txtTen_Dvcs2.Left + txtTen_Dvcs2.Width - txtTen_Dvcs.Left;
				txtTen_Dvcs.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			}

			// The Ma_PB and Ma_HD grid columns show only in Display mode. In Entry mode these
			// codes are edited in the header and copied into the lines instead.
			if (EZInvoiceParameters.AllowDepartmentControl != (int)EZInvoiceLib.ControlType.Display)
			{
                DetailGridBrowser.Columns[(int)DetailColumns.Ma_PB].Visible = false;
			}
			if (EZInvoiceParameters.AllowContractControl != (int)EZInvoiceLib.ControlType.Display)
			{
                DetailGridBrowser.Columns[(int)DetailColumns.Ma_HD].Visible = false;
			}

			if (EZInvoiceParameters.FreeFields <= 0)
			{
				// When there are no free fields, the description row drops to where txtMa_Loai1
				// sits, and the grid takes the extra height.
				li_TheDistance = this.txtMa_Loai1.Top - txtDien_giai.Top;
                lblDien_giai.Top = lblDien_giai.Top + li_TheDistance;
				txtDien_giai.Top = txtDien_giai.Top + li_TheDistance;
                grdDetail.Height = grdDetail.Height + li_TheDistance;
            }
            base.ApplyLayout();
		}

        /// <summary>
        /// Splits the width between the two name fields when bilingual names are used. The null
        /// checks skip calls made before InitializeComponent has created the controls or before the
        /// parameters are set.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.txtTen_Dvcs == null) return;
            if (this.EZInvoiceParameters == null) return;
            if (!this.EZInvoiceParameters.BilingualUsed) return;

            // 203 pixels are kept for labels and margins. At a client width of 1006 this leaves
            // 803, so the first field gets 401 and the second starts at 99 + 401 + 92 = 592 with
            // width 402. The label then moves to 592 - 80 - 6 = 506.
            int li_TheWidth = this.ClientSize.Width - 203;
            txtTen_Dvcs.Width = li_TheWidth / 2;
            txtTen_Dvcs2.Left = txtTen_Dvcs.Left + txtTen_Dvcs.Width + 92;
            txtTen_Dvcs2.Width = li_TheWidth - txtTen_Dvcs.Width;
            lblTen_Dvcs2.Left = txtTen_Dvcs2.Left - lblTen_Dvcs2.Width - 6;
        }
        
        /// <summary>
        /// Replaces the master row with a fresh one and gives it the next number after the current
        /// one. It then sets up a single empty first line and applies the department and contract
        /// rules to both tables before the base runs.
        /// </summary>
        internal override void InitializeNewInvoice()
        {
            // The current number is read before LocalMasterRow is replaced, because Cong_So_Ct
            // derives the next number from it and the new row's Ngay_Ct.
            object gObject_InvoiceNumber = LocalMasterRow[CTSXData.ColumnNames.So_Ct];
            this.LocalMasterRow = this.NewMasterRow();
            this.LocalMasterRow[CTSXData.ColumnNames.So_Ct] = mo_DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, this.LocalMasterRow[CTSXData.ColumnNames.Ngay_Ct], gObject_InvoiceNumber);

            this.LocalMasterRow[CTSXData.ColumnNames.Tran_Type] = 1;

            NewDetailTable();
           
            // NewDetailTable must have created row 0 before these assignments. It becomes line 1 with
            // rate 1 and zero values.
            LocalDetailTable.Rows[0][CTSXData.ColumnNames.Ma_Ngv] = 1;
            // NewDetailTable must have created row 0 before these assignments run.
            LocalDetailTable.Rows[0][CTSXData.ColumnNames.Tk_Ps] = 1;
            LocalDetailTable.Rows[0][CTSXData.ColumnNames.So_luong] = 0;
            LocalDetailTable.Rows[0][CTSXData.ColumnNames.Sotien] = 0;
            
            // When the department is not entered in the header, it is cleared on the master row.
            // In Entry mode the first line copies the master code and name, and in Hide mode it is
            // cleared there too. In Display mode the first line keeps what NewDetailTable gave it.
            if (EZInvoiceParameters.AllowDepartmentControl != (int)EZInvoiceLib.ControlType.Entry)
            {
                this.LocalMasterRow[CTSXData.ColumnNames.Ma_PB] = System.DBNull.Value;
                this.LocalMasterRow[CTSXData.ColumnNames.Ten_PB] = System.DBNull.Value;
            }
            if (EZInvoiceParameters.AllowDepartmentControl == (int)EZInvoiceLib.ControlType.Entry)
            {
				this.LocalDetailTable.Rows[0][CTSXData.ColumnNames.Ma_PB] = this.LocalMasterRow[CTSXData.ColumnNames.Ma_PB];
				this.LocalDetailTable.Rows[0][CTSXData.ColumnNames.Ten_PB] = this.LocalMasterRow[CTSXData.ColumnNames.Ten_PB];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == (int)EZInvoiceLib.ControlType.Hide)
            {
                this.LocalDetailTable.Rows[0][CTSXData.ColumnNames.Ma_PB] = System.DBNull.Value;
                this.LocalDetailTable.Rows[0][CTSXData.ColumnNames.Ten_PB] = System.DBNull.Value;
            }

			
            // Contract codes follow the same three-way rule as departments.
            if (EZInvoiceParameters.AllowContractControl != (int)EZInvoiceLib.ControlType.Entry)
            {
                this.LocalMasterRow[CTSXData.ColumnNames.Ma_HD] = System.DBNull.Value;
                this.LocalMasterRow[CTSXData.ColumnNames.Ten_HD] = System.DBNull.Value;
            }

			if (EZInvoiceParameters.AllowContractControl == (int)EZInvoiceLib.ControlType.Entry)
			{
				this.LocalDetailTable.Rows[0][CTSXData.ColumnNames.Ma_HD] = this.LocalMasterRow[CTSXData.ColumnNames.Ma_HD];
				this.LocalDetailTable.Rows[0][CTSXData.ColumnNames.Ten_HD] = this.LocalMasterRow[CTSXData.ColumnNames.Ten_HD];
			}
			else if (EZInvoiceParameters.AllowContractControl == (int)EZInvoiceLib.ControlType.Hide)
			{
				this.LocalDetailTable.Rows[0][CTSXData.ColumnNames.Ma_HD] = System.DBNull.Value;
				this.LocalDetailTable.Rows[0][CTSXData.ColumnNames.Ten_HD] = System.DBNull.Value;
			}
            base.InitializeNewInvoice();
        }

        /// <summary>
        /// Runs the base refresh first, then recomputes So_Ct from the current number and Ngay_Ct
        /// and shows it in txtSo_Ct.
        /// </summary>
        internal override void RefreshInvoiceNumber()
        {
            base.RefreshInvoiceNumber();

            object gObject_InvoiceNumber = LocalMasterRow[CTSXData.ColumnNames.So_Ct];
            this.LocalMasterRow[CTSXData.ColumnNames.So_Ct] = mo_DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, this.LocalMasterRow[CTSXData.ColumnNames.Ngay_Ct], gObject_InvoiceNumber);

            this.txtSo_Ct.Value = LocalMasterRow[CTSXData.ColumnNames.So_Ct];
        }

		/// <summary>
		/// The base fills the shared fields first, and this copies the form's own master columns
		/// into its controls. OnSave copies the same columns back, so a new field needs a line in
		/// both methods.
		/// </summary>
		internal override void LoadMasterValues()
		{
            base.LoadMasterValues();

            this.txtNgay_KC.Value = LocalMasterRow[CTSXData.ColumnNames.Ngay_KC];
            this.txtTk_No.Value = LocalMasterRow[CTSXData.ColumnNames.Tk_No];
            this.txtTen_Tk_No.Value = LocalMasterRow[CTSXData.ColumnNames.Ten_Tk_No];
            this.txtTk_Co.Value = LocalMasterRow[CTSXData.ColumnNames.Tk_Co];
            this.txtTen_Tk_Co.Value = LocalMasterRow[CTSXData.ColumnNames.Ten_Tk_Co];
            this.txtMa_PB.Value = LocalMasterRow[CTSXData.ColumnNames.Ma_PB];
            this.txtTen_PB.Value = LocalMasterRow[CTSXData.ColumnNames.Ten_PB];
            this.txtMa_HD.Value = LocalMasterRow[CTSXData.ColumnNames.Ma_HD];
            this.txtTen_HD.Value = LocalMasterRow[CTSXData.ColumnNames.Ten_HD];
            this.txtTen_Dvcs.Value = LocalMasterRow[CTSXData.ColumnNames.Ten_Dvcs];
            this.txtTen_Dvcs2.Value = LocalMasterRow[CTSXData.ColumnNames.Ten_DVCS2];
            this.txtDien_giai.Value = LocalMasterRow[CTSXData.ColumnNames.Dien_giai];
        }
        
        /// <summary>
        /// Validates before saving, returning false at the first failure. The order is: Ngay_Ct
        /// present, licence date, enterprise date range, Tk_No and Tk_Co present, status of an
        /// existing document, then duplicate number. It then copies the controls into the master
        /// row and saves both tables.
        /// </summary>
        protected override bool OnSave()
        {
            if (txtNgay_Ct.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return false;
            }
            if (! EZInstance.LicenceDateChecked(txtNgay_Ct.Value)) return false;
            // The cast is reached only after the DBNull check above. The upper-bound message shows
            // the day after EndingDateOfEnterprise.
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + EZConstants.Space + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return false;
            }            
            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + EZConstants.Space + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return false;
            }

            if (this.txtTk_No.Value.Equals(System.DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(74), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return false;
            }
            if (this.txtTk_Co.Value.Equals(System.DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(75), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return false;
            }   

			// Only an existing document (CheckNewRow false) has a stored status to check.
			if (! this.CheckNewRow)
			{
				int li_OldStatus = mo_DataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.SavedMasterOrder);
				// A Deleted or Cleared document always blocks the save. A Posted or Locked one
				// blocks it when posting or locking is not allowed. A Temporary one shows who is
				// using it and also blocks the save.
				if (li_OldStatus == (int)EZStatus.Deleted ||
					li_OldStatus == (int)EZStatus.Cleared ||
					((EZInvoiceParameters.AllowPostInvoice == false || EZInvoiceParameters.AllowLockInvoice == false) && (li_OldStatus == (int)EZStatus.Posted || li_OldStatus == (int)EZStatus.Locked)))
				{
					MessageBox.Show(EZInvoiceParameters.StatusMessage(li_OldStatus), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
				else if (li_OldStatus == (int)EZStatus.Temporary)
				{
					EZInvoiceParameters.ShowInvoiceUsed(this.SavedMasterOrder, EZInvoiceParameters.StatusMessage(li_OldStatus));
					return false;
				}
			}

            // Check Invoice Number
            if (this.mo_DataAccess.NumberExisted(EZInstance.Subsidiary, CheckNewRow, this.SavedMasterOrder, 
                                               this.InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                // NumberExistedType 0 asks first. Yes keeps the duplicate number. No asks again,
                // where Yes takes a new number and No cancels. Type 1 asks once, where Yes
                // renumbers and No cancels. Any other type renumbers without asking.
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            object gObject_InvoiceNumber = txtSo_Ct.Value;
                            this.txtSo_Ct.Value = this.mo_DataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, txtNgay_Ct.Value, gObject_InvoiceNumber);
                        }
                        else return false;
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object gObject_InvoiceNumber = txtSo_Ct.Value;
                        this.txtSo_Ct.Value = mo_DataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, txtNgay_Ct.Value, gObject_InvoiceNumber);
                    }
                    else return false;
                }
                else
                {
                    object gObject_InvoiceNumber = txtSo_Ct.Value;
                    this.txtSo_Ct.Value = mo_DataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, txtNgay_Ct.Value, gObject_InvoiceNumber);
                }
            }

            // Commits the grid's pending edit so that LocalDetailTable holds the latest cell
            // values before saving.
            DetailGridBrowser.EndEdit();

            // Update Master Data Row
			this.LocalMasterRow[CTSXData.ColumnNames.Ngay_Ps] = txtNgay_Ct.Value;
			// Ngay_Ps and Ngay_Ct both take the value of txtNgay_Ct.
			this.LocalMasterRow[CTSXData.ColumnNames.Ngay_Ct] = txtNgay_Ct.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.So_Ct] = txtSo_Ct.Value;

            this.LocalMasterRow[CTSXData.ColumnNames.Ngay_KC] = this.txtNgay_KC.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Tk_No] = this.txtTk_No.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Ten_Tk_No] = this.txtTen_Tk_No.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Tk_Co] = this.txtTk_Co.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Ten_Tk_Co] = this.txtTen_Tk_Co.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Ma_PB] = this.txtMa_PB.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Ten_PB] = this.txtTen_PB.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Ma_HD] = this.txtMa_HD.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Ten_HD] = this.txtTen_HD.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Ten_Dvcs] = this.txtTen_Dvcs.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Ten_DVCS2] = this.txtTen_Dvcs2.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Dien_giai] = this.txtDien_giai.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Ma_Loai1] = this.txtMa_Loai1.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Ma_Loai2] = this.txtMa_Loai2.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.Ma_Loai3] = this.txtMa_Loai3.Value;
            this.LocalMasterRow[CTSXData.ColumnNames.UserID] = EZInstance.UserName;
            // The InvoiceCode column is addressed by a literal name, unlike the other columns.
            this.LocalMasterRow["InvoiceCode"] = this.InvoiceCode;
            
            // base.OnSave runs only after the data layer reports success. On failure an error is
            // shown and false is returned.
            if (mo_DataAccess.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow,
                EZInstance.Subsidiary, EZInstance.UserName,
                this.LocalMasterRow, this.LocalDetailTable))
            {
                return base.OnSave();
            }
            else
            {   
                MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #region Combobox Controls & Events
        /// <summary>
        /// When the header department code changes, every live line that still holds the old code
        /// gets the new code and name. Lines set to other codes are left alone. The ToString
        /// comparison also matches DBNull against an empty string, because DBNull.ToString()
        /// returns an empty string.
        /// </summary>
        private void txtMa_PB_Validated(object sender, EventArgs e)
		{
            if (! this.txtMa_PB.ValueChanged) return;

			foreach (DataRow lo_SourceDetailRow in LocalDetailTable.Rows)
			{
				if (lo_SourceDetailRow.RowState != DataRowState.Deleted)
				{
                    if (this.txtMa_PB.OldValue.Equals(lo_SourceDetailRow[CTSXData.ColumnNames.Ma_PB]) || this.txtMa_PB.OldValue.ToString() == lo_SourceDetailRow[CTSXData.ColumnNames.Ma_PB].ToString())
					{
						lo_SourceDetailRow[CTSXData.ColumnNames.Ma_PB] = this.txtMa_PB.Value;
						lo_SourceDetailRow[CTSXData.ColumnNames.Ten_PB] = this.txtTen_PB.Value;
					}
				}
			}
		}

		/// <summary>
		/// Same propagation as for departments, applied to the contract code and name.
		/// </summary>
		private void txtMa_HD_Validated(object sender, EventArgs e)
		{
            if (!this.txtMa_HD.ValueChanged) return;

            foreach (DataRow lo_SourceDetailRow in LocalDetailTable.Rows)
			{
				if (lo_SourceDetailRow.RowState != DataRowState.Deleted)
				{
                    if (this.txtMa_HD.OldValue.Equals(lo_SourceDetailRow[CTSXData.ColumnNames.Ma_HD]) || this.txtMa_HD.OldValue.ToString() == lo_SourceDetailRow[CTSXData.ColumnNames.Ma_HD].ToString())
					{
						lo_SourceDetailRow[CTSXData.ColumnNames.Ma_HD] = this.txtMa_HD.Value;
						lo_SourceDetailRow[CTSXData.ColumnNames.Ten_HD] = this.txtTen_HD.Value;
					}
				}
			}
		}

        /// <summary>
        /// Entering a Ma_Nt cell first fills its allowed values or makes it read-only.
        /// </summary>
        private void FormCTSXEditor_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)DetailColumns.Ma_Nt) FormCTSXEditor_SetOptionColumn();
        }

        /// <summary>
        /// Changing Ma_Kh or Ma_Nt recomputes the rate and then the amount. Changing So_luong
        /// recomputes only the amount.
        /// </summary>
        private void FormCTSXEditor_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)DetailColumns.Ma_Kh) FormCTSXEditor_SetCurrencyRate();
            else if (e.ColumnIndex == (int)DetailColumns.Ma_Nt) FormCTSXEditor_SetCurrencyRate();
            else if (e.ColumnIndex == (int)DetailColumns.So_luong) CalculateAmounts();
        }					
        #endregion
        
        /// <summary>
        /// Runs when the user leaves the bottom-left cell. Normally the grid moves on. On a blank
        /// last line, with more than one row, no Ma_Kh and an empty active editor, focus jumps to
        /// the description and the grid is told to delete that line.
        /// </summary>
        private void grdDetail_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            if (this.DetailGridBrowser.Rows.Count == 1 || 
                !string.IsNullOrEmpty(((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row[CTSXData.ColumnNames.Ma_Kh].ToString()) ||
                !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else
            {
                this.txtDien_giai.Focus();
                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        /// <summary>
        /// Leaving the last cell to the right appends a line when AddDetailRow allows it and goes
        /// to its first cell. Otherwise it goes to the first cell of the next row.
        /// </summary>
        private void grdDetail_CellRightLeaved(object sender, EventArgs e)
        {
            if (this.AddDetailRow(false))
                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            else
                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        /// <summary>
        /// Builds a new document from another document. It loads empty tables with the "" key and
        /// numbers them through InitializeNewInvoice. It then overwrites the master fields from
        /// po_MasterRow with today's dates, and replaces the detail lines with the source lines
        /// that have a non-zero Sotien.
        /// </summary>
        private void FormCTSXEditor_Load_WithParams(int pi_TransType, DataRow po_MasterRow, DataTable po_DetailTable)
        {
            this.LocalMasterRow = mo_DataAccess.GetMasterDataRow("");
			this.LocalDetailDataSet = mo_DataAccess.GetDetailDataSet("");
			this.InitializeNewInvoice();

            this.LocalMasterRow[CTSXData.ColumnNames.Tran_Type] = pi_TransType;
			this.LocalMasterRow[CTSXData.ColumnNames.Ngay_Ps] = DateTime.Today;
			this.LocalMasterRow[CTSXData.ColumnNames.Ngay_Ct] = DateTime.Today;
			this.LocalMasterRow[CTSXData.ColumnNames.Ma_PB] = po_MasterRow[CTSXData.ColumnNames.Ma_PB];
			this.LocalMasterRow[CTSXData.ColumnNames.Ten_PB] = po_MasterRow[CTSXData.ColumnNames.Ten_PB];
            this.LocalMasterRow[CTSXData.ColumnNames.Ma_HD] = po_MasterRow[CTSXData.ColumnNames.Ma_HD];
            this.LocalMasterRow[CTSXData.ColumnNames.Ten_HD] = po_MasterRow[CTSXData.ColumnNames.Ten_HD];
            this.LocalMasterRow[CTSXData.ColumnNames.Ten_Dvcs] = po_MasterRow[CTSXData.ColumnNames.Ten_Dvcs];
            this.LocalMasterRow[CTSXData.ColumnNames.Ten_DVCS2] = po_MasterRow[CTSXData.ColumnNames.Ten_DVCS2];

            // For KetChuyenPhaiThu, Ngay_KC and Tk_No come from Ngay_PT and Tk_PT, and Tk_Co is
            // left as InitializeNewInvoice set it. Other types copy Ngay_KC, Tk_No and Tk_Co
            // directly.
            if (pi_TransType == (int)EZTransactionType.KetChuyenPhaiThu)
            {
                this.LocalMasterRow[CTSXData.ColumnNames.Ngay_KC] = po_MasterRow[CTSXData.ColumnNames.Ngay_PT];
                this.LocalMasterRow[CTSXData.ColumnNames.Tk_No] = po_MasterRow[CTSXData.ColumnNames.Tk_PT];
                this.LocalMasterRow[CTSXData.ColumnNames.Ten_Tk_No] = po_MasterRow[CTSXData.ColumnNames.Ten_Tk_PT];
            }
            else
            {
                this.LocalMasterRow[CTSXData.ColumnNames.Ngay_KC] = po_MasterRow[CTSXData.ColumnNames.Ngay_KC];
                this.LocalMasterRow[CTSXData.ColumnNames.Tk_No] = po_MasterRow[CTSXData.ColumnNames.Tk_No];
                this.LocalMasterRow[CTSXData.ColumnNames.Ten_Tk_No] = po_MasterRow[CTSXData.ColumnNames.Ten_Tk_No];
                this.LocalMasterRow[CTSXData.ColumnNames.Tk_Co] = po_MasterRow[CTSXData.ColumnNames.Tk_Co];
                this.LocalMasterRow[CTSXData.ColumnNames.Ten_Tk_Co] = po_MasterRow[CTSXData.ColumnNames.Ten_Tk_Co];
            }
			
			int li_x = 0;
			// DataTable.Rows.Clear removes rows outright, so the first line made by
			// InitializeNewInvoice is dropped rather than marked deleted.
			LocalDetailTable.Rows.Clear();
			foreach (DataRow lo_SourceDetailRow in po_DetailTable.Rows)
			{
				if (lo_SourceDetailRow.RowState != DataRowState.Deleted)
				{
					// Source lines with a null or zero Sotien are skipped, and the kept lines are
					// renumbered 1, 2, 3 in source order through li_x.
					if (!lo_SourceDetailRow[CTSXData.ColumnNames.Sotien].Equals(DBNull.Value) && !((decimal)lo_SourceDetailRow[CTSXData.ColumnNames.Sotien] == 0))
					{
						li_x++;
						DataRow lo_DestinationDetailRow = this.NewDetailRow();
                        lo_DestinationDetailRow[CTSXData.ColumnNames.MaCP] = lo_SourceDetailRow[CTSXData.ColumnNames.SourceMaCP];
                        lo_DestinationDetailRow[CTSXData.ColumnNames.Ma_Ngv] = li_x;
						lo_DestinationDetailRow[CTSXData.ColumnNames.Ma_Kh] = lo_SourceDetailRow[CTSXData.ColumnNames.Ma_Kh];
						lo_DestinationDetailRow[CTSXData.ColumnNames.Ten_Kh] = lo_SourceDetailRow[CTSXData.ColumnNames.Ten_Kh];
						lo_DestinationDetailRow[CTSXData.ColumnNames.Ma_Nt] = lo_SourceDetailRow[CTSXData.ColumnNames.Ma_Nt];
                        lo_DestinationDetailRow[CTSXData.ColumnNames.Ma_PB] = lo_SourceDetailRow[CTSXData.ColumnNames.Ma_PB];
                        lo_DestinationDetailRow[CTSXData.ColumnNames.Ma_HD] = lo_SourceDetailRow[CTSXData.ColumnNames.Ma_HD];
                        lo_DestinationDetailRow[CTSXData.ColumnNames.Sotien] = lo_SourceDetailRow[CTSXData.ColumnNames.Sotien];
                        if (pi_TransType == (int)EZTransactionType.KetChuyenPhaiThu)
                        {
                            lo_DestinationDetailRow[CTSXData.ColumnNames.Tk_Ps] = lo_SourceDetailRow[CTSXData.ColumnNames.Tk_Ps];
                            // Reverses the formula in CalculateAmounts. A positive Tk_Ps divides
                            // Sotien, and a negative one multiplies by its absolute value. For
                            // example, Sotien 25 with Tk_Ps 2.5 gives 10, and Sotien 2.5 with
                            // Tk_Ps -4 also gives 10.
                            lo_DestinationDetailRow[CTSXData.ColumnNames.So_luong] = Math.Round((decimal)lo_SourceDetailRow[CTSXData.ColumnNames.Tk_Ps] > 0 ?
                                (decimal)lo_SourceDetailRow[CTSXData.ColumnNames.Sotien] / (decimal)lo_SourceDetailRow[CTSXData.ColumnNames.Tk_Ps] :
                                (decimal)lo_SourceDetailRow[CTSXData.ColumnNames.Sotien] * Math.Abs((decimal)lo_SourceDetailRow[CTSXData.ColumnNames.Tk_Ps])
                                , QuantityDecimals, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Other types use a rate of 1, so the quantity equals the amount.
                            lo_DestinationDetailRow[CTSXData.ColumnNames.Tk_Ps] = 1;
                            lo_DestinationDetailRow[CTSXData.ColumnNames.So_luong] = lo_SourceDetailRow[CTSXData.ColumnNames.Sotien];
                        }
						LocalDetailTable.Rows.Add(lo_DestinationDetailRow);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the components container when disposing, then lets the base release everything
        /// else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. The grid's column order here defines the DetailColumns
        /// indexes. The Validated handlers for txtMa_PB and txtMa_HD and the grid's leave events
        /// are hooked here. txtNgay_KC reuses txtNgay_Ct's mask, and the tab indexes include
        /// controls inherited from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTSXEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtTen_Dvcs2 = new RALNOBEX.Controls.TextControl();
            this.txtTen_Dvcs = new RALNOBEX.Controls.TextControl();
            this.txtTen_HD = new RALNOBEX.Controls.TextControl();
            this.txtTen_PB = new RALNOBEX.Controls.TextControl();
            this.lblTen_Dvcs2 = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Dvcs = new RALNOBEX.Controls.LabelControl();
            this.txtMa_HD = new RALNOBEX.Controls.TextSearch();
            this.lblMa_HD = new RALNOBEX.Controls.LabelControl();
            this.txtMa_PB = new RALNOBEX.Controls.TextSearch();
            this.lblMa_PB = new RALNOBEX.Controls.LabelControl();
            this.lblDien_giai = new RALNOBEX.Controls.LabelControl();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.colMa_Kh = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colTen_Kh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMa_Nt = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colMa_PB = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colMa_HD = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSo_luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtDien_giai = new RALNOBEX.Controls.TextControl();
            this.txtTen_Tk_Co = new RALNOBEX.Controls.TextControl();
            this.txtTen_Tk_No = new RALNOBEX.Controls.TextControl();
            this.txtTk_Co = new RALNOBEX.Controls.TextSearch();
            this.txtTk_No = new RALNOBEX.Controls.TextSearch();
            this.lblTk_Co = new RALNOBEX.Controls.LabelControl();
            this.lblTk_No = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_KC = new RALNOBEX.Controls.TextDate();
            this.lblNgay_KC = new RALNOBEX.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 14;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 15;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 16;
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
            // txtTen_Dvcs2
            // 
            this.txtTen_Dvcs2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen_Dvcs2.ButtonTranslatorIsShowed = true;
            this.txtTen_Dvcs2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtTen_Dvcs2.Location = new System.Drawing.Point(594, 234);
            this.txtTen_Dvcs2.MaxLength = 254;
            this.txtTen_Dvcs2.Name = "txtTen_Dvcs2";
            this.txtTen_Dvcs2.OldValue = null;
            this.txtTen_Dvcs2.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Dvcs2.TabIndex = 11;
            this.txtTen_Dvcs2.TargetTranslatorTextBox = this.txtTen_Dvcs;
            this.txtTen_Dvcs2.TranslatorReversed = true;
            this.txtTen_Dvcs2.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_Dvcs2.Value = resources.GetObject("txtTen_Dvcs2.Value");
            // 
            // txtTen_Dvcs
            // 
            this.txtTen_Dvcs.ButtonTranslatorIsShowed = true;
            this.txtTen_Dvcs.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtTen_Dvcs.Location = new System.Drawing.Point(99, 234);
            this.txtTen_Dvcs.MaxLength = 254;
            this.txtTen_Dvcs.Name = "txtTen_Dvcs";
            this.txtTen_Dvcs.OldValue = null;
            this.txtTen_Dvcs.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Dvcs.TabIndex = 10;
            this.txtTen_Dvcs.TargetTranslatorTextBox = this.txtTen_Dvcs2;
            this.txtTen_Dvcs.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_Dvcs.Value = resources.GetObject("txtTen_Dvcs.Value");
            // 
            // txtTen_HD
            // 
            this.txtTen_HD.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen_HD.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_HD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_HD.Enabled = false;
            this.txtTen_HD.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtTen_HD.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_HD.Location = new System.Drawing.Point(223, 205);
            this.txtTen_HD.Name = "txtTen_HD";
            this.txtTen_HD.OldValue = null;
            this.txtTen_HD.Size = new System.Drawing.Size(771, 13);
            this.txtTen_HD.TabIndex = 86;
            this.txtTen_HD.TargetTranslatorTextBox = null;
            this.txtTen_HD.Value = resources.GetObject("txtTen_HD.Value");
            // 
            // txtTen_PB
            // 
            this.txtTen_PB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen_PB.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_PB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_PB.Enabled = false;
            this.txtTen_PB.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtTen_PB.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_PB.Location = new System.Drawing.Point(223, 173);
            this.txtTen_PB.Name = "txtTen_PB";
            this.txtTen_PB.OldValue = null;
            this.txtTen_PB.Size = new System.Drawing.Size(771, 13);
            this.txtTen_PB.TabIndex = 87;
            this.txtTen_PB.TargetTranslatorTextBox = null;
            this.txtTen_PB.Value = resources.GetObject("txtTen_PB.Value");
            // 
            // lblTen_Dvcs2
            // 
            this.lblTen_Dvcs2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTen_Dvcs2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.lblTen_Dvcs2.Location = new System.Drawing.Point(508, 230);
            this.lblTen_Dvcs2.Name = "lblTen_Dvcs2";
            this.lblTen_Dvcs2.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Dvcs2.TabIndex = 80;
            this.lblTen_Dvcs2.Text = string.Empty;
            this.lblTen_Dvcs2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Dvcs2.TextStringID = 286;
            // 
            // lblTen_Dvcs
            // 
            this.lblTen_Dvcs.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.lblTen_Dvcs.Location = new System.Drawing.Point(12, 230);
            this.lblTen_Dvcs.Name = "lblTen_Dvcs";
            this.lblTen_Dvcs.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Dvcs.TabIndex = 81;
            this.lblTen_Dvcs.Text = string.Empty;
            this.lblTen_Dvcs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Dvcs.TextStringID = 285;
            // 
            // txtMa_HD
            // 
            this.txtMa_HD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_HD.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_HD.EmptyIsValid = true;
            this.txtMa_HD.FieldDisplay = CTSXData.ColumnNames.Ten_HD;
            this.txtMa_HD.FieldName = string.Empty;
            this.txtMa_HD.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtMa_HD.FoundIsValid = true;
            this.txtMa_HD.Location = new System.Drawing.Point(99, 202);
            this.txtMa_HD.MaxLength = 32;
            this.txtMa_HD.Name = "txtMa_HD";
            this.txtMa_HD.OldValue = null;
            this.txtMa_HD.Size = new System.Drawing.Size(118, 20);
            this.txtMa_HD.TabIndex = 9;
            this.txtMa_HD.TableName = TableNames.AHopdong;
            this.txtMa_HD.TargetTranslatorTextBox = null;
            this.txtMa_HD.TextDisplay = this.txtTen_HD;
            this.txtMa_HD.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_HD.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_HD.Value = resources.GetObject("txtMa_HD.Value");
            this.txtMa_HD.Validated += new System.EventHandler(this.txtMa_HD_Validated);
            // 
            // lblMa_HD
            // 
            this.lblMa_HD.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.lblMa_HD.Location = new System.Drawing.Point(12, 198);
            this.lblMa_HD.Name = "lblMa_HD";
            this.lblMa_HD.Size = new System.Drawing.Size(80, 28);
            this.lblMa_HD.TabIndex = 82;
            this.lblMa_HD.Text = string.Empty;
            this.lblMa_HD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_HD.TextStringID = 324;
            // 
            // txtMa_PB
            // 
            this.txtMa_PB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_PB.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_PB.EmptyIsValid = true;
            this.txtMa_PB.FieldDisplay = CTSXData.ColumnNames.Ten_PB;
            this.txtMa_PB.FieldName = string.Empty;
            this.txtMa_PB.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtMa_PB.FoundIsValid = true;
            this.txtMa_PB.Location = new System.Drawing.Point(99, 170);
            this.txtMa_PB.MaxLength = 32;
            this.txtMa_PB.Name = "txtMa_PB";
            this.txtMa_PB.OldValue = null;
            this.txtMa_PB.Size = new System.Drawing.Size(118, 20);
            this.txtMa_PB.TabIndex = 8;
            this.txtMa_PB.TableName = TableNames.APhongban;
            this.txtMa_PB.TargetTranslatorTextBox = null;
            this.txtMa_PB.TextDisplay = this.txtTen_PB;
            this.txtMa_PB.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_PB.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_PB.Value = resources.GetObject("txtMa_PB.Value");
            this.txtMa_PB.Validated += new System.EventHandler(this.txtMa_PB_Validated);
            // 
            // lblMa_PB
            // 
            this.lblMa_PB.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.lblMa_PB.Location = new System.Drawing.Point(12, 166);
            this.lblMa_PB.Name = "lblMa_PB";
            this.lblMa_PB.Size = new System.Drawing.Size(80, 28);
            this.lblMa_PB.TabIndex = 83;
            this.lblMa_PB.Text = string.Empty;
            this.lblMa_PB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_PB.TextStringID = 323;
            // 
            // lblDien_giai
            // 
            this.lblDien_giai.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblDien_giai.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.lblDien_giai.Location = new System.Drawing.Point(12, 601);
            this.lblDien_giai.Name = "lblDien_giai";
            this.lblDien_giai.Size = new System.Drawing.Size(80, 28);
            this.lblDien_giai.TabIndex = 99;
            this.lblDien_giai.Text = string.Empty;
            this.lblDien_giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_giai.TextStringID = 330;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeight = 46;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMa_Kh,
            this.colTen_Kh,
            this.colMa_Nt,
            this.colMa_PB,
            this.colMa_HD,
            this.colSo_luong});
            this.grdDetail.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 261);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 337);
            this.grdDetail.TabIndex = 12;
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_CellRightLeaved);
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdDetail_CellBottomLeftLeaved);
            // 
            // colMa_Kh
            // 
            this.colMa_Kh.DataPropertyName = CTSXData.ColumnNames.Ma_Kh;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Kh.DefaultCellStyle = dataGridViewCellStyle1;
            this.colMa_Kh.DestinationFields = CTSXData.CustomerLookupFields;
            this.colMa_Kh.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Kh.EmptyIsValid = true;
            this.colMa_Kh.FirstFilter = CTSXData.CustomerFilter;
            this.colMa_Kh.HeaderText = string.Empty;
            this.colMa_Kh.Name = "colMa_Kh";
            this.colMa_Kh.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Kh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Kh.SourceFields = CTSXData.CustomerLookupFields;
            this.colMa_Kh.TableName = TableNames.AKhont;
            this.colMa_Kh.Width = 102;
            // 
            // colTen_Kh
            // 
            this.colTen_Kh.DataPropertyName = CTSXData.ColumnNames.Ten_Kh;
            this.colTen_Kh.HeaderText = string.Empty;
            this.colTen_Kh.Name = "colTen_Kh";
            this.colTen_Kh.ReadOnly = true;
            this.colTen_Kh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTen_Kh.Width = 453;
            // 
            // colMa_Nt
            // 
            this.colMa_Nt.DataPropertyName = CTSXData.ColumnNames.Ma_Nt;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Nt.DefaultCellStyle = dataGridViewCellStyle2;
            this.colMa_Nt.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Nt.HeaderText = string.Empty;
            this.colMa_Nt.Name = "colMa_Nt";
            this.colMa_Nt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Nt.UserTextLength = EZInstance.TextControlLength.None;
            this.colMa_Nt.Width = 76;
            // 
            // colMa_PB
            // 
            this.colMa_PB.DataPropertyName = CTSXData.ColumnNames.Ma_PB;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_PB.DefaultCellStyle = dataGridViewCellStyle3;
            this.colMa_PB.DestinationFields = CTSXData.ColumnNames.Ten_PB;
            this.colMa_PB.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_PB.EmptyIsValid = true;
            this.colMa_PB.HeaderText = string.Empty;
            this.colMa_PB.Name = "colMa_PB";
            this.colMa_PB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_PB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_PB.SourceFields = CTSXData.ColumnNames.Ten_PB;
            this.colMa_PB.TableName = TableNames.APhongban;
            this.colMa_PB.Width = 102;
            // 
            // colMa_HD
            // 
            this.colMa_HD.DataPropertyName = CTSXData.ColumnNames.Ma_HD;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_HD.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMa_HD.DestinationFields = CTSXData.ColumnNames.Ten_HD;
            this.colMa_HD.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_HD.EmptyIsValid = true;
            this.colMa_HD.HeaderText = string.Empty;
            this.colMa_HD.Name = "colMa_HD";
            this.colMa_HD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_HD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_HD.SourceFields = CTSXData.ColumnNames.Ten_HD;
            this.colMa_HD.TableName = TableNames.AHopdong;
            this.colMa_HD.Width = 102;
            // 
            // colSo_luong
            // 
            this.colSo_luong.DataPropertyName = CTSXData.ColumnNames.So_luong;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSo_luong.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSo_luong.HeaderText = string.Empty;
            this.colSo_luong.Name = "colSo_luong";
            this.colSo_luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSo_luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSo_luong.Width = 128;
            this.colSo_luong.ZeroIsValid = true;
            // 
            // txtDien_giai
            // 
            this.txtDien_giai.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDien_giai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_giai.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtDien_giai.Location = new System.Drawing.Point(99, 605);
            this.txtDien_giai.MaxLength = 254;
            this.txtDien_giai.Name = "txtDien_giai";
            this.txtDien_giai.OldValue = null;
            this.txtDien_giai.Size = new System.Drawing.Size(895, 20);
            this.txtDien_giai.TabIndex = 13;
            this.txtDien_giai.TargetTranslatorTextBox = null;
            this.txtDien_giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_giai.Value = resources.GetObject("txtDien_giai.Value");
            // 
            // txtTen_Tk_Co
            // 
            this.txtTen_Tk_Co.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen_Tk_Co.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk_Co.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk_Co.Enabled = false;
            this.txtTen_Tk_Co.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtTen_Tk_Co.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk_Co.Location = new System.Drawing.Point(223, 141);
            this.txtTen_Tk_Co.Name = "txtTen_Tk_Co";
            this.txtTen_Tk_Co.OldValue = null;
            this.txtTen_Tk_Co.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Tk_Co.TabIndex = 106;
            this.txtTen_Tk_Co.TargetTranslatorTextBox = null;
            this.txtTen_Tk_Co.Value = resources.GetObject("txtTen_Tk_Co.Value");
            // 
            // txtTen_Tk_No
            // 
            this.txtTen_Tk_No.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen_Tk_No.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk_No.Enabled = false;
            this.txtTen_Tk_No.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtTen_Tk_No.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk_No.Location = new System.Drawing.Point(223, 109);
            this.txtTen_Tk_No.Name = "txtTen_Tk_No";
            this.txtTen_Tk_No.OldValue = null;
            this.txtTen_Tk_No.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Tk_No.TabIndex = 107;
            this.txtTen_Tk_No.TargetTranslatorTextBox = null;
            this.txtTen_Tk_No.Value = resources.GetObject("txtTen_Tk_No.Value");
            // 
            // txtTk_Co
            // 
            this.txtTk_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_Co.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_Co.FieldDisplay = CTSXData.ColumnNames.Ten_Tk;
            this.txtTk_Co.FieldName = string.Empty;
            this.txtTk_Co.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtTk_Co.Location = new System.Drawing.Point(99, 138);
            this.txtTk_Co.MaxLength = 32;
            this.txtTk_Co.Name = "txtTk_Co";
            this.txtTk_Co.OldValue = null;
            this.txtTk_Co.Size = new System.Drawing.Size(118, 20);
            this.txtTk_Co.TabIndex = 7;
            this.txtTk_Co.TableName = TableNames.ATaikhoan;
            this.txtTk_Co.TargetTranslatorTextBox = null;
            this.txtTk_Co.TextDisplay = this.txtTen_Tk_Co;
            this.txtTk_Co.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_Co.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_Co.Value = resources.GetObject("txtTk_Co.Value");
            // 
            // txtTk_No
            // 
            this.txtTk_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_No.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_No.FieldDisplay = CTSXData.ColumnNames.Ten_Tk;
            this.txtTk_No.FieldName = string.Empty;
            this.txtTk_No.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtTk_No.Location = new System.Drawing.Point(99, 106);
            this.txtTk_No.MaxLength = 32;
            this.txtTk_No.Name = "txtTk_No";
            this.txtTk_No.OldValue = null;
            this.txtTk_No.Size = new System.Drawing.Size(118, 20);
            this.txtTk_No.TabIndex = 6;
            this.txtTk_No.TableName = TableNames.ATaikhoan;
            this.txtTk_No.TargetTranslatorTextBox = null;
            this.txtTk_No.TextDisplay = this.txtTen_Tk_No;
            this.txtTk_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_No.Value = resources.GetObject("txtTk_No.Value");
            // 
            // lblTk_Co
            // 
            this.lblTk_Co.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.lblTk_Co.Location = new System.Drawing.Point(12, 134);
            this.lblTk_Co.Name = "lblTk_Co";
            this.lblTk_Co.Size = new System.Drawing.Size(80, 28);
            this.lblTk_Co.TabIndex = 105;
            this.lblTk_Co.Text = string.Empty;
            this.lblTk_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_Co.TextStringID = 509;
            // 
            // lblTk_No
            // 
            this.lblTk_No.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.lblTk_No.Location = new System.Drawing.Point(12, 102);
            this.lblTk_No.Name = "lblTk_No";
            this.lblTk_No.Size = new System.Drawing.Size(80, 28);
            this.lblTk_No.TabIndex = 104;
            this.lblTk_No.Text = string.Empty;
            this.lblTk_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_No.TextStringID = 508;
            // 
            // txtNgay_KC
            // 
            this.txtNgay_KC.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.txtNgay_KC.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_KC.Location = new System.Drawing.Point(475, 74);
            this.txtNgay_KC.Mask = this.txtNgay_Ct.Mask;
            this.txtNgay_KC.Name = "txtNgay_KC";
            this.txtNgay_KC.OldValue = null;
            this.txtNgay_KC.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_KC.TabIndex = 3;
            this.txtNgay_KC.Value = resources.GetObject("txtNgay_KC.Value");
            // 
            // lblNgay_KC
            // 
            this.lblNgay_KC.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F);
            this.lblNgay_KC.Location = new System.Drawing.Point(352, 70);
            this.lblNgay_KC.Name = "lblNgay_KC";
            this.lblNgay_KC.Size = new System.Drawing.Size(117, 28);
            this.lblNgay_KC.TabIndex = 109;
            this.lblNgay_KC.Text = string.Empty;
            this.lblNgay_KC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_KC.TextStringID = 512;
            // 
            // FormCTSXEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtNgay_KC);
            this.Controls.Add(this.lblNgay_KC);
            this.Controls.Add(this.txtTen_Tk_Co);
            this.Controls.Add(this.txtTen_Tk_No);
            this.Controls.Add(this.txtTk_Co);
            this.Controls.Add(this.txtTk_No);
            this.Controls.Add(this.lblTk_Co);
            this.Controls.Add(this.lblTk_No);
            this.Controls.Add(this.lblDien_giai);
            this.Controls.Add(this.txtTen_Dvcs2);
            this.Controls.Add(this.txtTen_Dvcs);
            this.Controls.Add(this.txtTen_HD);
            this.Controls.Add(this.txtTen_PB);
            this.Controls.Add(this.lblTen_Dvcs2);
            this.Controls.Add(this.lblTen_Dvcs);
            this.Controls.Add(this.txtDien_giai);
            this.Controls.Add(this.txtMa_HD);
            this.Controls.Add(this.lblMa_HD);
            this.Controls.Add(this.txtMa_PB);
            this.Controls.Add(this.lblMa_PB);
            this.Controls.Add(this.grdDetail);
            this.Name = "FormCTSXEditor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_PB, 0);
            this.Controls.SetChildIndex(this.txtMa_PB, 0);
            this.Controls.SetChildIndex(this.lblMa_HD, 0);
            this.Controls.SetChildIndex(this.txtMa_HD, 0);
            this.Controls.SetChildIndex(this.txtDien_giai, 0);
            this.Controls.SetChildIndex(this.lblTen_Dvcs, 0);
            this.Controls.SetChildIndex(this.lblTen_Dvcs2, 0);
            this.Controls.SetChildIndex(this.txtTen_PB, 0);
            this.Controls.SetChildIndex(this.txtTen_HD, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvcs, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvcs2, 0);
            this.Controls.SetChildIndex(this.lblDien_giai, 0);
            this.Controls.SetChildIndex(this.lblTk_No, 0);
            this.Controls.SetChildIndex(this.lblTk_Co, 0);
            this.Controls.SetChildIndex(this.txtTk_No, 0);
            this.Controls.SetChildIndex(this.txtTk_Co, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk_No, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk_Co, 0);
            this.Controls.SetChildIndex(this.lblNgay_KC, 0);
            this.Controls.SetChildIndex(this.txtNgay_KC, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
