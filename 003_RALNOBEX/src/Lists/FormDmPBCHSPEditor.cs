/*
 * Edits one cost-allocation record together with its detail grid. OnShow copies the current list
 * row into the header controls, and OnReset loads the grid's detail table dtDetailKC. The
 * create-cost-detail button fetches the amount to allocate and its source rows into dtDetail. The
 * create-cost button spreads that amount over the grid rows by their A_Phd weights, and editing
 * Tien_Nt2 cells recomputes the grid total. OnSave requires the allocated amount and the grid
 * total to match before it writes the header row and dtDetailKC through the data-access object.
 * When costing invoices are enabled, it then builds an invoice from dtDetail.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Lists
{
    public partial class FormDmPBCHSPEditor : FormListEditor
    {
        /// <summary>
        /// One data-access instance serves loading, the allocation query, saving and invoice
        /// creation for the whole life of the form.
        /// </summary>
        private DmPBSPDataAccess pDmDataAccess = new DmPBSPDataAccess();
        /// <summary>
        /// Source rows returned by PhanBo_CHSP; null until the create-cost-detail button is used,
        /// and cleared on every reset.
        /// </summary>
        private DataTable dtDetail;
        /// <summary>
        /// Detail table bound to gridDetail1 and saved with the header row.
        /// </summary>
        private DataTable dtDetailKC;
        public FormDmPBCHSPEditor()
        {
            InitializeComponent();
            InitializeLanguages();
        }

        /// <summary>
        /// Passes the three user-defined values to the base class; OnSave later reads UserDefined2
        /// as a DateTime and dtDetailCreateInvoince reads UserDefined3.
        /// </summary>
        public FormDmPBCHSPEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3) : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
            InitializeLanguages();
        }

        #region [  ---- VITUAL ------]
        /// <summary>
        /// Khởi tạo Lauguage
        /// </summary>
        private void InitializeLanguages()
        {
            // Replaces the designer's placeholder titles and column headers with text looked up by
            // string id.
            this.AddTitleText = EZInstance.GetTextString(1146);
            this.EditTitleText = EZInstance.GetTextString(1147);
            colMa_CtChiPhiSearch.HeaderText = EZInstance.GetTextString(540, false) + " " + EZInstance.GetTextString(644, true);
            colDien_Giai.HeaderText = EZInstance.GetTextString(540, false) + " " + EZInstance.GetTextString(1184, true);
            colA_Phd.HeaderText = EZInstance.GetTextString(1075, true);
            colTien_Nt2ChiPhi.HeaderText = EZInstance.GetTextString(1153, true);
        }

        public override void OnShow()
        {
            // Both amount boxes are filled from the same Tien_Nt_PhanBo field, so they start out
            // equal and pass OnSave's equality check until one of them changes.
            txtMa_MhangChiPhi.Value = LocalCurrentRow["Ma_Mhang"];
            txtMa_Mhang.Value = LocalCurrentRow["Ten_Mhang"];
            txtMa_CtChiPhi.Value = LocalCurrentRow["Ma_CtChiPhi"];
            txtDien_Giai_CtChiPhi.Value = LocalCurrentRow["Dien_Giai"];
            txtTien_Nt.Value = LocalCurrentRow["Tien_Nt"];
            txtMa_Loai.Value = LocalCurrentRow["Ma_Loai"];
            txtTien_Nt_Phan_Bo.Value = LocalCurrentRow["Tien_Nt_PhanBo"];
            txtTien_Nt_CtChiPhi.Value = LocalCurrentRow["Tien_Nt_PhanBo"];
            base.OnShow();
        }

        protected override void OnReset()
        {
            // Dropping dtDetail means the allocation must be fetched again after a reset before
            // the create-cost button or invoice creation can use it.
            dtDetail = null;
            if (NewChecked)
            {
                txtTien_Nt_Phan_Bo.Value = DBNull.Value;
                txtTien_Nt_CtChiPhi.Value = DBNull.Value;
                if (dtDetailKC == null)
                {
                    // GetDetailTableC(-1) is called only to get the table's schema; it is built
                    // once and then reused for later new records.
                    dtDetailKC = pDmDataAccess.GetDetailTableC(-1);
                }
                DataRow drDetail = dtDetailKC.NewRow();
                drDetail["A_Phd"] = 0;
                drDetail["Tien_Nt2"] = 0;
                // The previous rows are cleared before the single zeroed starter row is added, so
                // a new record always opens with exactly one grid row.
                dtDetailKC.Rows.Clear();
                dtDetailKC.Rows.Add(drDetail);
            }
            else
            {
                dtDetailKC = pDmDataAccess.GetDetailTableC(LocalCurrentRow["Ma_CtChiPhi"]);
            }
            // The grid is rebound on every reset, because the existing-record branch replaces
            // dtDetailKC with a new table.
            gridDetail1.DataSource = new BindingSource(dtDetailKC, dtDetailKC.TableName);
            base.OnReset();
        }

        public override bool OnSave()
        {
            // UserDefined2 must be a DateTime inside the enterprise's opening and ending dates;
            // any other type makes this cast throw.
            if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 > EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtMa_MhangChiPhi.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            // The allocated amount must equal the grid total that UpdateTotal or the create-cost
            // button wrote into txtTien_Nt_CtChiPhi.
            if(txtTien_Nt_Phan_Bo.NumericValue != txtTien_Nt_CtChiPhi.NumericValue)
            {
                MessageBox.Show(EZInstance.GetTextString(124), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow mRow;
            if (NewChecked)
            {
                mRow = LocalTable.NewRow();
            }
            else
            {
                // An existing record is edited in place, which is why a failed save calls
                // RejectChanges on it further down.
                mRow = LocalCurrentRow;
            }
            mRow["Ma_Ctac"] = EZInstance.Subsidiary;
            mRow["Ma_Mhang"] = txtMa_MhangChiPhi.Value;
            mRow["Ten_Mhang"] = txtMa_Mhang.Value;
            mRow["Ma_CtChiPhi"] = txtMa_CtChiPhi.Value;
            mRow["Dien_Giai"] = txtDien_Giai_CtChiPhi.Value;
            mRow["Tien_Nt"] = txtTien_Nt.Value;
            mRow["Ma_Loai"] = txtMa_Loai.Value;
            // The saved allocation amount comes from the grid total; the check above has already
            // made it equal to the allocated amount.
            mRow["Tien_Nt_PhanBo"] = txtTien_Nt_CtChiPhi.Value;

            // The header row and the detail table are written in one call; a new row is added to
            // LocalTable only after this call succeeds.
            if (!pDmDataAccess.SaveRowC(NewChecked, UserDefined1, UserDefined2, mRow, dtDetailKC))
            {
                if (!NewChecked) mRow.RejectChanges();
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (EZInstance.CostingInvoice)
            {
                // The invoice detail comes from dtDetail, not from the grid;
                // dtDetailCreateInvoince shows a message and returns null when dtDetail is empty.
                pDmDataAccess.CreateInvoice(EZInstance.Subsidiary, this.UserDefined2, txtTien_Nt.Value, txtMa_Loai.Value, EZInstance.DefaultCurrency, EZInstance.UserName, EZInstance.PostDefault ? 1 : 0, EZInstance.LockDefault, dtDetailCreateInvoince());
            }

            if (NewChecked)
            {
                LocalTable.Rows.Add(mRow);
            }
            LocalCurrentRow = mRow;
            LocalTable.AcceptChanges();
            txtMa_MhangChiPhi.Focus();

            return base.OnSave();
        }

        /// <summary>
        /// Groups dtDetail by Ma_Ct and sums Tien for each group, keyed on (UserDefined3, source
        /// Ma_Ct). For example, source rows (A,10), (A,5) and (B,3) become (UserDefined3,A,15) and
        /// (UserDefined3,B,3).
        /// </summary>
        private DataTable dtDetailCreateInvoince()
        {
            if (dtDetail == null || dtDetail.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(95), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            DataTable dt = new DataTable();
            DataColumn mColumns = new DataColumn("Ma_CtAc", typeof(string));
            dt.Columns.Add(mColumns);
            mColumns = new DataColumn("Tk", typeof(string));
            dt.Columns.Add(mColumns);
            mColumns = new DataColumn("Ma_Ct", typeof(string));
            dt.Columns.Add(mColumns);
            mColumns = new DataColumn("Ma_Ctt", typeof(string));
            dt.Columns.Add(mColumns);
            mColumns = new DataColumn("Tien", typeof(decimal));
            dt.Columns.Add(mColumns);
            dt.PrimaryKey = new DataColumn[2] { dt.Columns["Ma_Ct"], dt.Columns["Ma_Ctt"] };
            foreach (DataRow dr in dtDetail.Rows)
            {
                // Rows with an empty Ma_Ct are skipped.
                if (!string.IsNullOrEmpty(dr["Ma_Ct"].ToString()))
                {
                    object[] values = new object[2] { UserDefined3, dr["Ma_Ct"] };
                    DataRow drCurrent = dt.Rows.Find(values);
                    if (drCurrent == null)
                    {
                        drCurrent = dt.NewRow();
                        drCurrent["Ma_CtAc"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                        drCurrent["Tk"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                        drCurrent["Ma_Ct"] = UserDefined3;
                        drCurrent["Ma_Ctt"] = dr["Ma_Ct"];
                        drCurrent["Tien"] = 0;
                    }
                    drCurrent["Tien"] = (decimal)drCurrent["Tien"] + (decimal)dr["Tien"];
                    // A row that Find returned is already in the table; only a row created above
                    // is still Detached and needs adding.
                    if (drCurrent.RowState == DataRowState.Detached)
                    {
                        dt.Rows.Add(drCurrent);
                    }
                }
            }
            return dt;
        }

        private void gridDetail1_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            // The grid moves on normally if it has only one row, if the current row has a code, or
            // if the active editor holds text. Otherwise the empty trailing row is deleted and
            // focus moves to the create button.
            if (gridDetail1.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)gridDetail1.CurrentRow.DataBoundItem).Row["Ma_CtChiPhi"].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                gridDetail1.UserMoveNextCell = GridDetail.MoveNextType.NextCell;
                return;
            }
            btnCreateCtChiPhi.Focus();
            gridDetail1.UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
        }

        private void gridDetail1_CellRightLeaved(object sender, EventArgs e)
        {
            // Leaving the last cell of the last row appends a row and moves to its first cell; on
            // any other row the grid goes to the first cell of the next row.
            if (AddNewDetailRow(false))
            {
                gridDetail1.UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
                return;
            }
            gridDetail1.UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        private void gridDetail1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colTien_Nt2ChiPhi.Index)
            {
                UpdateTotal();
            }
        }

        /// <summary>
        /// Returns true only when it has appended a row, which requires the current row to be bound
        /// and to be the grid's last row. EndEdit commits the pending cell first, and moving the
        /// binding position selects the new row.
        /// </summary>
        private bool AddNewDetailRow(bool focusRow)
        {
            if (this.gridDetail1.CurrentRow == null || this.gridDetail1.CurrentRow.DataBoundItem == null)
            {
                return false;
            }

            DataRow mRow = ((DataRowView)gridDetail1.CurrentRow.DataBoundItem).Row;
            if (gridDetail1.CurrentRow.Index != gridDetail1.Rows.Count - 1)
            {
                return false;
            }
            gridDetail1.EndEdit();

            DataRow dr = dtDetailKC.NewRow();
            dr["A_Phd"] = 0;
            dr["Tien_Nt2"] = 0;
            dtDetailKC.Rows.Add(dr);
            BindingSource bindSource = gridDetail1.DataSource as BindingSource;
            bindSource.Position += 1;
            return true;
        }

        /// <summary>
        /// Deleted rows are skipped, because reading their values would throw.
        /// </summary>
        private void UpdateTotal()
        {
            decimal tongTien_Nt2 = 0;
            foreach (DataRow dr in dtDetailKC.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    tongTien_Nt2 += (decimal)dr["Tien_Nt2"];
                }
            }
            txtTien_Nt_CtChiPhi.Value = tongTien_Nt2;
        }

        private void btnCreateCtChiPhi_Click(object sender, EventArgs e)
        {
            object temp = 0;
            // PhanBo_CHSP returns the source rows and fills temp through the ref parameter with
            // the amount to allocate, which is shown in txtTien_Nt_Phan_Bo.
            dtDetail = pDmDataAccess.PhanBo_CHSP(EZInstance.Subsidiary, this.UserDefined1, this.UserDefined2, txtMa_CtChiPhi.Value, txtMa_MhangChiPhi.Value, ref temp);
            txtTien_Nt_Phan_Bo.Value = temp;
        }

        /// <summary>
        /// Spreads the allocated amount over the grid rows in proportion to A_Phd, rounded to
        /// LCAmountDecimals. The rounding remainder goes to the row with the largest absolute
        /// share, so the rows sum exactly to the amount.
        /// </summary>
        private void btnCreateChiPhi_Click(object sender, EventArgs e)
        {
            if (dtDetailKC.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(126), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.txtTien_Nt_Phan_Bo.NumericValue == 0 || dtDetail == null || dtDetail.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(95), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            decimal tongA_Phd = 0;
            foreach (DataRow dr in dtDetailKC.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    tongA_Phd += (decimal)dr["A_Phd"];
                }
            }
            if (tongA_Phd == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(126), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            decimal mTien = 0;
            decimal mMaxA_Phd = 0;
            DataRow mMaxRow = null;
            // For example, with an amount of 100, three rows of A_Phd 1 and 0 decimals, each row
            // gets 33, for a total of 99. The first row wins the strict greater-than test, so it
            // receives the missing 1 and the rows become 34, 33, 33.
            foreach (DataRow dr in dtDetailKC.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr["Tien_Nt2"] = Math.Round((decimal)dr["A_Phd"] * txtTien_Nt_Phan_Bo.NumericValue / tongA_Phd, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    mTien += (decimal)dr["Tien_Nt2"];
                    if (Math.Abs((decimal)dr["Tien_Nt2"]) > mMaxA_Phd)
                    {
                        mMaxA_Phd = (decimal)dr["Tien_Nt2"];
                        mMaxRow = dr;
                    }
                }
            }
            if (mTien != txtTien_Nt_Phan_Bo.NumericValue)
            {
                mMaxRow["Tien_Nt2"] = (decimal)mMaxRow["Tien_Nt2"] + (txtTien_Nt_Phan_Bo.NumericValue - mTien);
            }
            // The grid total is set straight to the allocated amount, because the remainder step
            // made the rows add up to it.
            txtTien_Nt_CtChiPhi.Value = txtTien_Nt_Phan_Bo.Value;
        }
        #endregion
    }
}
