/*
 * Implements an invoice editor form whose detail rows live in LocalDetailTable and whose totals
 * are written into LocalMasterRow. The constructors build the controls, set localized grid
 * headers, attach cell handlers to the two detail grids and, in two of the three overloads, build
 * a function menu. The overload taking an invoice code and master order also loads a saved master
 * row and detail set and binds them. AddDetailRow inserts a detail row numbered by Stt_Rec0,
 * taking default values from the header controls or the current row. CalculateTotals folds the
 * live detail rows into the master row and the summary boxes, and the Recalculate helpers pass the
 * current grid row to shared calculation routines.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
namespace RALNOBEX.Invoices
{
  public partial class FormCTBHEditor : RALNOBEX.Controls.FormEditor
  {
    /// <summary>
    /// Row cap returned by GetMaxRows when EZInstance.InvoiceTypePrinted is nonzero. It stays 0
    /// until SetPrintedMaxRows is called, and a cap of 0 turns off the limit in AddDetailRow,
    /// because that check needs GetMaxRows() &gt; 0.
    /// </summary>
    private int printedMaxRows;
    private System.ComponentModel.IContainer components = null;
    private RALNOBEX.Controls.TextControl txtInt_No;
    private RALNOBEX.Controls.TextControl txtOrder;
    private RALNOBEX.Controls.TextControl txtMa_Ngt;
    private RALNOBEX.Controls.TextControl txtTy_Gia;
    private RALNOBEX.Controls.LabelControl lblInt_No;
    private RALNOBEX.Controls.LabelControl lblMa_Ngt;
    private RALNOBEX.Controls.TextSearch txtMa_TTTT;
    private RALNOBEX.Controls.LabelControl lblMa_TTTT;
    private RALNOBEX.Controls.TextSearch txtMa_GD;
    private RALNOBEX.Controls.LabelControl lblMa_GD;
    /// <summary>
    /// Every constructor sets EZInstance.Currencies as this control's InputMask.
    /// </summary>
    private RALNOBEX.Controls.TextOption txtLy_Do_Huy;
    private RALNOBEX.Controls.TextNumeric txtNg_Pay;
    private RALNOBEX.Controls.TextControl txtSync_Guid;
    private RALNOBEX.Controls.TextControl txtV_ky5n;
    private RALNOBEX.Controls.TextControl txtS_Tien_LapHoaDon;
    private RALNOBEX.Controls.LabelControl lblDue_Date;
    private RALNOBEX.Controls.TextSearch txtIco_Id;
    private RALNOBEX.Controls.LabelControl lblNg_Pay;
    private RALNOBEX.Controls.LabelControl lblNg_Pay_Dp;
    private RALNOBEX.Controls.LabelControl lblOrder;
    public RALNOBEX.Controls.TextDate txtHan_Tt;
    private RALNOBEX.Controls.LabelControl lblPlace;
    private RALNOBEX.Controls.TextNumeric txtEx_Rate;
    private RALNOBEX.Controls.LabelControl lblEx_Rate;
    private RALNOBEX.Controls.LabelControl lbl_E_InvCol2;
    private RALNOBEX.Controls.TextSearch txtMa_TToan;
    private RALNOBEX.Controls.TextControl txtBank_Acc;
    private RALNOBEX.Controls.LabelControl lblSeri;
    /// <summary>
    /// Every constructor assigns this control to the base form's InputTypeTextBox.
    /// </summary>
    private RALNOBEX.Controls.TextSearch txtBank;
    private RALNOBEX.Controls.TextControl txtPay_Trans_Id;
    private RALNOBEX.Controls.LabelControl lblBank;
    private RALNOBEX.Controls.TextNumeric txtBook_Tax;
    private RALNOBEX.Controls.LabelControl lblBook_Tax;
    private RALNOBEX.Controls.TextNumeric txtDG_Tong_GTGT_N_PSH;
    private RALNOBEX.Controls.LabelControl lblDG_Tong_GTGT_N_PSH;
    private RALNOBEX.Controls.TextNumeric txtDG_Tong_Bank_Fee;
    private RALNOBEX.Controls.LabelControl lblDG_Tong_Bank_Fee;
    private RALNOBEX.Controls.TextNumeric txtDG_Tong_Tien_GiaVon_NT;
    private RALNOBEX.Controls.LabelControl lblDG_Tong_Tien_GiaVon_NT;
    private RALNOBEX.Controls.TextNumeric txtDG_Tong_Tien_Hang_NT;
    private RALNOBEX.Controls.LabelControl lblDG_Tong_Tien_Hang_NT;
    private RALNOBEX.Controls.TextNumeric txtDG_Tong_GTGT_TDoanh_Thu_NT;
    private RALNOBEX.Controls.LabelControl lblDG_Tong_GTGT_TDoanh_Thu_NT;
    private RALNOBEX.Controls.TextNumeric txtDG_Tong_Tien_Thue_NT;
    private RALNOBEX.Controls.LabelControl lblDG_Tong_Tien_Thue_NT;
    private RALNOBEX.Controls.TextNumeric txtVat_Percent;
    private RALNOBEX.Controls.LabelControl lblVat_Percent;
    public RALNOBEX.Controls.TextDate txtNgay_Ct0;
    private RALNOBEX.Controls.LabelControl lblNg_Ct0;
    public RALNOBEX.Controls.TextControl txtSo_Ct0;
    private RALNOBEX.Controls.TextOption txtArea_Code;
    private RALNOBEX.Controls.LabelControl lblArea_Code;
    public RALNOBEX.Controls.TextControl txtSo_Seri0;
    private RALNOBEX.Controls.LabelControl lbl_Han_Tt;
    private RALNOBEX.Controls.GridDetail grdDetail;
    public RALNOBEX.Controls.TextControl txtSo_Seri;
    private RALNOBEX.Controls.LabelControl lblA38;
    private RALNOBEX.Controls.LabelControl lblMy_Count;
    private RALNOBEX.Controls.TextOption txtIs_Goods;
    public RALNOBEX.Controls.GridDetail grdSubDetail;
    /// <summary>
    /// The constructors set this button's text from text string 387, character 245 and
    /// EZInstance.DefaultCurrency.
    /// </summary>
    private RALNOBEX.Controls.BtnControl btnCollapseTPanel;
    private RALNOBEX.Controls.BtnControl btnExpandTPanel;
    private RALNOBEX.Controls.TextOption txtDelivery_Term;
    private RALNOBEX.Controls.TextControl txtInv_Addr_Header;
    private RALNOBEX.Controls.TextControl txtInv_Addr_Footer;
    private RALNOBEX.Controls.TextSearch txtSo_QD;
    private RALNOBEX.Controls.LabelControl lblSo_QD;
    private RALNOBEX.Controls.TextSearch txtRelated_Order;
    private RALNOBEX.Controls.LabelControl lblRelated_Order;
    private RALNOBEX.Controls.TextControl txtTo_Address;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colDG_Ngoai_Te_Dong_Goc;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDG_Ngoai_Te_Dong_Goc_Tx;
    private RALNOBEX.Controls.ChildGridControls.OptionColumn colDG_Ngoai_Te;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Ty_Gia;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colDG_Ma_Kho;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colDG_Ma_Vitri;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colDG_Ma_Vt;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colDG_Ten_Vt;
    private RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn colDG_Bar_Code;
    private RALNOBEX.Controls.ChildGridControls.DateColumn colDG_Bar_Code_Date;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_So_Luong0;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_So_Luong;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Bar_Code_Qty;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien_GiaVon_NT;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien_GiaVon;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien_NT0;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien0;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien2_NT;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien2;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien_Hang_NT;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien_Hang;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien_Nt;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien_Thue_NT;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien_Thue;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colDG_Tien_Thue_Qd;
    private RALNOBEX.Controls.TextControl txtDG_Ghi_Chu;
    private RALNOBEX.Controls.TextSearch txtDG_Ma_Tc_Bh;
    private RALNOBEX.Controls.LabelControl lblDG_Ma_Loai_CT_Phat;
    private RALNOBEX.Controls.TextOption txtDG_Tinh_Chat;
    private RALNOBEX.Controls.LabelControl lblDG_Tinh_Chat;
    private System.Windows.Forms.DataGridViewTextBoxColumn colSub_Order;
    private RALNOBEX.Controls.ChildGridControls.OptionColumn colSub_Invoice_Type;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_No_TK;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_Co_TK;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_TK_Doanh_Thu;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_TK_CPBH;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_TK_Die;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_TK_DT_NB;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_TK_LN_NB;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_TK_Thue;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_TK_Tien_No;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_TK_Tien_Co;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_TK_Khac_No;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colSo_TK_Khac_Co;
    private RALNOBEX.Controls.ChildGridControls.OptionColumn colThue_Xuat;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colVat_Percent;
    private RALNOBEX.Controls.ChildGridControls.NumericColumn colHs_Thue_Nk;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Nx_Thue;
    private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Nx;
    /// <summary>
    /// Created together with the form. In this code only the constructor that takes an invoice code
    /// and master order uses it, to read the saved master row and detail set.
    /// </summary>
    private NorvaVel.CTBHDataAccess dataAccess = new NorvaVel.CTBHDataAccess();
    /// <summary>
    /// Parameterless constructor: does the same control and handler setup as the others, but sets
    /// no InvoiceCode, does not call InitFunctionMenu and loads no data.
    /// </summary>
    public FormCTBHEditor()
    {
      // The header and button text below read controls created by InitializeComponent, so these
      // calls come after it.
      InitializeComponent(); SetColumnHeaders();
      btnCollapseTPanel.Text = EZInstance.GetTextString(387) + (char)245 + EZInstance.DefaultCurrency;
      txtLy_Do_Huy.InputMask = EZInstance.Currencies;
      // The main detail grid gets enter, end-edit and validating handlers. The sub-detail grid
      // gets only enter and end-edit handlers, so its cells have no validating hook here.
      InputTypeTextBox = txtBank; this.DetailGridBrowser.CellEnter +=
       new System.Windows.Forms.DataGridViewCellEventHandler(DetailGridBrowser_CellEnter); this.DetailGridBrowser.CellEndEdit +=
        new System.Windows.Forms.DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
      this.DetailGridBrowser.CellValidating +=
       new System.Windows.Forms.DataGridViewCellValidatingEventHandler(DetailGridBrowser_CellValidating);
      this.DetailSubBrowser.CellEnter +=
       new System.Windows.Forms.DataGridViewCellEventHandler(DetailSubBrowser_CellEnter);
      this.DetailSubBrowser.CellEndEdit +=
        new System.Windows.Forms.DataGridViewCellEventHandler(DetailSubBrowser_CellEndEdit);
    }
    /// <summary>
    /// Passes the library object to the base constructor and copies its InvoiceCode.
    /// InitFunctionMenu runs last, after the grids are wired.
    /// </summary>
    public FormCTBHEditor(EZInvoiceLib po_EZInvoiceLib) :
      base(po_EZInvoiceLib)
    {
      InitializeComponent(); SetColumnHeaders();
      btnCollapseTPanel.Text = EZInstance.GetTextString(387) + (char)245 + EZInstance.DefaultCurrency;
      InvoiceCode = po_EZInvoiceLib.InvoiceCode; txtLy_Do_Huy.InputMask =
       EZInstance.Currencies;
      InputTypeTextBox = txtBank; this.DetailGridBrowser.CellEnter +=
       new System.Windows.Forms.DataGridViewCellEventHandler(DetailGridBrowser_CellEnter); this.DetailGridBrowser.CellEndEdit +=
        new System.Windows.Forms.DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
      this.DetailGridBrowser.CellValidating +=
       new System.Windows.Forms.DataGridViewCellValidatingEventHandler(DetailGridBrowser_CellValidating);
      this.DetailSubBrowser.CellEnter +=
       new System.Windows.Forms.DataGridViewCellEventHandler(DetailSubBrowser_CellEnter);
      this.DetailSubBrowser.CellEndEdit +=
        new System.Windows.Forms.DataGridViewCellEventHandler(DetailSubBrowser_CellEndEdit);
      InitFunctionMenu();
    }
    /// <summary>
    /// Opens a saved invoice: runs the same setup as the other overloads, then loads and binds the
    /// stored data.
    /// </summary>
    public FormCTBHEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder) :
      base(ps_InvoiceCode, ps_MasterInvoiceOrder)
    {
      InitializeComponent(); SetColumnHeaders();
      btnCollapseTPanel.Text = EZInstance.GetTextString(387) + (char)245 + EZInstance.DefaultCurrency;
      InvoiceCode = ps_InvoiceCode; txtLy_Do_Huy.InputMask = EZInstance.Currencies;
      InputTypeTextBox = txtBank; this.DetailGridBrowser.CellEnter +=
        new System.Windows.Forms.DataGridViewCellEventHandler(DetailGridBrowser_CellEnter); this.DetailGridBrowser.CellEndEdit +=
        new System.Windows.Forms.DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
      this.DetailGridBrowser.CellValidating +=
        new System.Windows.Forms.DataGridViewCellValidatingEventHandler(DetailGridBrowser_CellValidating);
      this.DetailSubBrowser.CellEnter +=
        new System.Windows.Forms.DataGridViewCellEventHandler(DetailSubBrowser_CellEnter);
      this.DetailSubBrowser.CellEndEdit +=
        new System.Windows.Forms.DataGridViewCellEventHandler(DetailSubBrowser_CellEndEdit); InitFunctionMenu();
      // The master row and the detail set are both read with SavedMasterOrder. BindInvoiceData
      // runs only after both are in place, so the controls bind to loaded data.
      LocalMasterRow = dataAccess.GetMasterDataRow(SavedMasterOrder);
      LocalDetailDataSet = dataAccess.GetDetailDataSet(SavedMasterOrder); BindInvoiceData();
    }
    /// <summary>
    /// Builds each grid column header from GetTextString ids. Multi-part headers join their parts
    /// with character 245. The leading parts pass false and the final part passes true. Some
    /// headers, such as colDG_Tien2_NT, end with a trailing character 245 and no final part.
    /// </summary>
    private void SetColumnHeaders()
    {
      colDG_Ngoai_Te_Dong_Goc.HeaderText = EZInstance.GetTextString(340, false) + (char)245 +
        EZInstance.GetTextString(644, true); colDG_Ngoai_Te_Dong_Goc_Tx.HeaderText =
        EZInstance.GetTextString(340, false) + (char)245 + EZInstance.GetTextString(1184, true);
      colDG_Ngoai_Te.HeaderText = EZInstance.GetTextString(340, false) + (char)245 +
        EZInstance.GetTextString(334, true); colDG_Ma_Kho.HeaderText =
        EZInstance.GetTextString(365, true); colDG_Ma_Vitri.HeaderText =
        EZInstance.GetTextString(323, true); colDG_Ma_Vt.HeaderText =
        EZInstance.GetTextString(324, true); colDG_Ten_Vt.HeaderText =
        EZInstance.GetTextString(363, true); colDG_Bar_Code.HeaderText =
        EZInstance.GetTextString(359, true); colDG_Bar_Code_Date.HeaderText =
        EZInstance.GetTextString(360, true); colDG_So_Luong0.HeaderText =
        EZInstance.GetTextString(366, true); colDG_So_Luong.HeaderText =
        EZInstance.GetTextString(367, true); colDG_Bar_Code_Qty.HeaderText =
        EZInstance.GetTextString(368, true); colDG_Tien_GiaVon_NT.HeaderText =
        EZInstance.GetTextString(335, true); colDG_Tien_NT0.HeaderText =
        EZInstance.GetTextString(336, true); colDG_Tien0.HeaderText =
        EZInstance.GetTextString(337, true);
      colDG_Tien2_NT.HeaderText = EZInstance.GetTextString(380, false) + (char)245;
      colDG_Tien2.HeaderText = EZInstance.GetTextString(380, false) + (char)245 +
        EZInstance.GetTextString(337, true); colDG_Tien_Hang_NT.HeaderText =
        EZInstance.GetTextString(372, false) + (char)245;
      colDG_Tien_Hang.HeaderText = EZInstance.GetTextString(372, false) + (char)245 +
        EZInstance.GetTextString(337, true);
      colDG_Tien_Nt.HeaderText = EZInstance.GetTextString(354, false) + (char)245;
      colDG_Tien.HeaderText = EZInstance.GetTextString(354, false) + (char)245 +
        EZInstance.GetTextString(337, true); colDG_Tien_Thue_NT.HeaderText =
        EZInstance.GetTextString(338, true); colDG_Tien_Thue.HeaderText =
        EZInstance.GetTextString(374, false) + (char)245;
      colDG_Tien_Thue_Qd.HeaderText = EZInstance.GetTextString(374, false) + (char)245 +
        EZInstance.GetTextString(337, true); colSub_Order.HeaderText =
        EZInstance.GetTextString(333, true);
      // Account columns follow one pattern: string 416, a middle string, then 638 or 639. Each
      // pair shares the middle string and differs only in the last id, for example colSo_No_TK and
      // colSo_Co_TK both use 353.
      colSo_No_TK.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(353, false) + (char)245 + EZInstance.GetTextString(638, true);
      colSo_Co_TK.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(353, false) + (char)245 + EZInstance.GetTextString(639, true);
      colSo_TK_Doanh_Thu.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(374, false) + (char)245 + EZInstance.GetTextString(638, true);
      colSo_TK_CPBH.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(374, false) + (char)245 + EZInstance.GetTextString(639, true);
      colSo_TK_Die.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(380, false) + (char)245 + EZInstance.GetTextString(638, true);
      colSo_TK_DT_NB.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(380, false) + (char)245 + EZInstance.GetTextString(639, true);
      colSo_TK_LN_NB.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(372, false) + (char)245 + EZInstance.GetTextString(638, true);
      colSo_TK_Thue.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(372, false) + (char)245 + EZInstance.GetTextString(639, true);
      colSo_TK_Tien_No.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(354, false) + (char)245 + EZInstance.GetTextString(638, true);
      colSo_TK_Tien_Co.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(354, false) + (char)245 + EZInstance.GetTextString(639, true);
      colSo_TK_Khac_No.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(338, false) + (char)245 + EZInstance.GetTextString(638, true);
      colSo_TK_Khac_Co.HeaderText = EZInstance.GetTextString(416, false) + (char)245 +
        EZInstance.GetTextString(338, false) + (char)245 + EZInstance.GetTextString(639, true);
      colThue_Xuat.HeaderText = EZInstance.GetTextString(403, false) + (char)245;
      colVat_Percent.HeaderText = EZInstance.GetTextString(403, false) + (char)245 +
        EZInstance.GetTextString(336, true);
      colHs_Thue_Nk.HeaderText = EZInstance.GetTextString(403, false) + (char)245 +
        EZInstance.GetTextString(337, true); colMa_Nx_Thue.HeaderText =
        EZInstance.GetTextString(403, false) + (char)245 + EZInstance.GetTextString(416, false) +
        (char)245 + EZInstance.GetTextString(638, true);
      colMa_Nx.HeaderText = EZInstance.GetTextString(403, false) + (char)245 +
        EZInstance.GetTextString(416, false) + (char)245 + EZInstance.GetTextString(639, true);
      // These three headers use a single string each, with no character 245 joins.
      colDG_Ty_Gia.HeaderText = EZInstance.GetTextString(1698, true);
      colDG_Tien_GiaVon.HeaderText = EZInstance.GetTextString(1799, true);
      colSub_Invoice_Type.HeaderText = EZInstance.GetTextString(2302, true);
    }
    /// <summary>
    /// Returns printedMaxRows when EZInstance.InvoiceTypePrinted is nonzero, otherwise
    /// EZInstance.MaxRowsInvoice. A result of 0 or less means AddDetailRow applies no cap.
    /// </summary>
    private int GetMaxRows(){if (EZInstance.InvoiceTypePrinted != 0){return printedMaxRows;}
    return EZInstance.MaxRowsInvoice;}private void SetPrintedMaxRows(int e)
    {
      printedMaxRows = e;
    }
    /// <summary>
    /// Builds the function menu shown by the base form, which depends on
    /// EZInvoiceParameters.InvoiceType.
    /// </summary>
    private void InitFunctionMenu()
    {
      // For the DXUATKHAU invoice type the form gets no function items: ToolStripFunctions is
      // cleared and nothing is built.
      if (EZInvoiceParameters.InvoiceType == "DXUATKHAU")
      {
        ToolStripFunctions = null;
        return;
      }
      // Any other type gets exactly one auto-sized item, labelled with text string 389, whose
      // click goes to FunctionMenuItem_Click.
      ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
      toolStripMenuItem.AutoSize = true;
      toolStripMenuItem.Text = EZInstance.GetTextString(389); toolStripMenuItem.Click +=
        new EventHandler(FunctionMenuItem_Click);
      ToolStripFunctions = new ToolStripItem[] { toolStripMenuItem };
    }
    /// <summary>
    /// Adds a detail row after the current one (p_addAbove true) or at the end (false). It returns
    /// true when a row is added, or when the row cap is reached and focus moves to a header field.
    /// It returns false when nothing happens.
    /// </summary>
    private bool AddDetailRow(bool p_addAbove)
    {
      // Needs a current row bound to a DataRowView; the cast below depends on it.
      if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem ==
        null)
      {
        return false;
      }
      DataRow dataRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
      // If the current row has zero in all six quantity, amount and cost columns, it counts as
      // blank and no row is added. This stops a chain of empty rows. The casts assume these
      // columns hold non-null decimals.
      if ((decimal)dataRow["DG_So_Luong0"] == 0M && (decimal)dataRow["DG_Tien_NT0"] == 0M &&
        (decimal)dataRow["DG_Tien0"] == 0M && (decimal)dataRow["DG_So_Luong"] == 0M && (decimal)
        dataRow["DG_Tien_GiaVon_NT"] == 0M && (decimal)dataRow["DG_Tien_GiaVon"] == 0M)
      {
        return false;
      }
      // Only the DXUATKHAU type is capped. With a cap of 10 and 10 grid rows, no row is added.
      if (EZInvoiceParameters.InvoiceType == "DXUATKHAU" && GetMaxRows() > 0 &&
        DetailGridBrowser.Rows.Count >= GetMaxRows())
      {
        // At the cap, focus leaves the grid only when the current row is the last live row. Any
        // live row with a higher Stt_Rec0 makes the method return false.
        foreach (DataRow dataDetailDeleteRow in LocalDetailTable.Rows)
        {
          if (dataDetailDeleteRow.RowState != DataRowState.Deleted && (int)dataDetailDeleteRow[
            "Stt_Rec0"] > (int)dataRow["Stt_Rec0"])
          {
            return false;
          }
        }
        // The focus target depends on AllowViewPrice: txtBook_Tax when prices are visible,
        // txtNgay_Ct0 otherwise. Both paths report true even though no row is added.
        if (EZInvoiceParameters.AllowViewPrice)
        {
          txtBook_Tax.Focus(); return true;
        }
        txtNgay_Ct0.Focus(); return true;
      }
      // num ends up as the Stt_Rec0 value that the new row follows; the new row gets num + 1.
      int num = 0;
      // Live rows numbered above the current one are shifted up by one, and the current row keeps
      // its number. Example: with rows 1, 2, 3 and the current row 2, row 3 becomes 4 and the new
      // row takes 3.
      if (p_addAbove)
      {
        num = (int)dataRow["Stt_Rec0"]; foreach (DataRow dataDetailDeleteRow2 in
          LocalDetailTable.Rows)
        {
          if (dataDetailDeleteRow2.RowState != DataRowState.Deleted && (int)
            dataDetailDeleteRow2["Stt_Rec0"] > num)
          {
            dataDetailDeleteRow2["Stt_Rec0"] = (int)dataDetailDeleteRow2["Stt_Rec0"] + 1;
          }
        }
      }
      else
      {
        // Without p_addAbove, num becomes the highest live Stt_Rec0, starting from 0. Deleted rows
        // are skipped because their fields can't be read.
        foreach (DataRow dataDetailDeleteRow3 in LocalDetailTable.Rows)
        {
          if (dataDetailDeleteRow3.RowState != DataRowState.Deleted && (int)
            dataDetailDeleteRow3["Stt_Rec0"] > num)
          {
            num = (int)dataDetailDeleteRow3["Stt_Rec0"];
          }
        }
        // Appending works only from the last row. With rows 1 to 5 and the current row 3, nothing
        // is added.
        if ((int)dataRow["Stt_Rec0"] < num)
        {
          return false;
        }
      }
      // Each default comes from a header control when its text is non-empty, otherwise from the
      // current row. The VAT rate is copied from the row only when AllowMultiVAT is set, otherwise
      // it comes from txtVat_Percent. Description, combo code and tax debit account are always
      // copied.
      object value = string.IsNullOrEmpty(txtMa_GD.Text) ? dataRow["Ma_Kho"] : txtMa_GD.Value;
      object value2 = string.IsNullOrEmpty(txtMa_TTTT.Text) ? dataRow["DG_Ma_Tc_Bh"] :
        txtMa_TTTT.Value; object value3 = string.IsNullOrEmpty(txtMa_TToan.Text) ? dataRow[
        "Ma_Thue"] : txtMa_TToan.Value; object value4 = EZInvoiceParameters.AllowMultiVAT ?
        dataRow["Thue_Suat_XNK"] : (object)txtVat_Percent.NumericValue; object value5 = dataRow[
        "Dien_Giai"]; object value6 = dataRow["DG_Ma_Combo_NS"]; object value7 = dataRow[
        "TK_Thue_No"];
      // EndEdit commits any pending grid edit before the new row is created. The new row gets
      // Stt_Rec0 = num + 1, type DXUATKHAU, status "0", Line_Nbr 1, zero in every amount and
      // quantity column, and the defaults gathered above.
      DetailGridBrowser.EndEdit(); DataRow dataRow2 = CreateDetailRow(); int num2 = num +
        1; dataRow2["Stt_Rec0"] = num2; dataRow2["Invoice_Type"] = "DXUATKHAU"; dataRow2["Status"]
        = "0"; dataRow2["Line_Nbr"] = 1; dataRow2["Ma_Kho"] = value; dataRow2["DG_Ma_Tc_Bh"] =
        value2; dataRow2["Ma_Thue"] = value3; dataRow2["Dien_Giai"] = value5; dataRow2[
        "DG_So_Luong0"] = 0; dataRow2["DG_Bar_Code_Qty"] = 0; dataRow2["Bar_Code_Qty_Len"] = 0;
      dataRow2["DG_Tien0"] = 0; dataRow2["DG_So_Luong"] = 0; dataRow2["DG_Tien_NT0"] = 0;
      dataRow2["DG_Ma_Loai_CT_Phat"] = "0"; dataRow2["Vat_Origin"] = 0; dataRow2["Thue_Suat_NK"]
        = 0; dataRow2["DG_Tien_NT"] = 0; dataRow2["DG_Tien"] = 0; dataRow2["Tl_TT_DB"] = 0;
      dataRow2["Thue_VAT_XK"] = 0; dataRow2["DG_Tien_Hang_NT"] = 0; dataRow2["DG_Tien_Hang"] = 0;
      dataRow2["Thue_Suat_XNK"] = value4; dataRow2["DG_Thue_NT"] = 0; dataRow2["DG_Thue"] = 0;
      dataRow2["TL_GTGT_Tren_Doanh_Thu"] = 0; dataRow2["DGIA_GTGT_TDoanh_Thu_NT"] = 0;
      dataRow2["DGIA_GTGT_TDoanh_Thu"] = 0; dataRow2["DG_Ma_Combo_NS"] = value6; dataRow2[
        "DG_Bank_Fee"] = 0; dataRow2["DG_Tien_GiaVon_QD"] = 0; dataRow2["TK_Thue_No"] = value7;
      dataRow2["DG_Tien_GiaVon_NT"] = 0; dataRow2["DG_Tien_GiaVon"] = 0; dataRow2["DG_Tien2_NT"]
        = 0; dataRow2["DG_Tien2"] = 0; dataRow2["DGIA_GTGT_N_PSH"] = 0; dataRow2[
        "DGIA_GTGT_N_PSH_Qd"] = 0; dataRow2["Approve_Quantity"] = 0; dataRow2["Forward_Qty"] = 0;
      dataRow2["Memory_Qty"] = 0; dataRow2["Lot_InStock"] = "DXUATKHAU";
      // After the row is added, the binding source is moved to the row whose DetailOrderString
      // column equals the new number, so the grid selects the inserted row.
      LocalDetailTable.Rows.Add(dataRow2); BindingSource bindingSource = DetailGridBrowser.
        DataSource as BindingSource; bindingSource.Position = bindingSource.Find(DetailOrderString,
        (object)num2); return true;
    }
    /// <summary>
    /// Sums sixteen detail columns over the live rows, writes the sums into the master row and the
    /// summary text boxes, and always returns true.
    /// </summary>
    private bool CalculateTotals()
    {
      decimal num = 0M; decimal num2 = 0M; decimal num3 = 0M; decimal num4 = 0M; decimal num5 = 0M;
      decimal num6 = 0M; decimal num7 = 0M; decimal num8 = 0M; decimal num9 = 0M; decimal num10 =
        0M; decimal num11 = 0M; decimal num12 = 0M; decimal num13 = 0M; decimal num14 = 0M;
      decimal num15 = 0M; decimal num16 = 0M; foreach (DataRow dataDetailDeleteRow in
        LocalDetailTable.Rows)
      {
        // Deleted rows and rows with an empty Ma_VT are left out, so blank lines added by
        // AddDetailRow don't affect the totals.
        if (dataDetailDeleteRow.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(
          dataDetailDeleteRow["Ma_VT"].ToString()))
        {
          num += (decimal)dataDetailDeleteRow["DG_Tien_NT"]; num2 += (decimal)
            dataDetailDeleteRow["DG_Tien"]; num3 += (decimal)dataDetailDeleteRow[
            "DG_Tien_Hang_NT"]; num4 += (decimal)dataDetailDeleteRow["DG_Tien_Hang"]; num5 += (decimal)
            dataDetailDeleteRow["DG_Thue_NT"]; num6 += (decimal)dataDetailDeleteRow[
            "DG_Thue"]; num7 += (decimal)dataDetailDeleteRow["DG_Tien_GiaVon_NT"]; num8 += (decimal)
            dataDetailDeleteRow["DG_Tien_GiaVon"]; num9 += (decimal)dataDetailDeleteRow[
            "DGIA_GTGT_TDoanh_Thu_NT"]; num10 += (decimal)dataDetailDeleteRow["DGIA_GTGT_TDoanh_Thu"];
          num11 += (decimal)dataDetailDeleteRow["DGIA_GTGT_N_PSH"]; num12 += (decimal)
            dataDetailDeleteRow["DGIA_GTGT_N_PSH_Qd"]; num13 += (decimal)dataDetailDeleteRow[
            "DG_Tien2_NT"]; num14 += (decimal)dataDetailDeleteRow["DG_Tien2"];
          num15 += (decimal)dataDetailDeleteRow["DG_Bank_Fee"]; num16 += (decimal)
            dataDetailDeleteRow["DG_Tien_GiaVon_QD"];
        }
      }
      // Master columns are filled by position, not by matching name. For example, the DG_Tien_NT
      // sum goes to DG_Tong_So_Luong0 and the DG_Bank_Fee sum goes to DG_Tong_Tien_GiaVon. Check
      // this pairing before changing either side.
      LocalMasterRow["DG_Tong_So_Luong0"] = num; LocalMasterRow["DG_Tong_Tien_NT0"] = num2;
      LocalMasterRow["DG_Tong_Tien2_NT"] = num3; LocalMasterRow["DG_Tong_Tien2"] = num4;
      LocalMasterRow["DG_Tong_Tien_Nt"] = num5; LocalMasterRow["DG_Tong_Tien"] = num6;
      LocalMasterRow["DG_Tong_Tien0"] = num7; LocalMasterRow["DG_Tong_Tien2_Qd"] = num8;
      LocalMasterRow["DG_Tong_Tien_Hang_NT"] = num13; LocalMasterRow["DG_Tong_Tien_Hang"] = num14;
      LocalMasterRow["DG_Tong_Tien_Thue_NT"] = num9; LocalMasterRow["DG_Tong_Tien_Thue"] = num10;
      LocalMasterRow["DG_Tong_So_Luong"] = num11; LocalMasterRow["DG_Tong_Tien_GiaVon_NT"] = num12;
      LocalMasterRow["DG_Tong_Tien_GiaVon"] = num15; LocalMasterRow["DG_Tong_Bank_Fee"] = num16;
      // Foreign-currency net = Tien_Hang_NT + Thue_NT + GTGT_N_PSH − GiaVon_NT − Tien2_NT. For
      // example, 100 + 10 + 5 − 20 − 3 gives 92.
      LocalMasterRow["DG_Tong_Tien_GVon_Chua_Thue"] = (num3 + num5 + num11 - num7 - num13);
      // The converted-currency net uses the matching sums num4, num6, num12, num8 and num14. The
      // difference column is DG_Thue minus DG_Tien2. txtDG_Tong_Tien_Thue_NT shows DG_Thue_NT
      // minus DG_Tien2_NT; with 10 and 3 that is 7.
      LocalMasterRow["DG_Tong_Tien_Chua_Thue"] = (num4 + num6 + num12 - num8 - num14); LocalMasterRow
        ["DG_Tong_Tien_Thue_Chenh_Lech"] = (num6 - num14); txtDG_Tong_Tien_Hang_NT.Value =
        num3; txtDG_Tong_Tien_Thue_NT.Value = (num5 - num13); txtDG_Tong_Tien_GiaVon_NT.Value = num7;
      txtDG_Tong_GTGT_TDoanh_Thu_NT.Value = num9; txtDG_Tong_GTGT_N_PSH.Value = num11;
      txtDG_Tong_Bank_Fee.Value = num15;
      // txtEx_Rate receives the same foreign-currency net as DG_Tong_Tien_GVon_Chua_Thue, for
      // example the 92 above.
      txtEx_Rate.Value = (num3 + num5 + num11 - num7 - num13); return true;
    }
    /// <summary>
    /// Recalculates the bound row under the sub-detail grid's cursor. It needs a current bound row;
    /// a null CurrentRow throws.
    /// </summary>
    private void RecalculateSubDetailRow(int e)
    {
      DataRow dataRow = ((DataRowView)grdSubDetail.CurrentRow.DataBoundItem).Row;
      RecalculateRow(dataRow, e);
    }
    /// <summary>
    /// Runs the row calculation with the caller's e and m, then a second pass with argument 1 on
    /// the same row. The second pass sees the results of the first.
    /// </summary>
    private void RecalculateCurrentRow(int e, bool m)
    {
      DataRow dataRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
      RecalculateRow(dataRow, e, m); RecalculateRow(dataRow, 1);
    }
    /// <summary>
    /// Each helper below takes the DataRow bound to grdDetail's current row and passes it, with the
    /// given selector, to the matching shared routine. Each needs a current bound row.
    /// </summary>
    private void RecalculateCurrentAmount(int e)
    {
      DataRow dataRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
      RecalculateAmount(dataRow, e);
    }
    private void RecalculateCurrentTax(int e)
    {
      DataRow dataRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
      RecalculateTax(dataRow, e);
    }
    private void RecalculateCurrentCost(int e)
    {
      DataRow dataRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
      RecalculateCost(dataRow, e);
    }
    private void RecalculateCurrentRow()
    {
      DataRow dataRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
      RecalculateRow(dataRow);
    }
    /// <summary>
    /// Passes the current detail row and selector e to RecalculateDiscount.
    /// </summary>
    private void RecalculateCurrentDiscount(int e)
    {
      DataRow dataRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
      RecalculateDiscount(dataRow, e);
    }
  }
}
