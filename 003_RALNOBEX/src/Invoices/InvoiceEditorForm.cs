/*
 * Lets the user pick quantities from detail rows grouped under master rows, and records the picks
 * in a table the caller passes in. Master rows are loaded at construction. Entering a master cell
 * sets the current master key, which copies the shown detail rows into the selected table, fetches
 * the new detail set and restores earlier picks by detail ID. Check boxes on the master row, the
 * detail header and each detail row set the tied quantity to either the full balance or zero. OK
 * or Ctrl+Enter copies the shown rows once more and sets CheckAccepted before closing, while
 * Cancel and Escape only close.
 */
namespace RALNOBEX.Invoices {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

public class InvoiceEditorForm : FormControl {
private RALNOBEX.Controls.ChildGridControls.HeaderCheck headerCheck;
private EZInvoiceLib invoiceLib;
private DataTable masterTable;
private DataTable detailTable;
/// <summary>
/// Supplied by the caller and updated in place. SaveSelection looks rows up with Rows.Find, so the
/// table needs a primary key on CTPXP0F3_ID.
/// </summary>
private DataTable selectedTable;
private object parentKey;
private object parentDate;
private object currentMasterKey;
private bool checkAccepted;
private System.ComponentModel.IContainer components;
private System.Windows.Forms.SplitContainer splitContainer;
private RALNOBEX.Controls.GridControl masterGrid;
private RALNOBEX.Controls.GridControl detailGrid;
private RALNOBEX.Controls.BtnControl btnSelectAll;
private RALNOBEX.Controls.BtnControl btnOk;
private RALNOBEX.Controls.BtnControl btnCancel;
private System.Windows.Forms.DataGridViewTextBoxColumn colMasterId;
private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency;
private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
private System.Windows.Forms.DataGridViewTextBoxColumn colItemNameSecondary;
private System.Windows.Forms.DataGridViewTextBoxColumn colContract;
private System.Windows.Forms.DataGridViewTextBoxColumn colSubOrder;
private System.Windows.Forms.DataGridViewCheckBoxColumn colMasterSelected;
private System.Windows.Forms.DataGridViewTextBoxColumn colDocNo;
private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
private System.Windows.Forms.DataGridViewTextBoxColumn colDetailCurrency;
private System.Windows.Forms.DataGridViewTextBoxColumn colRefDate;
private System.Windows.Forms.DataGridViewTextBoxColumn colDocDate;
private RALNOBEX.Controls.ChildGridControls.NumericColumn colAmount;
private RALNOBEX.Controls.ChildGridControls.NumericColumn colFinalQuantity;
private RALNOBEX.Controls.ChildGridControls.NumericColumn colBalance;
private RALNOBEX.Controls.ChildGridControls.NumericColumn colTiedQuantity;
private System.Windows.Forms.DataGridViewCheckBoxColumn colDetailSelected;
private NorvaVel.CTNXDataAccess dataAccess = new NorvaVel.CTNXDataAccess();
/// <summary>
/// Passed as the first argument when the master rows are fetched. It is set to false once Select
/// All is pressed.
/// </summary>
private bool initialLoad = true;

public InvoiceEditorForm(object ps_ParentKey, object pd_ParentDate, DataTable po_SelectedTable) {
InitializeComponent();
SetHeaderTexts();
SetInvoiceCode("IMNXP0F4");
SetParentKey(ps_ParentKey);
SetParentDate(pd_ParentDate);
// The selected table is set before LoadMaster, so it is already in place for any later detail load
// that calls SaveSelection.
SetSelectedTable(po_SelectedTable);
masterGrid.AutoGenerateColumns = false;
detailGrid.AutoGenerateColumns = false;

headerCheck = new RALNOBEX.Controls.ChildGridControls.HeaderCheck();
colDetailSelected.HeaderCell = headerCheck;
colDetailSelected.HeaderText = string.Empty;
// The custom header cell replaces the default header of the detail check column, so clicking it
// ties or clears every shown detail row.
headerCheck.OnCheckBoxClicked += new RALNOBEX.Controls.ChildGridControls.CheckBoxClickedHandler(HeaderCheck_CheckBoxClicked);

ApplyColumnVisibility();
LoadMaster();
}

private void SetHeaderTexts() {
// Each header is built from localized text, usually as "group/label". The second argument differs
// between the two parts.
colMasterId.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true);
colCurrency.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true);
colItemName.HeaderText = EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true);
colItemNameSecondary.HeaderText = EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(623, true);
colContract.HeaderText = EZInstance.GetTextString(508, true);
colSubOrder.HeaderText = EZInstance.GetTextString(509, true);
colDocNo.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true);
colDescription.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, true);
colDetailCurrency.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true);
colRefDate.HeaderText = EZInstance.GetTextString(323, true);
colDocDate.HeaderText = EZInstance.GetTextString(324, true);
colAmount.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(428, true);
colFinalQuantity.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(413, true);
colBalance.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(414, true);
colTiedQuantity.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(510, true);
}
/// <summary>
/// Creates the library on first use, so callers never see null.
/// </summary>
private EZInvoiceLib GetInvoiceLib() {
if(invoiceLib == null) {
SetInvoiceLib(new EZInvoiceLib());  
}

return invoiceLib;
}
private void SetInvoiceLib(EZInvoiceLib e) {
invoiceLib = e;
}
private void SetInvoiceCode(string e) {
if(GetInvoiceLib() != null) {
GetInvoiceLib().InvoiceCode = e;
if(!string.IsNullOrEmpty(GetInvoiceLib().InvoiceCode)) {
Text = GetInvoiceLib().InvoiceName;
}
}
}
private GridControl GetMasterGrid() {
return masterGrid;
}
private GridControl GetDetailGrid() {
return detailGrid;
}
private void SetMasterTable(DataTable e) {
masterTable = e;
GetMasterGrid().DataSource = new BindingSource(masterTable, masterTable.TableName);
}
private DataTable GetDetailTable() {
return detailTable;
}
private void SetDetailTable(DataTable e) {
detailTable = e;
// The tied quantity is not part of the fetched data. It is added as a local decimal column each
// time a new detail table is set.
detailTable.Columns.Add(new DataColumn("DSTied", typeof(decimal)));
GetDetailGrid().DataSource = new BindingSource(detailTable, detailTable.TableName);
}
private DataTable GetSelectedTable() {
return selectedTable;
}
private void SetSelectedTable(DataTable e) {
selectedTable = e;
}
private object GetParentKey() {
return parentKey;
}
private void SetParentKey(object e) {
parentKey = e;
}
private object GetParentDate() {
return parentDate;
}
private void SetParentDate(object e) {
parentDate = e;
}
private object GetCurrentMasterKey() {
return currentMasterKey;
}
private void SetCurrentMasterKey(object e) {
// Compares by reference, not by value. When it differs, the detail rows are reloaded for the new
// key.
if(currentMasterKey != e) {
currentMasterKey = e;
LoadDetail();
}
}

