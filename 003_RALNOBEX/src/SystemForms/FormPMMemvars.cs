/*
 * Edits master records listed in grdMaster, each owning a set of detail rows shown in grdDetails,
 * with all loading, saving and deleting done through one DmCdDataAccess object. Entering a master
 * cell passes that row's key to Set_Season, which reloads the detail table and copies the row's
 * columns into the input boxes through RetrieveDetails. New and Edit put the form into busy mode
 * with ConfigMaster(true), and SaveMain checks the dates, copies the boxes into a row and hands
 * that row and the whole DetailsTable to a single Save call. Detail rows are added, changed and
 * deleted only in memory until that save, and CancelMaster reloads everything from stored data.
 * The blnAdding and blnAddingDetails flags decide whether a save creates a new row or changes the
 * current one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using System.Data;

namespace RALNOBEX.SystemForms
{
    public partial class FormPMMemvars : FormControl
    {
        #region Khai bao bien

        /// <summary>
        /// Shared by every load, save and delete on this form.
        /// </summary>
        DmCdDataAccess objDmCdDataAccess = new DmCdDataAccess();
        /// <summary>
        /// True from AddMaster until a successful SaveMain or CancelMaster. RetrieveDetails and
        /// SaveMain use it to choose the new-record path.
        /// </summary>
        bool blnAdding = false;
        /// <summary>
        /// Set by AddDetails and cleared by SaveSub, SaveMain and CancelMaster. While true, SaveSub
        /// builds a new detail row instead of changing the selected one.
        /// </summary>
        bool blnAddingDetails = false;
        DataTable dtbMaster;                        //Bang du lieu master
        DataTable dtbDetails;                       //Bang du lieu details
        /// <summary>
        /// Key of the master record whose details are shown. It stays null until the first master
        /// row is entered or AddMaster runs.
        /// </summary>
        object objSo_Tt = null;
        #endregion

        #region Khoi tao

        /// <summary>
        /// InitializeComponent must run before ChangeLanguage, or the localized headers would be
        /// overwritten. AutoGenerateColumns is turned off before any DataSource is set, so the
        /// grids show only the designer columns.
        /// </summary>
        public FormPMMemvars()
        {
            InitializeComponent();
            ChangeLanguage();
            grdMaster.AutoGenerateColumns = false;
            grdDetails.AutoGenerateColumns = false;

            // The master table is loaded once. Later inserts and removals act on this same table,
            // and the binding source refreshes grdMaster from it.
            MasterTable = objDmCdDataAccess.GetMasterDataTable();
            grdMaster.DataSource = new BindingSource(MasterTable, MasterTable.TableName);

            // Entering a master cell is what drives loading of the details and the input boxes.
            grdMaster.CellEnter += new DataGridViewCellEventHandler(grdMaster_CellEnter);
            grdDetails.CellEnter += new DataGridViewCellEventHandler(grdDetails_CellEnter);
            grdMaster.CellDoubleClick += new DataGridViewCellEventHandler(grdMaster_CellDoubleClick);
            grdDetails.CellDoubleClick += new DataGridViewCellEventHandler(grdDetails_CellDoubleClick);
        }
        #endregion


        #region Duoc goi boi set

        private void ChangeLanguage()           //Ham thay doi ngon ngu
        {   //Ten cac cot table
            // Column headers are replaced by localized text. The ids 2055 and 2056 are the same
            // ones the designer gives lblMa_Scaps and lblHs_Tc.
            colNgay_Ps.HeaderText = EZInstance.GetTextString(284, true);

            colMa_Scaps.HeaderText = EZInstance.GetTextString(2055, true);
            colHs_Tc.HeaderText = EZInstance.GetTextString(2056, true);
        }

        #endregion

        #region Tra ve

        private bool Get_blnAdding()
        {
            return blnAdding;
        }

        private void Set_blnAdding(bool value)
        {
            blnAdding = value;
        }

        private bool Get_blnAddingDetails()
        {
            return blnAddingDetails;
        }

        private void Set_blnAddingDetails(bool value)
        {
            blnAddingDetails = value;
        }
        private DataTable MasterTable
        {
            get { return dtbMaster; }
            set { dtbMaster = value; }
        }
        private DataTable DetailsTable
        {
            get { return dtbDetails; }
            set { dtbDetails = value; }
        }
        private object Get_Season()
        {
            return objSo_Tt;
        }
        private void Set_Season(object value)
        {
            // Because objSo_Tt is typed object, != compares references, not values. The key is
            // stored before RetrieveDetails runs, because RetrieveDetails reads it back through
            // Get_Season.
            if (objSo_Tt != value)
            {
                objSo_Tt = value;
                RetrieveDetails();
            }
        }
        #endregion

        #region Cau hinh giao dien

        /// <summary>
        /// Passing true puts the form into master edit mode: New, Edit, Delete, Close and the
        /// master grid are locked, Save and Cancel are enabled, and every master box becomes
        /// writable. Passing false reverses all of this. It also turns all three detail buttons on
        /// or off, which overrides whatever ConfigDetails set before it.
        /// </summary>
        private void ConfigMaster(bool blnIsBusy)
        {
            btnNew.Enabled = !blnIsBusy;
            btnEdit.Enabled = !blnIsBusy;
            btnDelete.Enabled = !blnIsBusy;
            btnSave.Enabled = blnIsBusy;
            btnCancel.Enabled = blnIsBusy;
            btnClose.Enabled = !blnIsBusy;
            grdMaster.Enabled = !blnIsBusy;
            txtNgay_Ps.ReadOnly = !blnIsBusy;
            txtNgay_Ad.ReadOnly = !blnIsBusy;
            txtSl_Hau.ReadOnly = !blnIsBusy;
            txtSl_Trung.ReadOnly = !blnIsBusy;
            txtTl_Trung.ReadOnly = !blnIsBusy;
            txtWt_Chet.ReadOnly = !blnIsBusy;
            txtWt_Hau.ReadOnly = !blnIsBusy;
            txtWt_Thuc_An.ReadOnly = !blnIsBusy;
            txtDm_Trung.ReadOnly = !blnIsBusy;
            txtDm_Du.ReadOnly = !blnIsBusy;
            txtDm_Thuc_An.ReadOnly = !blnIsBusy;
            txtDm_Chet.ReadOnly = !blnIsBusy;
            txtDm_Ca.ReadOnly = !blnIsBusy;
            txtDm_Vd.ReadOnly = !blnIsBusy;
            txtDm_Thoi.ReadOnly = !blnIsBusy;
            txtDm_Vv.ReadOnly = !blnIsBusy;

            txtUserID.ReadOnly = !blnIsBusy;
            btnAddDetails.Enabled = blnIsBusy;
            btnSaveDetails.Enabled = blnIsBusy;
            btnDeleteDetails.Enabled = blnIsBusy;
        }
        /// <summary>
        /// Passing true means a detail row is being entered: only the save-details button is
        /// active, grdDetails is locked and the two detail boxes are writable. Passing false
        /// re-enables add and delete. Callers that leave edit mode therefore call
        /// ConfigMaster(false) after this, so the detail buttons end up disabled.
        /// </summary>
        private void ConfigDetails(bool blnIsBusy)
        {
            btnAddDetails.Enabled = !blnIsBusy;
            btnSaveDetails.Enabled = blnIsBusy;
            btnDeleteDetails.Enabled = !blnIsBusy;
            grdDetails.Enabled = !blnIsBusy;
            txtMa_Scaps.ReadOnly = !blnIsBusy;
            txtHs_Tc.ReadOnly = !blnIsBusy;
        }
        /// <summary>
        /// Copies the selected detail row into the two detail boxes. When there is no row, both
        /// boxes are shown as 0.
        /// </summary>
        private void ConfigDetails(DataRow drwValue)
        {
            if (drwValue != null)
            {
                txtMa_Scaps.Value = drwValue[StringDecryptor.Get(-1796316391)];
                txtHs_Tc.Value = drwValue[StringDecryptor.Get(-1796401550)];
            }
            else
            {
                txtMa_Scaps.Value = 0;
                txtHs_Tc.Value = 0;
            }
        }

        #endregion

        #region Doc/Ghi du lieu ra giao dien

        /// <summary>
        /// On the adding path the master boxes are not filled here; AddMaster sets the dates and
        /// the user right after. On the other path every master column of the current grid row is
        /// copied into its box, and the details are reloaded for the current key.
        /// </summary>
        private void RetrieveDetails()
        {            
            if (Get_blnAdding())
            {
                // The first time, a table is fetched for the new key so the grid gets its column
                // structure. After that, the existing table is emptied so a new record starts with
                // no detail rows.
                if (DetailsTable == null)
                    DetailsTable = objDmCdDataAccess.GetDetailDataTable(Get_Season());
                else
                    DetailsTable.Rows.Clear();
                grdDetails.DataSource = new BindingSource(DetailsTable, DetailsTable.TableName);
            }
            else
            {
                // With no bound master row it returns at once, and grdDetails keeps its previous
                // binding.
                if (grdMaster.CurrentRow == null || grdMaster.CurrentRow.DataBoundItem == null) return;
                DetailsTable = objDmCdDataAccess.GetDetailDataTable(Get_Season());
                DataRow drwCurrent = (grdMaster.CurrentRow.DataBoundItem as DataRowView).Row;

                txtUserID.Value = drwCurrent[StringDecryptor.Get(-1796284164)];

                txtNgay_Ps.Value = drwCurrent[StringDecryptor.Get(-1796284189)];
                txtNgay_Ad.Value = drwCurrent[StringDecryptor.Get(-1796401774)];

                txtSl_Hau.Value = drwCurrent[StringDecryptor.Get(-1796224773)];
                txtSl_Trung.Value = drwCurrent[StringDecryptor.Get(-1796401788)];
                txtTl_Trung.Value = drwCurrent[StringDecryptor.Get(-1796221482)];
                txtWt_Chet.Value = drwCurrent[StringDecryptor.Get(-1796324294)];
                txtWt_Hau.Value = drwCurrent[StringDecryptor.Get(-1796324346)];
                txtWt_Thuc_An.Value = drwCurrent[StringDecryptor.Get(-1796421197)];
                txtDm_Trung.Value = drwCurrent[StringDecryptor.Get(-1796453467)];
                txtDm_Du.Value = drwCurrent[StringDecryptor.Get(-1796454295)];
                txtDm_Thuc_An.Value = drwCurrent[StringDecryptor.Get(-1796454311)];
                txtDm_Chet.Value = drwCurrent[StringDecryptor.Get(-1796454371)];
                txtDm_Ca.Value = drwCurrent[StringDecryptor.Get(-1796454323)];
                txtDm_Vd.Value = drwCurrent[StringDecryptor.Get(-1796454383)];
                txtDm_Thoi.Value = drwCurrent[StringDecryptor.Get(-1796454335)];
                txtDm_Vv.Value = drwCurrent[StringDecryptor.Get(-1796454395)];

                grdDetails.DataSource = new BindingSource(DetailsTable, DetailsTable.TableName);
            }
        }
        /// <summary>
        /// The flag is set before Set_Season, so the RetrieveDetails call that Set_Season may
        /// trigger takes the adding path. That path empties the details instead of reading the
        /// grid's current row.
        /// </summary>
        private void AddMaster()
        {
            Set_blnAdding(true);
            ConfigMaster(true);

            // The new record's key comes from Cong_So_Tt for the current subsidiary. Set_Season
            // stores it and reloads the details when it sees a change.
            Set_Season(NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary));
            txtNgay_Ps.Value = DateTime.Today;
            txtNgay_Ad.Value = DateTime.Today;
            txtUserID.Value = EZInstance.UserName;
        }
        /// <summary>
        /// Only unlocks the boxes. blnAdding stays false, so SaveMain later updates the selected
        /// row in place.
        /// </summary>
        private void EditMaster()
        {
            if (grdMaster.Rows.Count == 0 || grdMaster.CurrentRow == null || grdMaster.CurrentRow.DataBoundItem == null) return;
            ConfigMaster(true);
        }
        /// <summary>
        /// A new detail row starts with the values 1 and 5 in the two boxes, and focus moves to the
        /// first box.
        /// </summary>
        private void AddDetails()
        {
            Set_blnAddingDetails(true);
            ConfigDetails(true);

            txtMa_Scaps.Value = 1;
            txtHs_Tc.Value = 5;
            txtMa_Scaps.Select();
        }
        /// <summary>
        /// Resets both flags, then restores the UI, calling ConfigDetails before ConfigMaster so
        /// the detail buttons end disabled. The key is written straight into objSo_Tt, skipping
        /// Set_Season's comparison, and RetrieveDetails is called directly. This fetches a fresh
        /// DetailsTable, which drops any unsaved detail edits.
        /// </summary>
        private void CancelMaster()
        {
            Set_blnAdding(false);
            Set_blnAddingDetails(false);
            ConfigDetails(false);
            ConfigMaster(false);
            if (grdMaster.Rows.Count == 0 || grdMaster.CurrentRow == null || grdMaster.CurrentRow.DataBoundItem == null) return;
            objSo_Tt = (grdMaster.CurrentRow.DataBoundItem as DataRowView).Row[StringDecryptor.Get(-1796291017)];
            RetrieveDetails();
        }
        #endregion

        #region Cap nhat du lieu xuong Data

        /// <summary>
        /// Runs only when Save is enabled, so an F3 press outside edit mode does nothing.
        /// </summary>
        private void SaveMain()
        {

            if (btnSave.Enabled == false) return;
            if (txtNgay_Ps.Value == DBNull.Value)
                {
                    MessageBox.Show(StringDecryptor.Get(-1796401735), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                if (txtNgay_Ad.Value == DBNull.Value)
                {
                    MessageBox.Show(StringDecryptor.Get(-1796402562), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // Both dates must be strictly later than EndingDateOfEnterprise, and the message
                // shows the first accepted day. For example, if the ending date is day D, a date
                // of D is rejected and the message names D+1.
                if ((DateTime)txtNgay_Ps.Value <= EZInstance.EndingDateOfEnterprise)
                {
                    MessageBox.Show(StringDecryptor.Get(-1796402677) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                if ((DateTime)txtNgay_Ad.Value <= EZInstance.EndingDateOfEnterprise)
                {
                    MessageBox.Show(StringDecryptor.Get(-1796402476) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                #region Cập nhật dữ liệu từ Control xuống Row
                DataRow drwCurrent;

                // A new row gets its key from Get_Season and the current user. An existing row is
                // put into BeginEdit so that CancelEdit can restore its old values if the save
                // fails.
                if (Get_blnAdding())
                {
                    drwCurrent = MasterTable.NewRow();
                    drwCurrent[StringDecryptor.Get(-1796291017)] = Get_Season();
                    drwCurrent[StringDecryptor.Get(-1796284164)] = EZInstance.UserName;
                }
                else
                {
                    drwCurrent = (grdMaster.CurrentRow.DataBoundItem as DataRowView).Row;
                    drwCurrent.BeginEdit();
                }

                drwCurrent[StringDecryptor.Get(-1796284189)] = txtNgay_Ps.Value;
                drwCurrent[StringDecryptor.Get(-1796401774)] = txtNgay_Ad.Value;
                drwCurrent[StringDecryptor.Get(-1796224773)] = txtSl_Hau.Value;
                drwCurrent[StringDecryptor.Get(-1796401788)] = txtSl_Trung.Value;
                drwCurrent[StringDecryptor.Get(-1796221482)] = txtTl_Trung.Value;
                drwCurrent[StringDecryptor.Get(-1796324294)] = txtWt_Chet.Value;
                drwCurrent[StringDecryptor.Get(-1796324346)] = txtWt_Hau.Value;
                drwCurrent[StringDecryptor.Get(-1796421197)] = txtWt_Thuc_An.Value;

                drwCurrent[StringDecryptor.Get(-1796453467)] = txtDm_Trung.Value;
                drwCurrent[StringDecryptor.Get(-1796454295)] = txtDm_Du.Value;
                drwCurrent[StringDecryptor.Get(-1796454311)] = txtDm_Thuc_An.Value;
                drwCurrent[StringDecryptor.Get(-1796454371)] = txtDm_Chet.Value;
                drwCurrent[StringDecryptor.Get(-1796454323)] = txtDm_Ca.Value;
                drwCurrent[StringDecryptor.Get(-1796454383)] = txtDm_Vd.Value;
                drwCurrent[StringDecryptor.Get(-1796454335)] = txtDm_Thoi.Value;
                drwCurrent[StringDecryptor.Get(-1796454395)] = txtDm_Vv.Value;


                #endregion
                #region Luu du lieu xuong Data
                // One call receives the adding flag, the master row and the whole DetailsTable. On
                // failure the row edit is cancelled, a message is shown, and the form stays in
                // edit mode.
                if (!objDmCdDataAccess.Save(Get_blnAdding(), drwCurrent, DetailsTable))
                {
                    drwCurrent.CancelEdit();
                    MessageBox.Show(StringDecryptor.Get(-1796402459), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                #endregion

                #region Nap du lieu xuong Grid
                // Commits the row edit, then leaves both edit modes. ConfigDetails runs first so
                // that ConfigMaster(false) leaves the detail buttons off.
                drwCurrent.EndEdit();
                Set_blnAddingDetails(false);
                ConfigDetails(false);
                ConfigMaster(false);
                // The flag is read before it is cleared, so only a new row is appended and
                // selected.
                bool blnWasAdding = Get_blnAdding();
                Set_blnAdding(false);
                if (blnWasAdding)
                {
                    // The row joins MasterTable only after a successful save. Selection then moves
                    // to the last grid row, keeping the current column index, or column 0 if no
                    // cell is current.
                    MasterTable.Rows.Add(drwCurrent);
                    grdMaster.CurrentCell = grdMaster[grdMaster.CurrentCell == null ? 0 : grdMaster.CurrentCell.ColumnIndex, grdMaster.Rows.Count - 1];
                }

                #endregion

            
        }

        /// <summary>
        /// Changes exist only in DetailsTable until SaveMain passes that table to Save. A new
        /// detail row gets its own number from Cong_So_Tt.
        /// </summary>
        private void SaveSub()      //Cap nhat Details
        {
            DataRow drwCurrent;

            if (Get_blnAddingDetails())
            {
                drwCurrent = DetailsTable.NewRow();
                drwCurrent[StringDecryptor.Get(-1796308187)] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            }
            else
            {
                // When no detail row is selected, it returns before ConfigDetails(false), so the
                // detail boxes stay in entry mode.
                if (grdDetails.Rows.Count == 0 || grdDetails.CurrentRow == null || grdDetails.CurrentRow.DataBoundItem == null) return;
                drwCurrent = (grdDetails.CurrentRow.DataBoundItem as DataRowView).Row;
            }

            drwCurrent[StringDecryptor.Get(-1796316391)] = txtMa_Scaps.Value;
            drwCurrent[StringDecryptor.Get(-1796401550)] = txtHs_Tc.Value;

            // The new row is added only after both values are set, and then selected as the last
            // grid row, in the same way as in SaveMain.
            if (Get_blnAddingDetails())
            {
                Set_blnAddingDetails(false);
                DetailsTable.Rows.Add(drwCurrent);
                grdDetails.CurrentCell = grdDetails[grdDetails.CurrentCell == null ? 0 : grdDetails.CurrentCell.ColumnIndex, grdDetails.Rows.Count - 1];

            }
            ConfigDetails(false);

        }



        /// <summary>
        /// Needs a selected master row and a Yes answer. The stored record is deleted by the key
        /// from Get_Season, and the row is then removed from MasterTable, which updates grdMaster.
        /// </summary>
        private void DeleteMain()
        {
            if (grdMaster.Rows.Count == 0 || grdMaster.CurrentRow == null || grdMaster.CurrentRow.DataBoundItem == null) return;
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            objDmCdDataAccess.Delete(Get_Season());
            DataRow drwCurrent = (grdMaster.CurrentRow.DataBoundItem as DataRowView).Row;
            MasterTable.Rows.Remove(drwCurrent);
        }

        /// <summary>
        /// DataRow.Delete marks a loaded row as deleted and removes outright a row added since the
        /// last accept. The change is kept in DetailsTable, which SaveMain later passes to Save.
        /// </summary>
        private void DeleteDetails()
        {
            if (grdDetails.Rows.Count == 0 || grdDetails.CurrentRow == null || grdDetails.CurrentRow.DataBoundItem == null) return;
            DataRow drwCurrent = (grdDetails.CurrentRow.DataBoundItem as DataRowView).Row;
            drwCurrent.Delete();
        }

        #endregion

        #region Xay   dung su kien

        /// <summary>
        /// Mirrors the selected detail row into the two detail boxes, or shows zeros when there is
        /// none.
        /// </summary>
        private void grdDetails_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdDetails.Rows.Count == 0 || grdDetails.CurrentRow == null || grdDetails.CurrentRow.DataBoundItem == null)
                ConfigDetails((DataRow)null);
            else
                ConfigDetails((grdDetails.CurrentRow.DataBoundItem as DataRowView).Row);
        }

        /// <summary>
        /// Hands the entered row's key to Set_Season, which reloads the details and the master
        /// boxes.
        /// </summary>
        private void grdMaster_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdMaster.Rows.Count == 0 || grdMaster.CurrentRow == null || grdMaster.CurrentRow.DataBoundItem == null) return;
            Set_Season((grdMaster.CurrentRow.DataBoundItem as DataRowView).Row[StringDecryptor.Get(-1796291017)]);
        }

        private void grdMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditMaster();
        }
        /// <summary>
        /// Double-clicking a detail row starts detail entry only while the master is in edit mode,
        /// that is while Save is enabled. blnAddingDetails stays false, so SaveSub then changes the
        /// selected row.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (btnSave.Enabled)
                ConfigDetails(true);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            AddMaster();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditMaster();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteMain();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveMain();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelMaster();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAddDetails_Click(object sender, EventArgs e)
        {
            AddDetails();
        }

        private void btnSaveDetails_Click(object sender, EventArgs e)
        {
            SaveSub();
        }

        private void btnDeleteDetails_Click(object sender, EventArgs e)
        {
            DeleteDetails();
        }
        #endregion


        #region Phim tat

        /// <summary>
        /// F2 adds a record. F3 edits, or saves when Edit is disabled. Escape cancels, or closes
        /// when Cancel is disabled. Each shortcut checks the matching button's Enabled state, so
        /// keys follow the toolbar, and the key is still passed on to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)

        {

            Keys key = keyData;

            switch (key)

            {

                case Keys.F2:   //Them moi

                    if (btnNew.Enabled == true) AddMaster();

                    break;

                case Keys.F3:   //Sua / Luu

                    if (btnEdit.Enabled == true) EditMaster();

                    else if (btnSave.Enabled == true) SaveMain();

                    break;

                case Keys.Escape:   //Huy bo

                    if (btnCancel.Enabled == true) CancelMaster();

                    else if (btnClose.Enabled == true) Close();

                    break;

            }

            return base.ProcessCmdKey(ref msg, keyData);

        }

        #endregion

    }
}
