/*
 * Lets the user pick quantities from sales lines and records them in a DataTable supplied by the
 * caller. The master grid lists sales lines from GetMasterSales. Entering a master row sets
 * Sales_det3, which first saves the current detail rows into MOrderStat and then loads that line's
 * invoices from GetDetailSales, restoring quantities picked earlier. Checkboxes in the master
 * grid, the detail grid and the detail header fill each row's Masterso_luong with its remaining
 * quantity or reset it to zero. Accept, or Ctrl+Enter, saves once more into MOrderStat and sets
 * CheckAccepted before closing.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBHF4Editor : FormControl
    {
        CTBHDataAccess dataAccess = new CTBHDataAccess();
        private RALNOBEX.Controls.ChildGridControls.HeaderCheck headerCheck;
        private EZInvoiceLib _Property;        
        private DataTable _MasterTable;

        private DataTable _DetailTable;

        /// <summary>
        /// The caller's table, changed in place. Rows.Find is used on it, so it must have a primary
        /// key, and that key is matched against Sales_det3 values.
        /// </summary>
        private DataTable _MOrderStat;

        /// <summary>
        /// True only for the first load. btnDisplay sets it to false so that later loads filter by
        /// the dates the user typed.
        /// </summary>
        private Boolean _RefreshSta = true;

        private  object _ParentKey;
        private object _ParentDate ;
        private object _Ma_Dt;

        /// <summary>
        /// Sales_det3 of the current master row. Changing it reloads the detail grid.
        /// </summary>
        private object _Sales_det3;
        /// <summary>
        /// MOrderStat can already hold changes after the user switches master rows, even if the
        /// form is then quit. Callers read this flag to tell an accept from a cancel.
        /// </summary>
        private Boolean _CheckAccepted = false;

 

        public FormCTBHF4Editor(object ps_ParentKey, object pd_ParentDate, object ps_Ma_Dt, DataTable po_SelectedTable)
        {
            InitializeComponent();
            LoadCaption();
            InvoiceCode = "CTBH_F4";
            SetParentKey(ps_ParentKey);
            SetParentDate(pd_ParentDate);
            SetMa_Dt(ps_Ma_Dt);
            // MOrderStat is stored before the master grid is loaded, because entering a master row
            // leads to code that looks rows up in it.
            SetMOrderStat(po_SelectedTable);

            dgvMaster.AutoGenerateColumns = false;
            dgvDetail.AutoGenerateColumns = false;

            // Add checkbox to select/unselect at header cell
            headerCheck = new RALNOBEX.Controls.ChildGridControls.HeaderCheck();
            this.XK2.HeaderCell = headerCheck;
            this.XK2.HeaderText = String.Empty;
            headerCheck.OnCheckBoxClicked += new RALNOBEX.Controls.ChildGridControls.CheckBoxClickedHandler(headerCheck_OnCheckBoxClicked);

            // Load data
            SetControlBilingual();
            // Runs after SetControlBilingual, which reads Property settings that depend on the
            // InvoiceCode set above.
            GenerateFromInvByAllPart();
        }

        void LoadCaption()
        {
            // Each header is two text strings joined by a newline, giving a two-line caption in
            // the 46-pixel header.
            Ma_sp.HeaderText = EZInstance.GetTextString(495) + "\n" + EZInstance.GetTextString(284, true);
            Ma_kho.HeaderText = EZInstance.GetTextString(495) + "\n" + EZInstance.GetTextString(270, true);
            Ten_sp.HeaderText = EZInstance.GetTextString(345) + "\n" + EZInstance.GetTextString(622, true);
            Ten_sp2.HeaderText = EZInstance.GetTextString(345) + "\n" + EZInstance.GetTextString(623, true);
            Ma_nt.HeaderText = EZInstance.GetTextString(325);
            Sales_fc.HeaderText = EZInstance.GetTextString(291);

            Ma_ct.HeaderText = EZInstance.GetTextString(340) + "\n" + EZInstance.GetTextString(644, true);
            Ten_dt.HeaderText = EZInstance.GetTextString(340) + "\n" + EZInstance.GetTextString(1184, true);
            Ten_pb.HeaderText = EZInstance.GetTextString(340) + "\n" + EZInstance.GetTextString(334, true);
            Ngay_ct.HeaderText = EZInstance.GetTextString(323);
            Ngay_nt.HeaderText = EZInstance.GetTextString(324);
            So_luong.HeaderText = EZInstance.GetTextString(335) + "\n" + EZInstance.GetTextString(412);
            So_luongAV.HeaderText = EZInstance.GetTextString(335) + "\n" + EZInstance.GetTextString(413);
            So_luongcl.HeaderText = EZInstance.GetTextString(335) + "\n" + EZInstance.GetTextString(414);
            Masterso_luong.HeaderText = EZInstance.GetTextString(335) + "\n" + EZInstance.GetTextString(415);
        }

        #region Properties

        private EZInvoiceLib Property
        {
            get
            {
                // Created on first use, so this getter never returns null. The null checks in
                // InvoiceCode therefore always pass.
                if (_Property == null)
                    _Property = new EZInvoiceLib();
                return _Property;
            }

            set { _Property = value; }
        }

        private string InvoiceCode
        {
            get
            {
                if (Property == null)
                    return string.Empty;
                return Property.InvoiceCode;
            }

            // Setting a non-empty code also sets the form caption to that invoice's name.
            set
            {
                if (Property != null)
                {
                    Property.InvoiceCode = value;
                    if (!string.IsNullOrEmpty(Property.InvoiceCode))
                        Text = Property.InvoiceName;
                }
            }
        }

        // get Master grid control
        GridControl dgvMaster
        {
            get { return gridMaster; }
        }
        //  get detail grid control
        GridControl dgvDetail
        {
            get { return gridDetail; }
        }
        // Get Main table to designate to data source for MasterGrid
        DataTable MasterData
        {
            get { return _MasterTable; }
        }
        void SetMasterData(DataTable value)
        {
            _MasterTable = value;
            dgvMaster.DataSource = new BindingSource(_MasterTable, _MasterTable.TableName);
        }

        // Get detail table to designate to data source for detail grid
        DataTable DetailData
        {
            get { return _DetailTable; }
        }
        void SetDetailData(DataTable value)
        {
            _DetailTable = value;
            // Adds the editable quantity column to the fetched table. The table must not already
            // have a column with this name, or Columns.Add throws.
            _DetailTable.Columns.Add(new System.Data.DataColumn("Masterso_luong", typeof(decimal)));
            dgvDetail.DataSource = new BindingSource(_DetailTable, _DetailTable.TableName);
        }

        DataTable MOrderStat
        {
            get { return _MOrderStat; }
        }
        void SetMOrderStat(DataTable value)
        {
            _MOrderStat = value;
        }
        object ParentKey
        {
            get { return _ParentKey; }
        }
        void SetParentKey(object value)
        {
            _ParentKey = value;
        }

        object ParentDate
        {
            get { return _ParentDate; }
        }
        void SetParentDate(object value)
        {
            _ParentDate = value;
        }

        object Ma_Dt
        {
            get { return _Ma_Dt; }
        }
        void SetMa_Dt(object value)
        {
            _Ma_Dt = value;
        }


        object Sales_det3
        {
            get { return _Sales_det3; }
        }
        void SetSales_det3(object value)
        {
            // Uses a reference comparison on object values. The detail reload runs only when this
            // comparison reports a change.
            if (_Sales_det3 != value)
            {
                _Sales_det3 = value;

                GenerateDetailByInvoice();
            }
        }
        public Boolean CheckAccepted
        {
            get { return _CheckAccepted; }
            set { _CheckAccepted = value; }
        }
        #endregion

        /// <summary>
        /// The indexes follow the designer's column order. Master index 3 is Ten_sp2, and detail
        /// indexes 3 and 4 are Ngay_ct and Ngay_nt. Reordering columns changes which ones get
        /// hidden.
        /// </summary>
        void SetControlBilingual()
        {
            //  hide Columns
            if (!Property.BilingualUsed)
                dgvMaster.Columns[3].Visible = false;

            if (Property.AllowDepartmentControl != 2)
                dgvDetail.Columns[3].Visible = false;

            if (Property.AllowContractControl != 2)
                dgvDetail.Columns[4].Visible = false;
        }

        void GenerateFromInvByAllPart()
        {
            // On the first load the dates are cleared before the query, so GetMasterSales receives
            // DBNull for both bounds. They are filled with the working period only after the data
            // has loaded.
            if (_RefreshSta == true)
            {
                dtpFrom.Value = DBNull.Value;
                dtpTo.Value = DBNull.Value;
            }

            SetMasterData(dataAccess.GetMasterSales(_RefreshSta, EZInstance.Subsidiary, ParentKey, ParentDate, dtpFrom.Value,
                                    dtpTo.Value, Ma_Dt));
            if (_RefreshSta == true)
            {
                dtpFrom.Value = EZInstance.StartWorkingDate;
                dtpTo.Value = EZInstance.EndWorkingDate;
            }
        }

        /// <summary>
        /// Copies each detail row into MOrderStat, keyed by Sales_det3. A matching row is updated,
        /// and otherwise a new row is added. An empty Masterso_luong is first set to 0 in the
        /// detail row itself.
        /// </summary>
        void UpdateMOrderStat()
        {
            if (DetailData == null || DetailData.Rows.Count == 0)
                return;

            foreach (DataRow drSource in DetailData.Rows)
            {
                if (drSource.RowState != DataRowState.Deleted)
                {
                    if (drSource["Masterso_luong"].Equals(DBNull.Value))
                        drSource["Masterso_luong"] = 0;
                    DataRow drDest = MOrderStat.Rows.Find(drSource["Sales_det3"]);
                    if (drDest == null)
                        drDest = MOrderStat.NewRow();
                    drDest["Sales_det3"] = drSource["Sales_det3"];
                    drDest["Ref_no"] = drSource["Ref_no"];
                    drDest["Ref_no2"] = drSource["Ref_no2"];
                    drDest["Ref_no3"] = drSource["Ref_no3"];
                    drDest["Ngay_ct"] = drSource["Ngay_ct"];
                    drDest["Ma_bp"] = drSource["Ma_bp"];
                    drDest["Ma_dt"] = drSource["Ma_dt"];
                    drDest["Ten_pb"] = drSource["Ten_pb"];
                    drDest["Ten_dt"] = drSource["Ten_dt"];
                    drDest["Masterso_luong"] = drSource["Masterso_luong"];
                    drDest["Ma_ct"] = drSource["Ma_ct"];
                    drDest["Gio_ct"] = drSource["Gio_ct"];
                    drDest["Ten_pb2"] = drSource["Ten_pb2"];
                    drDest["Ten_kh"] = drSource["Ten_kh"];
                    drDest["Ten_kh2"] = drSource["Ten_kh2"];
                    drDest["Ten_kho_ii"] = drSource["Ten_kho_ii"];
                    drDest["Ten_kho_ii2"] = drSource["Ten_kho_ii2"];
                    drDest["Ma_kho2"] = drSource["Ma_kho2"];
                    drDest["Ngay_nt"] = drSource["Ngay_nt"];

                    drDest["So_luong"] = drSource["So_luong"];
                    // A row from NewRow stays Detached until it is added, so this check adds only
                    // rows that were newly created.
                    if (drDest.RowState == DataRowState.Detached)
                        MOrderStat.Rows.Add(drDest);
                }
            }
        }
        
        /// <summary>
        /// Saves the rows still shown before they are replaced, so edits to the previous invoice
        /// are not lost.
        /// </summary>
        void GenerateDetailByInvoice()
        {
            UpdateMOrderStat();
            SetDetailData(dataAccess.GetDetailSales(Sales_det3, ParentKey));
           
            foreach (DataRow drSource in DetailData.Rows)
            {
                if (drSource.RowState != DataRowState.Deleted)
                {
                    // Restores a quantity picked earlier for this line. XK is ticked only when
                    // that quantity equals the remaining So_luongcl. For example, a remaining 5
                    // with 5 picked is ticked, while 3 picked is not.
                    DataRow drDest = MOrderStat.Rows.Find(drSource["Sales_det3"]);
                    if (drDest != null)
                    {
                        drSource["Masterso_luong"] = drDest["Masterso_luong"];
                        drSource["XK"] = drSource["So_luongcl"].Equals(drSource["Masterso_luong"]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies SumValues to every detail row. An empty or unset detail table does nothing.
        /// </summary>
        void SumIvalues(Boolean check)
        {
            if (DetailData != null && DetailData.Rows.Count != 0)
                foreach (DataRow drSource in DetailData.Rows)
                {
                    if (drSource.RowState != DataRowState.Deleted)
                        SumValues(drSource, check);
                }
           
        }

        /// <summary>
        /// check tells the current state, not the new one. When check is false the row is filled,
        /// so remaining 7 gives Masterso_luong 7 and XK true. When check is true the row is cleared
        /// to 0 and XK false.
        /// </summary>
        void SumValues(DataRow dr, Boolean check)
        {
            if (dr == null) return;
            if (check == false)
            {
                dr["Masterso_luong"] = dr["So_luongcl"];
                dr["XK"] = true;
            }
            else
            {
                dr["Masterso_luong"] =0;
                dr["XK"] = false;
            }
        }

        /// <summary>
        /// Fires on every cell entry, but the detail reload happens only when Sales_det3 differs.
        /// </summary>
        void dgvMaster_CellEnter(Object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMaster.CurrentRow == null || dgvMaster.CurrentRow.DataBoundItem == null) 
                return;

            DataRow dr = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row;
            SetSales_det3(dr["Sales_det3"].ToString());
        }

        void headerCheck_OnCheckBoxClicked(Boolean state)
        {
            // The header state is negated because SumIvalues expects the state being left. A
            // ticked header therefore fills every detail row.
            SumIvalues(!state);
        }

        void dgvMaster_CellContentClick(Object sender, DataGridViewCellEventArgs e)
        {
            // Column 6 is the XK checkbox. The flag is flipped here, and then the detail rows
            // follow it: a newly ticked master row fills them, and an unticked one clears them.
            if (e.ColumnIndex == 6)
            {
                DataRow dr = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row;
                dr["XK"] = !(Boolean)dr["XK"];
                SumIvalues(!(Boolean)dr["XK"]);

            }

        }

        void dgvDetail_CellContentClick(Object sender, DataGridViewCellEventArgs e)
        {
            // Column 9 is XK2, which is bound to XK. The bound value is passed as check, so true
            // clears the row and false fills it. RowIndex -1 is the header cell, which headerCheck
            // handles.
            if (e.ColumnIndex == 9 && e.RowIndex >= 0)
            {
                DataRow dr = ((DataRowView)dgvDetail.CurrentRow.DataBoundItem).Row;
                SumValues(dr, (Boolean)dr["XK"]);
            }
        }

        void btnDisplay_Click(object sender, EventArgs e)
        {
            // After this, the dates are no longer cleared, so the query uses the range the user
            // entered.
            _RefreshSta = false;
            GenerateFromInvByAllPart();
        }

        void btnAccept_Click(object sender, EventArgs e)
        {
            // Saves the detail rows shown last, since UpdateMOrderStat otherwise runs only when
            // the master row changes.
            UpdateMOrderStat();
            this.CheckAccepted = true;
            Close();
        }

        void btnQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter does the same as Accept, and Escape the same as Quit. The key is still
            // passed to the base class afterwards.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                UpdateMOrderStat();
                this.CheckAccepted = true;
                Close();
            }
            else if (keyData == (Keys.Escape))
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