public bool CheckAccepted {
get {
return checkAccepted;
}
set {
checkAccepted = value;
}
}

private void ApplyColumnVisibility() {
if(!GetInvoiceLib().BilingualUsed) {
GetMasterGrid().Columns[3].Visible = false;
}
if(GetInvoiceLib().AllowDepartmentControl != 2) {
GetDetailGrid().Columns[3].Visible = false;
}
if(GetInvoiceLib().AllowContractControl != 2) {
GetDetailGrid().Columns[4].Visible = false;
}
}
private void LoadMaster() {
SetMasterTable(dataAccess.GetMasterCommand(initialLoad, EZInstance.Subsidiary, GetParentKey(), GetParentDate()));
}
/// <summary>
/// Copies each live detail row into the selected table, updating the row with the same CTPXP0F3_ID
/// or appending a new one. An empty tied quantity is stored as 0 first, so every copied row carries
/// a number.
/// </summary>
private void SaveSelection() {
if(GetDetailTable() != null && GetDetailTable().Rows.Count != 0) {
DataRow selectedRow;
foreach(DataRow r in GetDetailTable().Rows) {
if(r.RowState != DataRowState.Deleted) {
if(r["DSTied"].Equals(DBNull.Value)) {
r["DSTied"] = 0; 
}
selectedRow = GetSelectedTable().Rows.Find(r["CTPXP0F3_ID"]);
if(selectedRow == null) {
selectedRow = GetSelectedTable().NewRow();
}
selectedRow["CTPXP0F3_ID"] = r["CTPXP0F3_ID"];
selectedRow["CSREFDATE"] = r["CSREFDATE"];
selectedRow["DDDOCDATE"] = r["DDDOCDATE"];
selectedRow["CSDOCNO"] = r["CSDOCNO"];
selectedRow["CSNAME"] = r["CSNAME"];
selectedRow["CSCURRENCY"] = r["CSCURRENCY"];
selectedRow["DSAMTNWT"] = r["DSAMTNWT"];
selectedRow["DSQUANTITY"] = r["DSQUANTITY"];
selectedRow["DSTied"] = r["DSTied"];
// A row made by NewRow stays Detached until it is added, so only new IDs are appended and existing
// ones are edited in place.
if(selectedRow.RowState == DataRowState.Detached) {
GetSelectedTable().Rows.Add(selectedRow);
}
}
}
}
}
private void LoadDetail() {
// Must run before SetDetailTable replaces detailTable. Otherwise, picks made under the previous
// master row would be lost.
SaveSelection();
SetDetailTable(dataAccess.GetDetailCommand(GetCurrentMasterKey(), GetParentKey()));

foreach(DataRow r in GetDetailTable().Rows) {
if(r.RowState != DataRowState.Deleted) {
DataRow selectedRow = GetSelectedTable().Rows.Find(r["CTPXP0F3_ID"]);
if(selectedRow != null) {
r["DSTied"] = selectedRow["DSTied"];
// The row is checked only when the tied quantity equals the balance, compared with Equals on the
// boxed values. For example, a balance of 5 with 5 tied is checked, but 2 tied is not.
r["CBSELECTED"] = r["DSPARENTQUANTITY"].Equals(r["DSTied"]);
}
}
}

}
private void SetAllTied(bool e) {
if(GetDetailTable() != null && GetDetailTable().Rows.Count != 0) {
foreach(DataRow r in GetDetailTable().Rows) {
if(r.RowState != DataRowState.Deleted) {
SetRowTied(r, e); 
}
}
}
}
/// <summary>
/// Toggles a row. If it was unselected, the full balance is tied and the row is checked. If it was
/// selected, it is reset to 0 and unchecked.
/// </summary>
private void SetRowTied(DataRow e, bool currentlySelected) {
if(e == null) {
return;
}

if(!currentlySelected) {
e["DSTied"] = e["DSPARENTQUANTITY"];
e["CBSELECTED"] = true;
}
else {
e["DSTied"] = 0;
e["CBSELECTED"] = false;
}
}
private void MasterGrid_CellEnter(object sender, DataGridViewCellEventArgs e) {
if(GetMasterGrid().CurrentRow == null || GetMasterGrid().CurrentRow.DataBoundItem == null) {
return;
}
DataRow row = ((DataRowView)GetMasterGrid().CurrentRow.DataBoundItem).Row;
// The master ID is passed as a string. SetCurrentMasterKey then decides whether to reload the
// detail rows.
SetCurrentMasterKey(row["CTPXP0F2_ID"].ToString());
}
private void HeaderCheck_CheckBoxClicked(bool e) {
// The header passes its new state; SetAllTied takes the state before the click.
SetAllTied(!e);
}
private void MasterGrid_CellContentClick(object sender, DataGridViewCellEventArgs e) {
// Index 6 is the master check column, and index 9 below is the detail check column. Both come from
// the AddRange order in InitializeComponent.
if(e.ColumnIndex == 6) {
DataRow row = ((DataRowView)GetMasterGrid().CurrentRow.DataBoundItem).Row;
row["CBSELECTED"] = !(bool) row["CBSELECTED"];
// The master flag is flipped first, then the new value is negated because SetAllTied expects the
// old state. When it becomes true, all shown detail rows get their full balance tied.
SetAllTied(!(bool) row["CBSELECTED"]);
}
}
private void DetailGrid_CellContentClick(object sender, DataGridViewCellEventArgs e) {
if(e.ColumnIndex == 9) {
DataRow row = ((DataRowView)GetDetailGrid().CurrentRow.DataBoundItem).Row;
// The row's stored flag is passed as the state before the click, so SetRowTied flips it.
SetRowTied(row, (bool) row["CBSELECTED"]);
}
}
private void BtnSelectAll_Click(object sender, EventArgs e) {
initialLoad = false;
// Rebinds the master grid with a new table. The detail rows stay as they were until another master
// cell is entered.
LoadMaster();
}
private void BtnOk_Click(object sender, EventArgs e) {
// Copies the shown detail rows so the last edits reach the selected table before the caller reads
// it.
SaveSelection();
CheckAccepted = true;
Close();
}
private void BtnCancel_Click(object sender, EventArgs e) {
// Closes without a final copy. Rows already copied into the selected table while switching master
// rows stay there.
Close();
}
protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
// Ctrl+Enter behaves like OK and Escape like Cancel. The key is still passed on to the base
// handler afterwards.
if(keyData == (Keys.Control | Keys.Enter)) {
SaveSelection();
CheckAccepted = true;
Close();
}
else if(keyData == Keys.Escape) {
Close();
}

