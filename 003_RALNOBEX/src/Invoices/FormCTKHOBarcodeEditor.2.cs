/*
 * Barcode-driven editor for a stock issue slip. A scanned code in
 * installationRoutineTextBarcodeCtrl reaches FormCTKHOTextValidateMethod through its Validated
 * handler, which either bumps a detail row, appends a new one, or, when LotNumberCtrl is on,
 * spreads the quantity over lots in FormCTKHOAddItemWithChoiceStockInventoryCode. Per-user
 * settings read in the constructor seed the shop, salesman and location values that
 * InitializeNewInvoice stamps on every fresh master row. The Loaded flag blocks repeat handling of
 * a scan until Enter is pressed in the barcode box. OnSave checks the date and customer, renumbers
 * on a clash, saves, prints the filled rows and only then calls base.OnSave.
 */
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public partial class FormCTKHOBarcodeEditor : FormEditor
    {
        /// <summary>
        /// Shared by every data call here: the initial load, the next-number lookup Cong_So_Ct, the
        /// clash test NumberExisted and Save.
        /// </summary>
        CTKHODataAccess dataAccessEngine = new CTKHODataAccess();
        /// <summary>
        /// Set true as soon as a non-empty scan starts processing and cleared only by ProcessCmdKey
        /// on Enter in the barcode box; while it is true, FormCTKHOTextValidateMethod ignores every
        /// further call.
        /// </summary>
        private bool Loaded;
        /// <summary>
        /// Read from the BarcodeCtkhoFlag user variable (true only when it parses to 1) and written
        /// to E_Ten_Vv of each new master row.
        /// </summary>
        private bool textValidateAlready;
        /// <summary>
        /// Read from BarcodeCtkhoPosted; picks the E_Tk_Tien value of new slips and is passed on to
        /// MakeStockLotQtyTable.
        /// </summary>
        private int detailRows;
        /// <summary>
        /// Set only through FormCTKHOShopKey, so the partner fields below stay in step with it.
        /// </summary>
        private object shopKey;
        /// <summary>
        /// This field and the five after it are copied from the GV_Mtitvt row of the shop and
        /// written into the master row by OnSave.
        /// </summary>
        private object customerName;
        private object address;
        private object customerTaxIdentifyNumber;
        private object phoneNumber;
        private object accountNumber;
        private object contactPerson;
        /// <summary>
        /// These three come from user variables; stockLocation also fills Ma_Loca of every detail
        /// row the scan code adds and feeds the lot lookup.
        /// </summary>
        private object userSalesmanKey;
        private object userSalesmanName;
        private object stockLocation;

        /// <summary>
        /// Builds the controls and headers only; no data is loaded and no user setting is read.
        /// </summary>
        public FormCTKHOBarcodeEditor()
        {
            InitializeComponent();
            FormCTKHOBarcodeEditor_DetailColumnsTitle();
        }

        /// <summary>
        /// Order matters: controls first, then user settings, then the grid hook, then the data
        /// load that InitializeNewInvoice needs.
        /// </summary>
        public FormCTKHOBarcodeEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            FormCTKHOBarcodeEditor_DetailColumnsTitle();

            InvoiceCode = ps_InvoiceCode;
            EZInvoiceParameters.ReportFileName = "CTKHONeveInSanCoBarcode.mrt";
            ToolStripFunctions = null;

            // Each setting is read with ToString and short.Parse where numeric; the first failure
            // jumps to the catch, so the settings after it keep their defaults (false, 0 or null)
            // and the form still opens after message 42.
            try
            {
                // Only the value 1 turns the flag on; 0, 2 or any other number leaves it false.
                FormCTKHOTextValdiateCompleted(short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "BarcodeCtkhoFlag").ToString()) == 1);
                FormCTKHORowNumbers((int)short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "BarcodeCtkhoPosted").ToString()));
                // Goes through the setter rather than the field so the partner lookup runs now and
                // the customer fields are ready before the first save.
                FormCTKHOShopKey((object)NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "BarcodeCtkhoShop").ToString());
                FormCTKHOUserSalesmanKey((object)NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "BarcodeCtkhoMaNx").ToString());
                FormCTKHOUserSalesmanName((object)NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "BarcodeCtkhoMaPb").ToString());
                FormCTKHOStockLocation((object)NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "BarcodeCtkhoLoca").ToString());
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(42),
                                                     EZInstance.SoftwareName,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
            }

            // Wired in code rather than in the designer; it hands context to the lot cell each
            // time column 4 is entered.
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(OngridDetailBrowser_CellEnter);

            // The master and detail data are loaded for the saved key, then replaced at once by a
            // fresh empty slip in InitializeNewInvoice.
            LocalMasterRow = dataAccessEngine.GetMasterDataRow(SavedMasterOrder);
            LocalDetailDataSet = dataAccessEngine.GetDetailDataSet(SavedMasterOrder);


            // InitializeNewInvoice takes So_Ct from the row just loaded as the seed for the next
            // number, so the load above must come first.
            InitializeNewInvoice();
        }

        /// <summary>
        /// Header texts come from the text table by id, one per grid column in designer order.
        /// </summary>
        private void FormCTKHOBarcodeEditor_DetailColumnsTitle()
        {
            searchColumn1.HeaderText = EZInstance.GetTextString(357, true);
            itemNameColumn.HeaderText = EZInstance.GetTextString(358, true);
            unitCodeColumn.HeaderText = EZInstance.GetTextString(334, true);
            searchColumn2.HeaderText = EZInstance.GetTextString(449, true);
            searchLotNumberColumn1.HeaderText = EZInstance.GetTextString(359, true);
            dateColumn1.HeaderText = EZInstance.GetTextString(360, true);
            numericColumn1.HeaderText = EZInstance.GetTextString(335, true);
        }

        /// <summary>
        /// Each pair below follows one pattern: the overload without an argument reads the field,
        /// the overload with an argument writes it.
        /// </summary>
        private bool FormCTKHOSearchMethod()
        {
            return Loaded;
        }
        private void FormCTKHOSearchMethod(bool ps_Value)
        {
            Loaded = ps_Value;
        }

        private bool FormCTKHOTextValdiateCompleted()
        {
            return textValidateAlready;
        }
        private void FormCTKHOTextValdiateCompleted(bool ps_Value)
        {
            textValidateAlready = ps_Value;
        }

        private int FormCTKHORowNumbers()
        {
            return detailRows;
        }
        private void FormCTKHORowNumbers(int ps_Value)
        {
            detailRows = ps_Value;
        }

        private object FormCTKHOShopKey()
        {
            return shopKey;
        }
        /// <summary>
        /// The != is a reference comparison on object, so the lookup runs again unless the very
        /// same instance is passed back in.
        /// </summary>
        private void FormCTKHOShopKey(object ps_Value)
        {
            if (shopKey != ps_Value)
            {
                DataRow shop = NorvaVel.NorvaVel.SelectDataRow(false, "GV_Mtitvt", "Id", ps_Value.ToString(), null);

                // When no shop row is found the customer fields keep their previous values while
                // the key itself is still replaced below.
                if (shop != null)
                {
                    FormCTKHOCustomerName(shop["Ten_Dt"]);
                    // An address that is DBNull falls back to the partner name, so Dia_Chi is
                    // never written as DBNull from here.
                    FormCTKHOAddress(shop["Dia_Chi"].Equals(DBNull.Value) ? shop["Ten_Dt"] : shop["Dia_Chi"]);
                    FormCTKHOCustomerIdentifyNumber(shop["Ma_So_Thue"]);
                    FormCTKHOPhoneNumber(shop["Dien_Thoai"]);
                    FormCTKHOAccountNumber(shop["So_Tk"]);
                    FormCTKHOContactPerson(shop["Ong_Ba"]);
                }
            }

            shopKey = ps_Value;
        }

        private object FormCTKHOCustomerName()
        {
            return customerName;
        }
        private void FormCTKHOCustomerName(object ps_Value)
        {
            customerName = ps_Value;
        }

        private object FormCTKHOAddress()
        {
            return address;
        }
        private void FormCTKHOAddress(object ps_Value)
        {
            address = ps_Value;
        }

        private object FormCTKHOCustomerIdentifyNumber()
        {
            return customerTaxIdentifyNumber;
        }
        private void FormCTKHOCustomerIdentifyNumber(object ps_Value)
        {
            customerTaxIdentifyNumber = ps_Value;
        }

        private object FormCTKHOPhoneNumber()
        {
            return phoneNumber;
        }
        private void FormCTKHOPhoneNumber(object ps_Value)
        {
            phoneNumber = ps_Value;
        }

        private object FormCTKHOAccountNumber()
        {
            return accountNumber;
        }
        private void FormCTKHOAccountNumber(object ps_Value)
        {
            accountNumber = ps_Value;
        }

        private object FormCTKHOContactPerson()
        {
            return contactPerson;
        }
        private void FormCTKHOContactPerson(object ps_Value)
        {
            contactPerson = ps_Value;
        }

        private object FormCTKHOUserSalesmanKey()
        {
            return userSalesmanKey;
        }
        private void FormCTKHOUserSalesmanKey(object ps_Value)
        {
            userSalesmanKey = ps_Value;
        }

        private object FormCTKHOUserSalesmanName()
        {
            return userSalesmanName;
        }
        private void FormCTKHOUserSalesmanName(object ps_Value)
        {
            userSalesmanName = ps_Value;
        }

        private object FormCTKHOStockLocation()
        {
            return stockLocation;
        }
        private void FormCTKHOStockLocation(object ps_Value)
        {
            stockLocation = ps_Value;
        }

        /// <summary>
        /// Handles one scanned code; returns true only when a row was added by the non-lot path or
        /// the lot path was entered with a known item, false for every other outcome, and the
        /// Validated handler discards the result.
        /// </summary>
        private bool FormCTKHOTextValidateMethod(object ps_TextValue)
        {
            // Empty input, or a scan already handled since the last Enter, does nothing.
            if (ps_TextValue == null || string.IsNullOrEmpty(ps_TextValue.ToString()) || FormCTKHOSearchMethod())
            {
                return false;
            }

            FormCTKHOSearchMethod(true);

            // Selecting the text lets the next scan overwrite it.
            installationRoutineTextBarcodeCtrl.SelectAll();
            DataRow row = NorvaVel.NorvaVel.SelectDataRow(false, 
                                                                  "GV_Hangvt", 
                                                                  "Ma_Vt",
                                                                  ps_TextValue.ToString(), 
                                                                  null);

            
            // A code that matches no item, is shorter than six characters and meets a bound
            // current row is taken as an extra quantity for that row: scanning "5" on a row with
            // So_Luong 3 gives 8 without lot control.
            if (row == null 
                && ps_TextValue.ToString().Length < 6 
                && DetailGridBrowser.CurrentRow != null
                && DetailGridBrowser.CurrentRow.DataBoundItem != null)    // Nhâp thêm số lượng
            {
                decimal itemQty = new decimal(0);

                try 
                {
                    // Text that is not a number ends the scan silently with no message.
                    itemQty = Convert.ToDecimal(ps_TextValue);
                }
                catch
                {
                    return false; 
                }

                DataRow currentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

                // With lot control the item is reloaded by the current row's Ma_Vt and the extra
                // quantity is spread over its lots instead of added straight on.
                if (EZInstance.LotNumberCtrl)
                {
                    row = NorvaVel.NorvaVel.SelectDataRow(false, 
                                                                  "GV_Hangvt", 
                                                                  "Ma_Vt", 
                                                                  currentRow["Ma_Vt"].ToString(), 
                                                                  null);

                    FormCTKHOAddItemWithChoiceStockInventoryCode(row, currentRow["Ma_Vt"], itemQty);
                }
                else
                {
                    // So_Luong1 is kept equal to So_Luong after every change in this file.
                    currentRow["So_Luong"] = (decimal)currentRow["So_Luong"] + itemQty;
                    currentRow["So_Luong1"] = currentRow["So_Luong"];
                }

                return false;
            }

            // Reached for an unknown code of six or more characters, or a short one with no bound
            // current row.
            if (row == null)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(43),
                                                     EZInstance.SoftwareName,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            itemName.Text = row["Ten_Vt"].ToString();
            unitName.Text = row["Dvt"].ToString();

            // With lot control a known code always goes through lot allocation with a quantity of
            // 1.
            if (EZInstance.LotNumberCtrl)
            {
                FormCTKHOAddItemWithChoiceStockInventoryCode(row, ps_TextValue, new decimal(1));
                return true;
            }

            // One pass both finds the highest RowStanza among live rows and looks for a row of the
            // same item; a match gets one more unit and ends the scan without a new row.
            int maxRow = 0;
            System.Windows.Forms.BindingSource bindingSource = DetailGridBrowser.DataSource as BindingSource;
            foreach (DataRow detailsRow in LocalDetailTable.Rows)
            {
                if (detailsRow.RowState != DataRowState.Deleted)
                {
                    if ((int)detailsRow[EZInvoiceParameters.RowStanza] > maxRow)
                    {
                        maxRow = (int)detailsRow[EZInvoiceParameters.RowStanza];
                    }

                    if (detailsRow["Ma_Vt"].Equals(ps_TextValue))
                    {
                        detailsRow["So_Luong"] = (decimal)detailsRow["So_Luong"] + 1;
                        detailsRow["So_Luong1"] = detailsRow["So_Luong"];
                        // Moves the grid to the row just changed so the operator sees the new
                        // total.
                        bindingSource.Position = bindingSource.Find(DetailOrderString, detailsRow[DetailOrderString]);

                        return false;
                    }
                }
            }

            // Commits any pending grid edit before a row is added under it.
            DetailGridBrowser.EndEdit();

            DataRow newRow = NewDetailRow();

            // Numbers follow the highest live stanza: rows 1, 2 and 4 give 5; deleted rows are
            // ignored, so their numbers can come back.
            int stanza = maxRow + 1;

            if (row[EZInvoiceParameters.InstallationFee] != DBNull.Value)
            {
                decimal taxRate = (decimal)row[EZInvoiceParameters.InstallationFee];
            }

            // A new non-lot row starts at quantity 1 with the E_ flags at 0; Ten_Vt1 takes the
            // unit from Dvt.
            newRow[EZInvoiceParameters.RowStanza] = stanza;
            newRow[EZInvoiceParameters.D_C] = 1;
            newRow["Ma_Vt"] = ps_TextValue;
            newRow["Ten_Vt"] = row["Ten_Vt"];
            newRow["Dvt"] = row["Dvt"];
            newRow["Ma_Vitri"] = row["Ma_Vitri"];
            newRow["Ten_Vt1"] = row["Dvt"];
            newRow["Ma_Loca"] = FormCTKHOStockLocation();
            newRow["So_Luong"] = 1;
            newRow["So_Luong1"] = 1;
            newRow["E_Chat_Luong"] = 0;
            newRow["E_Am"] = 0;
            newRow["E_Co"] = 0;
            LocalDetailTable.Rows.Add(newRow);
            // Positions the grid on the new row by looking up its stanza under DetailOrderString.
            bindingSource.Position = bindingSource.Find(DetailOrderString, stanza);

            return true;
        }

        /// <summary>
        /// Spreads ps_ItemQty over the lots of one item, first topping up existing rows whose lot
        /// still has stock, then adding one row per further lot; a null item row does nothing.
        /// </summary>
        private void FormCTKHOAddItemWithChoiceStockInventoryCode(DataRow ps_ItemsRow, object ps_ItemCode, decimal ps_ItemQty)
        {
            if (ps_ItemsRow == null)
            {
                return;
            }

            // Builds the lot table from the posted setting, master key, slip date, location, item
            // code and the current detail rows; in it So_Luong1 is treated as the quantity still
            // free per lot.
            DataTable table = EZInvoiceParameters.MakeStockLotQtyTable(FormCTKHORowNumbers(),
                                                                       SavedMasterOrder, 
                                                                       txtNgay_Ct.Value, 
                                                                       FormCTKHOStockLocation(), ps_ItemCode, 
                                                                       LocalDetailTable);

            // Keying by Ma_Vv lets the first pass find each detail row's lot with Rows.Find.
            table.PrimaryKey = new DataColumn[] { table.Columns["Ma_Vv"] };

            DataColumn columnSelectedQty = new DataColumn("SelectedQty", typeof(decimal));  // Colummn so luong phan bo vao

            table.Columns.Add(columnSelectedQty);

            // An empty lot table leaves the scan unrecorded; the shortfall is reported as below.
            if (table == null || table.Rows.Count == 0)
            {
                // A zero or negative quantity returns without a warning.
                if (ps_ItemQty > new decimal(0))
                    System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(44),
                                                         EZInstance.SoftwareName,
                                                         System.Windows.Forms.MessageBoxButtons.OK,
                                                         System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            System.Windows.Forms.BindingSource bindingSource = DetailGridBrowser.DataSource as BindingSource;

            // First pass: need 5, a row on lot A with 3 free gets +3 and A is dropped, leaving 2;
            // a later row on lot B with 10 free gets +2 and the method returns.
            foreach (DataRow dataRow in LocalDetailTable.Rows)
            {
                if (dataRow.RowState != DataRowState.Detached &&
                    dataRow.RowState != DataRowState.Deleted &&
                    dataRow["Ma_Vt"].Equals(ps_ItemCode))
                {
                    DataRow row = table.Rows.Find(dataRow["Ma_Vv"]);
                    if (row != null)
                    {
                        // Enough stock on this lot covers the whole remainder, so no new row is
                        // needed.
                        if ((decimal)row["So_Luong1"] >= ps_ItemQty)
                        {
                            dataRow["So_Luong"] = (decimal)dataRow["So_Luong"] + ps_ItemQty;
                            dataRow["So_Luong1"] = dataRow["So_Luong"];
                            ps_ItemQty = 0;
                            bindingSource.Position = bindingSource.Find(DetailOrderString, dataRow[DetailOrderString]);
                            return;
                        }
                        dataRow["So_Luong"] = (decimal)dataRow["So_Luong"] + (decimal)row["So_Luong1"];
                        dataRow["So_Luong1"] = dataRow["So_Luong"];
                        ps_ItemQty = ps_ItemQty - (decimal)row["So_Luong1"];
                        // The drained lot is removed so the second pass cannot draw on it again.
                        table.Rows.Remove(row);
                    }
                }
            }

            // Them dong
            int maxRow = 0;
            // Highest live stanza, so new rows continue the numbering.
            foreach (DataRow detailsRow in LocalDetailTable.Rows)
            {
                if (detailsRow.RowState != DataRowState.Deleted &&
                    (int)detailsRow[EZInvoiceParameters.RowStanza] > maxRow)
                {
                    maxRow = (int)detailsRow[EZInvoiceParameters.RowStanza];
                }
            }

            decimal qtyOutput = new decimal(0);
            // Second pass takes lots in table order, one new row each: need 7 with lots of 4 and
            // 10 free gives rows of 4 and 3.
            while (ps_ItemQty > new decimal(0) && table.Rows.Count > 0)
            {

                DataRow stockInventoryRow = table.Rows[0];
                if ((decimal)stockInventoryRow["So_Luong1"] >= ps_ItemQty)
                {
                    qtyOutput = ps_ItemQty;
                    ps_ItemQty = new decimal(0);
                }
                else
                {
                    qtyOutput = (decimal)stockInventoryRow["So_Luong1"];
                    ps_ItemQty = ps_ItemQty - qtyOutput;
                }

                // Pre-increment gives each added row the next number in turn.
                int stanza = ++maxRow;

                DataRow newRow = NewDetailRow();

                if (ps_ItemsRow[EZInvoiceParameters.InstallationFee] != DBNull.Value)
                {                    
                    decimal taxRate = (decimal)ps_ItemsRow[EZInvoiceParameters.InstallationFee];
                }

                newRow[EZInvoiceParameters.RowStanza] = stanza;
                newRow[EZInvoiceParameters.D_C] = 1;
                newRow["Ma_Vt"] = ps_ItemCode;
                newRow["Ten_Vt"] = ps_ItemsRow["Ten_Vt"];
                newRow["Dvt"] = ps_ItemsRow["Dvt"];
                newRow["Ma_Vitri"] = ps_ItemsRow["Ma_Vitri"];
                newRow["Ten_Vt1"] = ps_ItemsRow["Dvt"];
                newRow["Ma_Loca"] = FormCTKHOStockLocation();
                newRow["So_Luong"] = qtyOutput;
                newRow["So_Luong1"] = qtyOutput;
                newRow["Ma_Vv"] = stockInventoryRow["Ma_Vv"];

                // Lot attributes are copied only when their control is on; the E_ fields fall back
                // to 0 when off.
                if (EZInstance.LocationCtrl)
                {
                    newRow["Ma_Kho"] = stockInventoryRow["Ma_Kho"];
                }
                if (EZInstance.DeadLineCtrl)
                {
                    newRow["Ngay_Hh"] = stockInventoryRow["Ngay_Hh"];
                }

                if (EZInstance.QualityCtrl)
                {
                    newRow["E_Chat_Luong"] = stockInventoryRow["E_Chat_Luong"];
                }
                else
                {
                    newRow["E_Chat_Luong"] = 0;
                }
                if (EZInstance.DampCtrl)
                {
                    newRow["E_Am"] = stockInventoryRow["E_Am"];
                }
                else
                {
                    newRow["E_Am"] = 0;
                }
                if (EZInstance.AlcoholCtrl)
                {
                    newRow["E_Co"] = stockInventoryRow["E_Co"];
                }
                else
                {
                    newRow["E_Co"] = 0;
                }

                // The consumed lot is dropped so row 0 is the next lot on the next loop.
                table.Rows.Remove(stockInventoryRow);

                LocalDetailTable.Rows.Add(newRow);
            }

            // Lands on the last added row, or on the highest existing stanza when none was added.
            bindingSource.Position = bindingSource.Find(DetailOrderString, maxRow);

            // Stock ran out before the quantity was covered; the rows already changed or added
            // stay.
            if (ps_ItemQty > new decimal(0))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(44),
                                                     EZInstance.SoftwareName,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Binds DetailGridBrowser to this form's grid before base layout runs, and hides columns
        /// 3, 4 and 5 (Ma_Kho, Ma_Vv and Ngay_Hh in designer order) when their control is off.
        /// </summary>
        override internal void ApplyLayout()
        {
            DetailGridBrowser = gridDetailBrowser;

            if (!EZInstance.LocationCtrl)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }

            if (!EZInstance.LotNumberCtrl)
            {
                DetailGridBrowser.Columns[4].Visible = false;
            }

            if (!EZInstance.DeadLineCtrl)
            {
                DetailGridBrowser.Columns[5].Visible = false;
            }

            // Without free fields the grid grows by the height of txtMa_Loai1.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                int ctrHeight = txtMa_Loai1.Height;
                gridDetailBrowser.Height = gridDetailBrowser.Height + ctrHeight;
            }

            base.ApplyLayout();
        }

        /// <summary>
        /// Replaces the master row with a blank one, carrying the old So_Ct forward only as the
        /// seed for Cong_So_Ct.
        /// </summary>
        override internal void InitializeNewInvoice()
        {
            object masterNumber = LocalMasterRow["So_Ct"];

            LocalMasterRow = NewMasterRow();
            // A posted setting of 0 gives 0; 1 or more, for example 3, gives 2.
            LocalMasterRow["E_Tk_Tien"] = FormCTKHORowNumbers() >= 1 ? 2 : 0;
            LocalMasterRow["E_Ten_Vv"] = FormCTKHOTextValdiateCompleted();
            LocalMasterRow["Phan_Loai"] = EZInvoiceParameters.InvoiceType;

            LocalMasterRow["So_Ct"] = dataAccessEngine.Cong_So_Ct(EZInstance.Subsidiary,
                                                             InvoiceCode, LocalMasterRow["Ngay_Ct"], masterNumber);

            LocalMasterRow["Id"] = FormCTKHOShopKey();
            LocalMasterRow["Ma_Nx"] = FormCTKHOUserSalesmanKey();
            LocalMasterRow["Ma_Pb"] = FormCTKHOUserSalesmanName();

            // Empties the detail table so each slip starts without rows.
            LocalDetailTable.Rows.Clear();

            itemName.Text = string.Empty;
            unitName.Text = string.Empty;

            base.InitializeNewInvoice();

            // Focus goes back to the barcode box after base setup so scanning can resume at once.
            installationRoutineTextBarcodeCtrl.Focus();
        }

        /// <summary>
        /// Base values load first; the customer box is then filled from Id.
        /// </summary>
        override internal void LoadMasterValues()
        {
            base.LoadMasterValues();

            txtCust_ID.Value = LocalMasterRow["Id"];
        }

        /// <summary>
        /// Checks run in order and stop at the first failure; a number clash does not stop the save
        /// but takes the next number.
        /// </summary>
        override protected bool OnSave()
        {
            if (txtNgay_Ct.Value == DBNull.Value)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(24),
                                                     EZInstance.SoftwareName,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value))
            {
                return false;
            }

            // The upper-bound message shows the day after EndingDateOfEnterprise.
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {

                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(25)
                                                     + ":\t" + EZInstance.OpeningDateOfEnterprise.ToShortDateString(),
                                                     EZInstance.SoftwareName,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {

                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(25)
                                                     + ":\t" + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(),
                                                     EZInstance.SoftwareName,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            if (txtCust_ID.Value.Equals(DBNull.Value))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(50),
                                                     EZInstance.SoftwareName,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            // A clash is renumbered silently from the current number and the slip date in the
            // master row.
            if (dataAccessEngine.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder,
                                                InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {

                object currentNo = txtSo_Ct.Value;
                txtSo_Ct.Value = dataAccessEngine.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode,
                                          LocalMasterRow["Ngay_Ct"], currentNo);

            }

            // Commits any pending grid edit before the rows are saved.
            DetailGridBrowser.EndEdit();

            LocalMasterRow["Ngay_Ps"] = txtNgay_Ct.Value;
            LocalMasterRow["Ngay_Ct"] = txtNgay_Ct.Value;
            LocalMasterRow["So_Ct"] = txtSo_Ct.Value;
            LocalMasterRow["Id"] = txtCust_ID.Value;
            LocalMasterRow["Ten_Dt"] = FormCTKHOCustomerName();
            LocalMasterRow["Dia_Chi"] = FormCTKHOAddress();
            LocalMasterRow["Ma_So_Thue"] = FormCTKHOCustomerIdentifyNumber();
            LocalMasterRow["Dien_Thoai"] = FormCTKHOPhoneNumber();
            LocalMasterRow["So_Tk"] = FormCTKHOAccountNumber();
            LocalMasterRow["Ong_Ba"] = FormCTKHOContactPerson();
            LocalMasterRow["Ma_Loai1"] = txtMa_Loai1.Value;
            LocalMasterRow["Ma_Loai2"] = txtMa_Loai2.Value;
            LocalMasterRow["Ma_Loai3"] = txtMa_Loai3.Value;

            // Only a successful save prints and resets; otherwise message 1689 is shown and false
            // returned.
            if (dataAccessEngine.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName,
                                    LocalMasterRow, LocalDetailTable)) {

                DataTable tblPrint = LocalDetailTable.Copy();
                DataRow rowDetail = null;

                // Keyed by Stt_Rec0 so rows of the live table can be found in the print copy.
                tblPrint.PrimaryKey = new DataColumn[] { tblPrint.Columns["Stt_Rec0"] };

                // Rows with an empty Ma_Vt or a zero So_Luong are dropped from the print copy
                // only; the saved table is untouched.
                foreach (DataRow rowDetailLocal in LocalDetailTable.Rows)
                {
                    if (rowDetailLocal.RowState == DataRowState.Deleted ||
                        string.IsNullOrEmpty(rowDetailLocal["Ma_Vt"].ToString()) ||
                            ((decimal)rowDetailLocal["So_Luong"]) == decimal.Zero)
                    {
                        rowDetail = tblPrint.Rows.Find(rowDetailLocal["Stt_Rec0"]);
                        if (rowDetail != null)
                        {
                            tblPrint.Rows.Remove(rowDetail);
                        }
                    }
                }

                new EZPrintInvoiceLib().OnBarcodeOutInventoryPrint(EZInvoiceParameters, LocalMasterRow, tblPrint);

                // Clears the barcode box before base.OnSave continues.
                installationRoutineTextBarcodeCtrl.Value = DBNull.Value;

                return base.OnSave();
            }

            System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(1689),
                                                    EZInstance.SoftwareName,
                                                    System.Windows.Forms.MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Column 4 is the lot column; on entry its cell gets the posting value, slip date, keys,
        /// location, Ma_Kho, item and detail table, the same inputs the lot allocation uses.
        /// </summary>
        private void OngridDetailBrowser_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

                ((SearchLotNumberCell)(DetailGridBrowser.CurrentCell)).InvoicePosted = LocalMasterRow["E_Tk_Tien"];
                ((SearchLotNumberCell)(DetailGridBrowser.CurrentCell)).InvoiceDate = (DateTime)txtNgay_Ct.Value;
                ((SearchLotNumberCell)(DetailGridBrowser.CurrentCell)).MasterKey = SavedMasterOrder;
                ((SearchLotNumberCell)(DetailGridBrowser.CurrentCell)).DetailKey = SavedDetailOrder;
                ((SearchLotNumberCell)(DetailGridBrowser.CurrentCell)).InventoryCode = row["Ma_Loca"];
                ((SearchLotNumberCell)(DetailGridBrowser.CurrentCell)).RackNumber = row["Ma_Kho"];
                ((SearchLotNumberCell)(DetailGridBrowser.CurrentCell)).LocalItemCode = row["Ma_Vt"];
                ((SearchLotNumberCell)(DetailGridBrowser.CurrentCell)).LocalDetailTable = LocalDetailTable;
            }
        }

        /// <summary>
        /// Routes through the setter so a changed customer refreshes the partner fields saved with
        /// the slip.
        /// </summary>
        private void OnTxtCust_ID_Validated(object sender, EventArgs e)
        {
            FormCTKHOShopKey(txtCust_ID.Value);
        }

        /// <summary>
        /// Entering this box hands focus straight back to the barcode box.
        /// </summary>
        private void OnInstallationRoutineEnableTextBarcodeCtrl_Enter(object sender, EventArgs e)
        {
            installationRoutineTextBarcodeCtrl.Focus();
        }

        /// <summary>
        /// Each validation of the barcode box runs the scan handling.
        /// </summary>
        private void OnInstallationRoutineTextBarcodeCtrl_Validated(object sender, EventArgs e)
        {
            FormCTKHOTextValidateMethod(((TextControl)sender).Value);
        }

        override protected bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = (keyData);

            // Enter in the barcode box clears the flag before base handling, so the next
            // validation of that box processes its text.
            if (key == (Keys.Return) && this.ActiveControl == installationRoutineTextBarcodeCtrl)
            {
                FormCTKHOSearchMethod(false);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Wired in the designer; sets how the grid moves on after the bottom-left cell is left.
        /// </summary>
        private void OngridDetailBrowser_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            ((GridDetail)(DetailGridBrowser)).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
        }

        /// <summary>
        /// Leaving the rightmost cell moves to the first cell of the next row.
        /// </summary>
        private void OngridDetailBrowser_CellRightLeaved(object sender, EventArgs e)
        {
            ((GridDetail)(DetailGridBrowser)).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        /// <summary>
        /// Delete marks saved rows Deleted and drops rows added in this session, and the loops in
        /// this file skip such rows.
        /// </summary>
        private void OngridDetailBrowser_CurrentRowsRemoved(object sender, EventArgs e)
        {
            if (((GridDetail)DetailGridBrowser).CurrentSelectionRows != null)
            {
                ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row.Delete();
            }
        }
    }
}
