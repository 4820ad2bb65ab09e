/*
 * Extends the FormCTBHEditor editor with overrides that give a new master record and its first
 * detail row default values, renumber the master row on a second path, copy master values into the
 * form's controls, and build a quantity warning for the selected grid row. Both numbering paths
 * share the private cnh helper, which gets two values from ciu.Cong_So_Ct0 and hands them back
 * through ref parameters. All overrides work on the shared LocalMasterRow and LocalDetailTable.
 * __n98362273d79a1c03b0c3eaec and __n67808c7cc05ed74f899c9743 do their own work before calling the
 * base method; the other two call the base method first and then adjust its result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices {
  public partial class FormCTBHEditor : FormEditor {

    internal override void __n98362273d79a1c03b0c3eaec() {
      // Read this column before LocalMasterRow is replaced on the next line, so that Cong_So_Ct
      // receives the previous row's value and not the fresh row's.
      object m = LocalMasterRow[StringDecryptor.Get(-2038291494)];
      LocalMasterRow = wht();
      // Only when InvoiceTypePrinted is nonzero and the invoice type matches this code does the
      // column get 2; in every other case it keeps whatever the new row from wht() holds.
      if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295408)) {
        LocalMasterRow[StringDecryptor.Get(-2038291612)] = 2;
      }
      LocalMasterRow[StringDecryptor.Get(-2038261167)] = EZInvoiceParameters.InvoiceType;
      // The number is computed after the invoice type is written, from the subsidiary,
      // InvoiceCode, the new row's date column and the value saved before the row was replaced.
      LocalMasterRow[StringDecryptor.Get(-2038291494)] = ciu.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-2038291545)], m);
      LocalMasterRow[StringDecryptor.Get(-2038260870)] = EZInstance.DefaultCurrency;
      LocalMasterRow[StringDecryptor.Get(-2038260873)] = 1;
      LocalMasterRow[StringDecryptor.Get(-2038221823)] = 1;
      LocalMasterRow[StringDecryptor.Get(-2038260982)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038250835)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038295289)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038251466)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038260934)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038219173)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038261542)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038219192)] = StringDecryptor.Get(-2038295480);
      LocalMasterRow[StringDecryptor.Get(-2038261516)] = StringDecryptor.Get(-2038289322);
      // The VATInPrice setting chooses which of two string values this column starts with.
      LocalMasterRow[StringDecryptor.Get(-2038219194)] = EZInstance.VATInPrice ? StringDecryptor.Get(-2038289322) : StringDecryptor.Get(-2038291498);
      LocalMasterRow[StringDecryptor.Get(-2038260950)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038251000)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038250956)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038250521)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038219083)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038219099)] = 0; 
      LocalMasterRow[StringDecryptor.Get(-2038250770)] = EZInstance.DiscountType == 0 ? StringDecryptor.Get(-2038272797) : StringDecryptor.Get(-2038295480);
      LocalMasterRow[StringDecryptor.Get(-2038261558)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038250499)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038260966)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038219118)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038250556)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038250518)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038219121)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038219024)] = 0; 
      LocalMasterRow[StringDecryptor.Get(-2038219039)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038219055)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038251073)] = 7;
      if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295408)) {
        object xx1 = DBNull.Value;
        object xx2 = DBNull.Value;
        // cnh's return value is dropped here; only the two values written back through xx1 and xx2
        // are used.
        cnh(LocalMasterRow[StringDecryptor.Get(-2038248093)], ref xx1, ref xx2);
        // The date column is copied so the stored date matches the values just fetched for xx1 and
        // xx2.
        LocalMasterRow[StringDecryptor.Get(-2038286681)] = LocalMasterRow[StringDecryptor.Get(-2038291545)];
        LocalMasterRow[StringDecryptor.Get(-2038293904)] = xx1;
        LocalMasterRow[StringDecryptor.Get(-2038299345)] = xx2;
      }
      ph();
      // From here on, row 0 of LocalDetailTable must exist once ph() has run; if the table is
      // empty, indexing Rows[0] throws IndexOutOfRangeException.
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038261148)] = 1;
      // A null or empty DefaultWarehouse leaves the detail row's existing value in place instead
      // of overwriting it.
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038239194)] = string.IsNullOrEmpty(EZInstance.DefaultWarehouse)
        ? LocalDetailTable.Rows[0][StringDecryptor.Get(-2038239194)] : EZInstance.DefaultWarehouse;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038220511)] = StringDecryptor.Get(-2038295408);
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038261516)] = StringDecryptor.Get(-2038289322);
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038221411)] = 1;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038260921)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038260809)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038250871)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038260861)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038250876)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038239213)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038218777)] = StringDecryptor.Get(-2038289322);
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038221430)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038221433)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266828)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266823)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038218793)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038218811)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266664)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266644)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038261542)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038260827)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266085)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038220513)] = 0; 
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266023)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266003)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038219216)] = 0; 
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038265976)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038265956)] = 0; 
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266738)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266721)] = 0; 
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266811)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038260844)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266089)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266720)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038266807)] = 0; 
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038240204)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038240222)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038240239)] = 0;
      LocalDetailTable.Rows[0][StringDecryptor.Get(-2038219232)] = 0;
      // Each of the three flag blocks below follows one pattern: any value other than 1 clears the
      // two master columns, 1 copies the master values into detail row 0, and 0 clears them in the
      // detail row. A value such as 2 therefore clears the master but leaves the detail row
      // untouched.
      if (EZInvoiceParameters.AllowDepartmentControl != 1) {
        LocalMasterRow[StringDecryptor.Get(-2038248770)] = DBNull.Value;
        LocalMasterRow[StringDecryptor.Get(-2038249204)] = DBNull.Value;
      }
      if (EZInvoiceParameters.AllowDepartmentControl == 1) {
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038248770)] = LocalMasterRow[StringDecryptor.Get(-2038248770)];
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038249204)] = LocalMasterRow[StringDecryptor.Get(-2038249204)];
      }
      else if (EZInvoiceParameters.AllowDepartmentControl == 0) {
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038248770)] = DBNull.Value;
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038249204)] = DBNull.Value;
      }
      if (EZInvoiceParameters.AllowContractControl != 1) {
        LocalMasterRow[StringDecryptor.Get(-2038239190)] = DBNull.Value;
        LocalMasterRow[StringDecryptor.Get(-2038247707)] = DBNull.Value;
      }
      if (EZInvoiceParameters.AllowContractControl == 1) {
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038239190)] = LocalMasterRow[StringDecryptor.Get(-2038239190)];
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038247707)] = LocalMasterRow[StringDecryptor.Get(-2038247707)];
      }
      else if (EZInvoiceParameters.AllowContractControl == 0) {
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038239190)] = DBNull.Value;
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038247707)] = DBNull.Value;
      }
      if (EZInvoiceParameters.AllowCategoryControl != 1) {
        LocalMasterRow[StringDecryptor.Get(-2038218773)] = DBNull.Value;
        LocalMasterRow[StringDecryptor.Get(-2038220383)] = DBNull.Value;
      }
      if (EZInvoiceParameters.AllowCategoryControl == 1) {
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038218773)] = LocalMasterRow[StringDecryptor.Get(-2038218773)];
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038220383)] = LocalMasterRow[StringDecryptor.Get(-2038220383)];
      }
      else if (EZInvoiceParameters.AllowCategoryControl == 0) {
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038218773)] = DBNull.Value;
        LocalDetailTable.Rows[0][StringDecryptor.Get(-2038220383)] = DBNull.Value;
      }

      // The base method runs last, after all defaults are set, so it sees the fully initialised
      // master and detail rows.
      base.__n98362273d79a1c03b0c3eaec();
    }

    /// <summary>
    /// Returns the batch value from Cong_So_Ct0 and passes the two fetched values back through
    /// sohd0 and kyhieuhd0. When InvoiceTypePrinted is 0, the shorter overload is used, mohinhhd
    /// stays 0, and the return value equals InvoiceTypePrinted, which is 0.
    /// </summary>
    private int cnh(object @object, ref object sohd0, ref object kyhieuhd0) {
      object xx1 = DBNull.Value;
      object xx2 = DBNull.Value;

      var mohinhhd = 0;
      var lohoadonphathanh = EZInstance.InvoiceTypePrinted;

      if (EZInstance.InvoiceTypePrinted != 0) {
        // Only this overload takes the caller's value and can change mohinhhd and
        // lohoadonphathanh.
        ciu.Cong_So_Ct0(EZInstance.Subsidiary, InvoiceCode, @object, ref xx1, ref xx2, ref mohinhhd, ref lohoadonphathanh);
      }
      else {
        ciu.Cong_So_Ct0(EZInstance.Subsidiary, InvoiceCode, ref xx1, ref xx2);
      }

      // When InvoiceTypePrinted is 3, sohd0 gets DBNull whatever Cong_So_Ct0 returned; kyhieuhd0
      // always gets xx2.
      sohd0 = EZInstance.InvoiceTypePrinted != 3 ? xx1 : DBNull.Value;
      kyhieuhd0 = xx2;

      // Passes the model value to the integer overload of cnh; on the zero path that value is the
      // initial 0.
      cnh(mohinhhd);

      return lohoadonphathanh;
    }

    internal override void __n33e3057fdecaa0eb372e6413() {
      // The base method runs first, and the lines below overwrite the numbering and status columns
      // it produced.
      base.__n33e3057fdecaa0eb372e6413();

      if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295408)) {
        LocalMasterRow[StringDecryptor.Get(-2038291612)] = 2;
      }
      object sohd0 = LocalMasterRow[StringDecryptor.Get(-2038291494)];
      LocalMasterRow[StringDecryptor.Get(-2038291494)] =
        ciu.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-2038291545)], sohd0);

      LocalMasterRow[StringDecryptor.Get(-2038219192)] = StringDecryptor.Get(-2038295480);
      LocalMasterRow[StringDecryptor.Get(-2038219055)] = 0;
      LocalMasterRow[StringDecryptor.Get(-2038251073)] = 7;
      // This column is cleared on this path only; the default-filling method does not touch it.
      LocalMasterRow[StringDecryptor.Get(-2038220366)] = DBNull.Value;

      if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295408)) {
        object xx1 = DBNull.Value;
        object xx2 = DBNull.Value;

        cnh(LocalMasterRow[StringDecryptor.Get(-2038248093)], ref xx1, ref xx2);

        LocalMasterRow[StringDecryptor.Get(-2038286681)] = LocalMasterRow[StringDecryptor.Get(-2038291545)];
        LocalMasterRow[StringDecryptor.Get(-2038293904)] = xx1;
        LocalMasterRow[StringDecryptor.Get(-2038299345)] = xx2;
      }

      // The master values just computed are pushed into the four text boxes so the form shows the
      // new numbering.
      txtSo_Ct.Value = LocalMasterRow[StringDecryptor.Get(-2038291494)];
      txtNgay_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-2038291545)];
      txtSo_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-2038293904)];
      txtSo_Seri0.Value = LocalMasterRow[StringDecryptor.Get(-2038299345)];
    }
    internal override void __n8ef0e04bcbed3e0e737ebf32() {
      // The base method runs first; the assignments below then copy master-row columns into this
      // form's own controls.
      base.__n8ef0e04bcbed3e0e737ebf32();

      txtSo_Seri.Value = LocalMasterRow[StringDecryptor.Get(-2038220386)];

      cjh.Value = LocalMasterRow[StringDecryptor.Get(-2038260870)];
      cji.Value = LocalMasterRow[StringDecryptor.Get(-2038260873)];
      cmk.Value = LocalMasterRow[StringDecryptor.Get(-2038248093)];
      cmm.Value = LocalMasterRow[StringDecryptor.Get(-2038219192)];
      cjf.Value = LocalMasterRow[StringDecryptor.Get(-2038248770)];
      cja.Value = LocalMasterRow[StringDecryptor.Get(-2038249204)];
      cle.Value = LocalMasterRow[StringDecryptor.Get(-2038220404)];
      clc.Value = LocalMasterRow[StringDecryptor.Get(-2038220294)];
      clg.Value = LocalMasterRow[StringDecryptor.Get(-2038220311)];
      cld.Value = LocalMasterRow[StringDecryptor.Get(-2038220313)];
      cjd.Value = LocalMasterRow[StringDecryptor.Get(-2038239190)];
      ciz.Value = LocalMasterRow[StringDecryptor.Get(-2038247707)];
      cjn.Value = LocalMasterRow[StringDecryptor.Get(-2038286771)];
      cjl.Value = LocalMasterRow[StringDecryptor.Get(-2038298747)];
      cjk.Value = LocalMasterRow[StringDecryptor.Get(-2038221715)];
      cjj.Value = LocalMasterRow[StringDecryptor.Get(-2038221734)];
      ciy.Value = LocalMasterRow[StringDecryptor.Get(-2038289496)];
      cix.Value = LocalMasterRow[StringDecryptor.Get(-2038289431)];
      cjv.Value = LocalMasterRow[StringDecryptor.Get(-2038218773)];
      cjw.Value = LocalMasterRow[StringDecryptor.Get(-2038220383)];
      cjy.Value = LocalMasterRow[StringDecryptor.Get(-2038218859)];
      cjz.Value = LocalMasterRow[StringDecryptor.Get(-2038220330)];
      ckb.Value = LocalMasterRow[StringDecryptor.Get(-2038219039)];
      ckj.Value = LocalMasterRow[StringDecryptor.Get(-2038260934)];
      ckd.Value = LocalMasterRow[StringDecryptor.Get(-2038250556)];
      txtHan_Tt.Value = LocalMasterRow[StringDecryptor.Get(-2038220349)];
      ckl.Value = LocalMasterRow[StringDecryptor.Get(-2038250956)];
      ckf.Value = LocalMasterRow[StringDecryptor.Get(-2038219083)];
      clb.Value = LocalMasterRow[StringDecryptor.Get(-2038261516)];
      ckp.Value = LocalMasterRow[StringDecryptor.Get(-2038261542)];
      cks.Value = LocalMasterRow[StringDecryptor.Get(-2038219194)];
      // Both columns must hold decimals, because casting DBNull throws InvalidCastException. The
      // control shows their difference: for example, 100 and 10 give 90.
      ckn.Value = (decimal)LocalMasterRow[StringDecryptor.Get(-2038260950)] - (decimal)LocalMasterRow[StringDecryptor.Get(-2038260966)];
      cky.Value = LocalMasterRow[StringDecryptor.Get(-2038250770)];
      ckh.Value = LocalMasterRow[StringDecryptor.Get(-2038261558)];

      txtNgay_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-2038286681)];
      txtSo_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-2038293904)];
      txtSo_Seri0.Value = LocalMasterRow[StringDecryptor.Get(-2038299345)];

      cjs.Value = LocalMasterRow[StringDecryptor.Get(-2038260982)];

      TranCurrencyCode = cjh.Text;

      // Only an existing record takes its exchange rate from cji; cji.Value must then be a
      // decimal, or the cast throws.
      if (CheckNewRow == false) {
        ExchangeRateOfBook = (decimal)cji.Value;
      }
    }

    internal override void __n67808c7cc05ed74f899c9743() {
      // Requires a selected grid row whose bound item is a DataRowView; a null CurrentRow throws
      // NullReferenceException.
      var row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

      var w = string.Empty;
      // Builds the warning text from the master row, the saved orders, the document date, the
      // invoice type, three columns of the selected row and the whole detail table; the text comes
      // back through w.
      EZInvoiceParameters.MakeQtyWarningMessage(true, LocalMasterRow[StringDecryptor.Get(-2038291612)],
        SavedMasterOrder, SavedDetailOrder, txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType,
        row[StringDecryptor.Get(-2038239190)], row[StringDecryptor.Get(-2038239194)], row[StringDecryptor.Get(-2038260892)], DBNull.Value, LocalDetailTable, ref w);
      // WarningMessage is set before the base method runs, so it is already in place when the base
      // method executes.
      WarningMessage = w;

      base.__n67808c7cc05ed74f899c9743();
    }
  }
}