return base.ProcessCmdKey(ref msg, keyData);
}
protected override void Dispose(bool disposing) {
if(disposing && components != null) {
components.Dispose();
}

base.Dispose(disposing);
}
/// <summary>
/// Builds the split layout, with the master grid above the detail grid and the buttons at the top
/// right. Column order here fixes the indexes used by ApplyColumnVisibility and the click handlers.
/// </summary>
private void InitializeComponent() {
System.Windows.Forms.DataGridViewCellStyle cellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle cellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle cellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle cellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
this.splitContainer = new System.Windows.Forms.SplitContainer();
this.masterGrid = new RALNOBEX.Controls.GridControl();
this.colMasterId = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.colItemNameSecondary = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.colContract = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.colSubOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.colMasterSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
this.detailGrid = new RALNOBEX.Controls.GridControl();
this.colDocNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.colDetailCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.colRefDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.colDocDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.colAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
this.colFinalQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
this.colBalance = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
this.colTiedQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
this.colDetailSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
this.btnSelectAll = new RALNOBEX.Controls.BtnControl();
this.btnOk = new RALNOBEX.Controls.BtnControl();
this.btnCancel = new RALNOBEX.Controls.BtnControl();
this.splitContainer.Panel1.SuspendLayout();
this.splitContainer.Panel2.SuspendLayout();
this.splitContainer.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.masterGrid)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
this.SuspendLayout();
// 
// TextValidateLastControl
// 
this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
// 
// splitContainer
// 
this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
| System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
this.splitContainer.Location = new System.Drawing.Point(0, 45);
this.splitContainer.Name = "splitContainer";
this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
// 
// splitContainer.Panel1
// 
this.splitContainer.Panel1.Controls.Add(this.masterGrid);
// 
// splitContainer.Panel2
// 
this.splitContainer.Panel2.Controls.Add(this.detailGrid);
this.splitContainer.Size = new System.Drawing.Size(1006, 643);
this.splitContainer.SplitterDistance = 299;
this.splitContainer.SplitterWidth = 1;
this.splitContainer.TabIndex = 0;
// 
// masterGrid
// 
this.masterGrid.AllowUserToAddRows = false;
this.masterGrid.AllowUserToDeleteRows = false;
this.masterGrid.CheckAutoSize = true;
this.masterGrid.CheckColor = false;
this.masterGrid.ColumnHeadersHeight = 46;
this.masterGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
this.masterGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.colMasterId,
        this.colCurrency,
        this.colItemName,
        this.colItemNameSecondary,
        this.colContract,
        this.colSubOrder,
        this.colMasterSelected});
this.masterGrid.Dock = System.Windows.Forms.DockStyle.Fill;
this.masterGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
this.masterGrid.IsParentBrowser = false;
this.masterGrid.Location = new System.Drawing.Point(0, 0);
this.masterGrid.Name = "masterGrid";
this.masterGrid.Size = new System.Drawing.Size(1006, 299);
this.masterGrid.TabIndex = 0;
this.masterGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.MasterGrid_CellEnter);
this.masterGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MasterGrid_CellContentClick);
// 
// colMasterId
// 
this.colMasterId.DataPropertyName = "CTPXP0F2_ID";
this.colMasterId.HeaderText = "#";
this.colMasterId.Name = "colMasterId";
this.colMasterId.ReadOnly = true;
this.colMasterId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
this.colMasterId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colMasterId.Width = 62;
// 
// colCurrency
// 
this.colCurrency.DataPropertyName = "CDCURRENCY";
this.colCurrency.HeaderText = "Curr.";
this.colCurrency.Name = "colCurrency";
this.colCurrency.ReadOnly = true;
this.colCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colCurrency.Width = 89;
// 
// colItemName
// 
this.colItemName.DataPropertyName = "CSITEM_NAME";
this.colItemName.HeaderText = "Item Name";
this.colItemName.Name = "colItemName";
this.colItemName.ReadOnly = true;
this.colItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colItemName.Width = 227;
// 
// colItemNameSecondary
// 
this.colItemNameSecondary.DataPropertyName = "CSNAME";
this.colItemNameSecondary.HeaderText = "Department";
this.colItemNameSecondary.Name = "colItemNameSecondary";
this.colItemNameSecondary.ReadOnly = true;
this.colItemNameSecondary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colItemNameSecondary.Width = 223;
// 
// colContract
// 
this.colContract.DataPropertyName = "CDCONTRACT";
this.colContract.HeaderText = "Contract";
this.colContract.Name = "colContract";
this.colContract.ReadOnly = true;
this.colContract.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colContract.Width = 171;
// 
// colSubOrder
// 
this.colSubOrder.DataPropertyName = "CSVORDER";
this.colSubOrder.HeaderText = "Sub Order";
this.colSubOrder.Name = "colSubOrder";
this.colSubOrder.ReadOnly = true;
this.colSubOrder.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.colSubOrder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colSubOrder.Width = 171;
// 
// colMasterSelected
// 
this.colMasterSelected.DataPropertyName = "CBSELECTED";
this.colMasterSelected.HeaderText = "";
this.colMasterSelected.Name = "colMasterSelected";
this.colMasterSelected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
this.colMasterSelected.Width = 20;
// 
// detailGrid
// 
this.detailGrid.AllowUserToAddRows = false;
this.detailGrid.AllowUserToDeleteRows = false;
this.detailGrid.CheckAutoSize = true;
this.detailGrid.CheckColor = false;
this.detailGrid.ColumnHeadersHeight = 46;
this.detailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
this.detailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.colDocNo,
        this.colDescription,
        this.colDetailCurrency,
        this.colRefDate,
        this.colDocDate,
        this.colAmount,
        this.colFinalQuantity,
        this.colBalance,
        this.colTiedQuantity,
        this.colDetailSelected});
this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
this.detailGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
this.detailGrid.IsParentBrowser = false;
this.detailGrid.Location = new System.Drawing.Point(0, 0);
this.detailGrid.Name = "detailGrid";
this.detailGrid.Size = new System.Drawing.Size(1006, 343);
this.detailGrid.TabIndex = 0;
this.detailGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGrid_CellContentClick);
// 
// colDocNo
// 
this.colDocNo.DataPropertyName = "CSDOCNO";
this.colDocNo.HeaderText = "Doc NO";
this.colDocNo.Name = "colDocNo";
this.colDocNo.ReadOnly = true;
this.colDocNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colDocNo.Width = 89;
// 
// colDescription
// 
this.colDescription.DataPropertyName = "CSNAME";
this.colDescription.HeaderText = "Description";
this.colDescription.Name = "colDescription";
this.colDescription.ReadOnly = true;
this.colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colDescription.Width = 277;
// 
// colDetailCurrency
// 
this.colDetailCurrency.DataPropertyName = "CSCURRENCY";
this.colDetailCurrency.HeaderText = "Curr.";
this.colDetailCurrency.Name = "colDetailCurrency";
this.colDetailCurrency.ReadOnly = true;
this.colDetailCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colDetailCurrency.Width = 38;
// 
// colRefDate
// 
this.colRefDate.DataPropertyName = "CSREFDATE";
this.colRefDate.HeaderText = "Ref. Date";
this.colRefDate.Name = "colRefDate";
this.colRefDate.ReadOnly = true;
this.colRefDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colRefDate.Width = 89;
// 
// colDocDate
// 
this.colDocDate.DataPropertyName = "DDDOCDATE";
this.colDocDate.HeaderText = "Doc Date";
this.colDocDate.Name = "colDocDate";
this.colDocDate.ReadOnly = true;
this.colDocDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colDocDate.Width = 89;
// 
// colAmount
// 
this.colAmount.DataPropertyName = "DSAMOUNT";
cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.colAmount.DefaultCellStyle = cellStyle1;
this.colAmount.HeaderText = "Amount";
this.colAmount.Name = "colAmount";
this.colAmount.ReadOnly = true;
this.colAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
this.colAmount.Width = 89;
// 
// colFinalQuantity
// 
this.colFinalQuantity.DataPropertyName = "DSQLTY";
cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.colFinalQuantity.DefaultCellStyle = cellStyle2;
this.colFinalQuantity.HeaderText = "Final QLTY";
this.colFinalQuantity.Name = "colFinalQuantity";
this.colFinalQuantity.ReadOnly = true;
this.colFinalQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colFinalQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
this.colFinalQuantity.Width = 89;
// 
// colBalance
// 
this.colBalance.DataPropertyName = "DSPARENTQUANTITY";
cellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.colBalance.DefaultCellStyle = cellStyle3;
this.colBalance.HeaderText = "B.Balance";
this.colBalance.Name = "colBalance";
this.colBalance.ReadOnly = true;
this.colBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colBalance.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
this.colBalance.Width = 89;
// 
// colTiedQuantity
// 
this.colTiedQuantity.AllowNegative = false;
this.colTiedQuantity.DataPropertyName = "DSTied";
cellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.colTiedQuantity.DefaultCellStyle = cellStyle4;
this.colTiedQuantity.HeaderText = "Selected Q.";
this.colTiedQuantity.Name = "colTiedQuantity";
this.colTiedQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
this.colTiedQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
this.colTiedQuantity.Width = 89;
this.colTiedQuantity.ZeroIsValid = true;
// 
// colDetailSelected
// 
this.colDetailSelected.DataPropertyName = "CBSELECTED";
this.colDetailSelected.HeaderText = "";
this.colDetailSelected.Name = "colDetailSelected";
this.colDetailSelected.Width = 25;
// 
// btnSelectAll
// 
this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnSelectAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
this.btnSelectAll.Location = new System.Drawing.Point(562, 12);
this.btnSelectAll.Name = "btnSelectAll";
this.btnSelectAll.Size = new System.Drawing.Size(140, 23);
this.btnSelectAll.TabIndex = 0;
this.btnSelectAll.Text = "DIPSP0F1_SELECTALL";
this.btnSelectAll.TextStringID = 339;
this.btnSelectAll.UseVisualStyleBackColor = true;
this.btnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
// 
// btnOk
// 
this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F);
this.btnOk.Location = new System.Drawing.Point(708, 12);
this.btnOk.Name = "btnOk";
this.btnOk.Size = new System.Drawing.Size(140, 23);
this.btnOk.TabIndex = 1;
this.btnOk.Text = "CTDXP0F3_OK";
this.btnOk.TextStringID = 275;
this.btnOk.UseVisualStyleBackColor = true;
this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
// 
// btnCancel
// 
this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
this.btnCancel.Location = new System.Drawing.Point(854, 12);
this.btnCancel.Name = "btnCancel";
this.btnCancel.Size = new System.Drawing.Size(140, 23);
this.btnCancel.TabIndex = 2;
this.btnCancel.Text = "DIPSP0F1_CANCEL";
this.btnCancel.TextStringID = 274;
this.btnCancel.UseVisualStyleBackColor = true;
this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
// 
// InvoiceEditorForm
// 
this.ClientSize = new System.Drawing.Size(1006, 688);
this.Controls.Add(this.btnCancel);
this.Controls.Add(this.btnOk);
this.Controls.Add(this.btnSelectAll);
this.Controls.Add(this.splitContainer);
this.MinimumSize = new System.Drawing.Size(1022, 726);
this.Name = "InvoiceEditorForm";
this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
this.Controls.SetChildIndex(this.splitContainer, 0);
this.Controls.SetChildIndex(this.btnSelectAll, 0);
this.Controls.SetChildIndex(this.btnOk, 0);
this.Controls.SetChildIndex(this.btnCancel, 0);
this.splitContainer.Panel1.ResumeLayout(false);
this.splitContainer.Panel2.ResumeLayout(false);
this.splitContainer.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.masterGrid)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();

}
}
}
