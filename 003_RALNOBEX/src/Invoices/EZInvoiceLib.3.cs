/*
 * Folds invoice source rows into a debit and credit summary table and turns such a table into
 * delimited strings for a report. AccumulateLedgerRows and AccumulateAccountTotals both post each
 * qualifying source row twice into dtResult: once as a debit row (MaCot 1) and once as a credit
 * row (MaCot 2). Each posting is keyed by the account in NoiDung, so repeated accounts sum into
 * one row. Both methods change the dtResult passed in and return that same instance. MakeTransList
 * reads the NoiDung, MaCot and GiaTriTienGdNt columns of such a table and builds three
 * position-aligned strings. FormatAmount supplies the amount pattern from EZInstance settings.
 */
using System;
using System.Data;
using System.Text;
namespace RALNOBEX.Invoices
{
  public partial class EZInvoiceLib
  {
    #region Create NO co
    /// <summary>
    /// Needs dtResult to have a two-column primary key of MaCot then NoiDung, because every lookup
    /// calls Rows.Find with a two-value array; without that key Find throws. The main TkNo/TkCo
    /// pair is posted only when the source has no TkThueNo column. The tax pair nets out reductions
    /// only for the sales form type. The reduction pair runs only outside the sales tax branch, and
    /// the discount, rounding, adjustment and shipping pairs run for every live row that meets
    /// their own tests. Every amount column read is cast straight to Decimal, so a DBNull value in
    /// one that is read would throw.
    /// </summary>
    private DataTable AccumulateLedgerRows(DataTable dtSource, DataTable dtResult, string sV)
    {
      DataRow oRow;
      object[] objSeek;
      foreach (DataRow odr in dtSource.Rows)
      {
        // Deleted rows are skipped because reading their current field values throws, and detached
        // rows do not belong to the table.
        if (odr.RowState != DataRowState.Deleted && odr.RowState != DataRowState.Detached)
        {
          #region Cột TK Nợ (xử lý thì hơi phức tạp)
          //Nếu có số tài khoản và giá trị, thì tính tổng giá trị bên nợ rạch ròi
          if (dtSource.Columns.Contains("TkNo") && dtSource.Columns.Contains("TkCo")
                    && !string.IsNullOrEmpty(odr["TkNo"].ToString()) && !string.IsNullOrEmpty(odr["TkCo"].ToString())
                    && (Decimal)odr["GiaTriTienGdNt"] != 0 && !dtSource.Columns.Contains(("TkThueNo")))
          {
            #region Đưa vào data bên nợ
            //Add TK nợ (rồi cộng giá trị nếu không phải tạo mới)
            objSeek = new object[2] { 1, odr["TkNo"] };
            // MaCot is part of the key, so one account can have a debit row and a separate credit
            // row at the same time.
            oRow = dtResult.Rows.Find(objSeek);
            if (oRow == null) // create new row
            {
              // A new row starts detached and outside the table, and its amounts are set to 0 so
              // the Decimal casts in the sums below read a value instead of DBNull.
              oRow = dtResult.NewRow();
              oRow["MaCot"] = 1;
              oRow["NoiDung"] = odr["TkNo"];
              oRow["GiaTriTienGdNt"] = 0;
              oRow["GiaTriTienQd"] = 0;
            }
            //Cộng giá trị (Gía trị nợ, giá trị Có, giảm giá, giá trị ĐC)
            oRow["GiaTriTienGdNt"] = (Decimal)oRow["GiaTriTienGdNt"]
                + (Decimal)odr["GiaTriTienGdNt"]
                + (dtSource.Columns.Contains("GiaTriDieuChinhGdNt") && (Decimal)odr["GiaTriDieuChinhGdNt"] != 0 ? (Decimal)odr["GiaTriDieuChinhGdNt"] : 0)
                - (dtSource.Columns.Contains("GiaTriGiamGdNt") && (Decimal)odr["GiaTriGiamGdNt"] != 0 ? (Decimal)odr["GiaTriGiamGdNt"] : 0)
                - (dtSource.Columns.Contains("TienThueGtgtNt") && (Decimal)odr["TienThueGtgtNt"] != 0 ? (Decimal)odr["TienThueGtgtNt"] : 0);
            // The foreign sum above nets the adjustment and the reduction, and subtracts
            // TienThueGtgtNt when that column exists. For example, 1000 + 50 - 100 - 90 = 860. The
            // local sum here nets only the adjustment and the reduction, with no tax taken off.
            oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"]
                + (Decimal)odr["GiaTriTienQd"]
                + (dtSource.Columns.Contains("GiaTriDieuChinhQd") && (Decimal)odr["GiaTriDieuChinhQd"] != 0 ? (Decimal)odr["GiaTriDieuChinhQd"] : 0)
                - (dtSource.Columns.Contains("GiaTriGiamQd") && (Decimal)odr["GiaTriGiamQd"] != 0 ? (Decimal)odr["GiaTriGiamQd"] : 0);
            //Thêm (nếu là bản ghi mới)
            if (oRow.RowState == DataRowState.Detached)
            {
              // The new row must be added before the next Find for the same key, or a later source
              // row would not find it, would build a second row with the same key, and Rows.Add
              // would then throw on the duplicate primary key.
              dtResult.Rows.Add(oRow);
            }
            #endregion



            #region Đưa vào data bên có
            //Add TK Có (rồi cộng giá trị nếu không phải tạo mới)
            objSeek = new object[2] { 2, odr["TkCo"] };
            // The credit row gets the same amounts as the debit row above, so for this pair the
            // debit total and the credit total grow by equal sums.
            oRow = dtResult.Rows.Find(objSeek);
            if (oRow == null) // create new row
            {
              oRow = dtResult.NewRow();
              oRow["MaCot"] = 2;
              oRow["NoiDung"] = odr["TkCo"];
              oRow["GiaTriTienGdNt"] = 0;
              oRow["GiaTriTienQd"] = 0;
            }
            //Cộng giá trị (Gía trị nợ, giá trị Có, giảm giá, giá trị ĐC)
            oRow["GiaTriTienGdNt"] = (Decimal)oRow["GiaTriTienGdNt"]
                + (Decimal)odr["GiaTriTienGdNt"]
                + (dtSource.Columns.Contains("GiaTriDieuChinhGdNt") && (Decimal)odr["GiaTriDieuChinhGdNt"] != 0 ? (Decimal)odr["GiaTriDieuChinhGdNt"] : 0)
                - (dtSource.Columns.Contains("GiaTriGiamGdNt") && (Decimal)odr["GiaTriGiamGdNt"] != 0 ? (Decimal)odr["GiaTriGiamGdNt"] : 0)
                - (dtSource.Columns.Contains("TienThueGtgtNt") && (Decimal)odr["TienThueGtgtNt"] != 0 ? (Decimal)odr["TienThueGtgtNt"] : 0);
            // This credit formula repeats the debit formula term for term; a change to one must be
            // made to the other or the two sides stop matching.
            oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"]
                + (Decimal)odr["GiaTriTienQd"]
                + (dtSource.Columns.Contains("GiaTriDieuChinhQd") && (Decimal)odr["GiaTriDieuChinhQd"] != 0 ? (Decimal)odr["GiaTriDieuChinhQd"] : 0)
                - (dtSource.Columns.Contains("GiaTriGiamQd") && (Decimal)odr["GiaTriGiamQd"] != 0 ? (Decimal)odr["GiaTriGiamQd"] : 0);
            //Thêm (nếu là bản ghi mới)
            if (oRow.RowState == DataRowState.Detached)
            {
              dtResult.Rows.Add(oRow);
            }

            #endregion

          }
          #endregion

          #region Cột TK Thuế
          // Rows fall to the else branch whenever sV is not the sales constant, and also when the
          // source lacks this tax column. That means the reduction block inside the else branch
          // runs for every such row.
          if (dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkThueNo) && sV == EZ.Group.Constants.INVOICE_FORM_TYPE_SALES)
          {
            // TienThueGtgtGdNt is read here without a Contains check, so it must exist whenever
            // both tax account columns are present.
            if (dtSource.Columns.Contains("TkThueNo")
                  && dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkThueCo)
                  && !string.IsNullOrEmpty(odr["TkThueNo"].ToString())
                  && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkThueCo].ToString())
                  && (Decimal)odr[EZ.Group.Functions.FieldNames.TienThueGtgtGdNt] != 0)
            {
              //Add TK nợ (rồi cộng giá trị nếu không phải tạo mới)
              objSeek = new object[2] { 1, odr["TkThueNo"] };
              // In this sales branch the tax is posted net of the line reduction, not gross.
              oRow = dtResult.Rows.Find(objSeek);
              if (oRow == null) // create new row
              {
                oRow = dtResult.NewRow();
                oRow["MaCot"] = 1;
                oRow["NoiDung"] = odr["TkThueNo"];
                oRow["GiaTriTienGdNt"] = 0;
                oRow["GiaTriTienQd"] = 0;
              }
              //Cộng giá trị (Gía trị nợ, giá trị Có, giảm giá, giá trị ĐC)
              oRow["GiaTriTienGdNt"] = (Decimal)oRow["GiaTriTienGdNt"]
                  + (Decimal)odr[EZ.Group.Functions.FieldNames.TienThueGtgtGdNt]
                  - (Decimal)odr["GiaTriGiamGdNt"]
                  - (dtSource.Columns.Contains("TienThueGtgtNt") && (Decimal)odr["TienThueGtgtNt"] != 0 ? (Decimal)odr["TienThueGtgtNt"] : 0);
              // The local tax sum is TienThueGtgtQd minus GiaTriGiamQd, for example 100 - 10 = 90,
              // with no third term. The GiaTriGiamGdNt and GiaTriGiamQd columns are read here
              // without a Contains check, so they must exist in this branch.
              oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"]
                  + (Decimal)odr["TienThueGtgtQd"]
                  - (Decimal)odr["GiaTriGiamQd"];
              //Thêm (nếu là bản ghi mới)
              if (oRow.RowState == DataRowState.Detached)
              {
                dtResult.Rows.Add(oRow);
              }



              #region Cột tk Có thuế
              //Add TK Có (rồi cộng giá trị nếu không phải tạo mới)
              objSeek = new object[2] { 2, odr[EZ.Group.Functions.FieldNames.TkThueCo] };
              // The credit tax account gets the same net amounts as the debit tax account.
              oRow = dtResult.Rows.Find(objSeek);
              if (oRow == null) // create new row
              {
                oRow = dtResult.NewRow();
                oRow["MaCot"] = 2;
                oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkThueCo];
                oRow["GiaTriTienGdNt"] = 0;
                oRow["GiaTriTienQd"] = 0;
              }
              //Cộng giá trị (Gía trị nợ, giá trị Có, giảm giá, giá trị ĐC)
              oRow["GiaTriTienGdNt"]
              = (Decimal)oRow["GiaTriTienGdNt"]
                + (Decimal)odr[EZ.Group.Functions.FieldNames.TienThueGtgtGdNt]
                - (Decimal)odr["GiaTriGiamGdNt"]
                - (dtSource.Columns.Contains("TienThueGtgtNt") && (Decimal)odr["TienThueGtgtNt"] != 0 ? (Decimal)odr["TienThueGtgtNt"] : 0);

              // This mirrors the debit local sum above and must stay identical to it.
              oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"]
                  + (Decimal)odr["TienThueGtgtQd"]
                  - (Decimal)odr["GiaTriGiamQd"];
              //Thêm (nếu là bản ghi mới)
              if (oRow.RowState == DataRowState.Detached)
              {
                dtResult.Rows.Add(oRow);
              }
              #endregion
            }
          }
          else
          {
            // Outside the sales branch the tax is posted without subtracting the reduction,
            // because the reduction goes through its own account pair below.
            if (dtSource.Columns.Contains("TkThueNo")
                  && dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkThueCo)
                  && !string.IsNullOrEmpty(odr["TkThueNo"].ToString())
                  && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkThueCo].ToString())
                  && (Decimal)odr[EZ.Group.Functions.FieldNames.TienThueGtgtGdNt] != 0)
            {
              //Add TK nợ (rồi cộng giá trị nếu không phải tạo mới)
              objSeek = new object[2] { 1, odr["TkThueNo"] };

              oRow = dtResult.Rows.Find(objSeek);
              if (oRow == null) // create new row
              {
                oRow = dtResult.NewRow();
                oRow["MaCot"] = 1;
                oRow["NoiDung"] = odr["TkThueNo"];
                oRow["GiaTriTienGdNt"] = 0;
                oRow["GiaTriTienQd"] = 0;
              }
              //Cộng giá trị (Gía trị nợ, giá trị Có, giảm giá, giá trị ĐC)
              oRow["GiaTriTienGdNt"] = (Decimal)oRow["GiaTriTienGdNt"]
              + (Decimal)odr[EZ.Group.Functions.FieldNames.TienThueGtgtGdNt]
              - (dtSource.Columns.Contains("TienThueGtgtNt") && (Decimal)odr["TienThueGtgtNt"] != 0 ? (Decimal)odr["TienThueGtgtNt"] : 0);
              // The local tax sum here is only TienThueGtgtQd, for example 100 stays 100, while
              // the foreign sum can still drop TienThueGtgtNt.
              oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"]
                  + (Decimal)odr["TienThueGtgtQd"];
              //Thêm (nếu là bản ghi mới)
              if (oRow.RowState == DataRowState.Detached)
              {
                dtResult.Rows.Add(oRow);
              }



              #region Cột tk Có thuế                                           
              //Add TK Có (rồi cộng giá trị nếu không phải tạo mới)
              objSeek = new object[2] { 2, odr[EZ.Group.Functions.FieldNames.TkThueCo] };


              oRow = dtResult.Rows.Find(objSeek);
              if (oRow == null) // create new row
              {
                oRow = dtResult.NewRow();
                oRow["MaCot"] = 2;
                oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkThueCo];
                oRow["GiaTriTienGdNt"] = 0;
                oRow["GiaTriTienQd"] = 0;
              }
              //Cộng giá trị (Gía trị nợ, giá trị Có, giảm giá, giá trị ĐC)
              oRow["GiaTriTienGdNt"]
              = (Decimal)oRow["GiaTriTienGdNt"]
                + (Decimal)odr[EZ.Group.Functions.FieldNames.TienThueGtgtGdNt]
                - (dtSource.Columns.Contains("TienThueGtgtNt") && (Decimal)odr["TienThueGtgtNt"] != 0 ? (Decimal)odr["TienThueGtgtNt"] : 0);

              // This mirrors the debit local sum above and must stay identical to it.
              oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"]
                  + (Decimal)odr["TienThueGtgtQd"];
              //Thêm (nếu là bản ghi mới)
              if (oRow.RowState == DataRowState.Detached)
              {
                dtResult.Rows.Add(oRow);
              }
              #endregion
            }

            #region Cột giảm giá
            // The reduction pair nets against an existing row on the opposite side instead of
            // always opening a new row, so an account is not left holding both a debit and a
            // credit row from this block.
            if (dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkGiamGiaNo)
                  && dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkGiamGiaCo)
                  && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkGiamGiaNo].ToString())
                  && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkGiamGiaCo].ToString())
                  && (decimal)odr["GiaTriGiamGdNt"] != 0)
            {
              //Add TK nợ (nếu tài khoản đã nằm bên có thì bù trừ)
              objSeek = new object[2] { 1, odr[EZ.Group.Functions.FieldNames.TkGiamGiaNo] };
              // The debit side is tried first. If the account already has a debit row, the
              // reduction is simply added to it further down.
              oRow = dtResult.Rows.Find(objSeek);
              if (oRow == null)
              {
                // There is no debit row, so the same account is looked up on the credit side to
                // offset the reduction against it.
                objSeek = new object[2] { 2, odr[EZ.Group.Functions.FieldNames.TkGiamGiaNo] };
                oRow = dtResult.Rows.Find(objSeek);
                if (oRow == null) // create new row
                {
                  oRow = dtResult.NewRow();
                  oRow["MaCot"] = 1;
                  oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkGiamGiaNo];
                  // A brand-new row starts at the reduction amounts themselves instead of 0,
                  // because nothing else is added to it later.
                  oRow["GiaTriTienGdNt"] = (decimal)odr["GiaTriGiamGdNt"];
                  oRow["GiaTriTienQd"] = (decimal)odr["GiaTriGiamQd"];
                }
                else if ((decimal)oRow["GiaTriTienGdNt"] > (decimal)odr["GiaTriGiamGdNt"])
                {
                  // The credit row holds more than the reduction, so it shrinks and stays a credit
                  // row. For example, a credit of 300 with a reduction of 100 leaves a credit of
                  // 200. The choice of branch rests only on the GdNt amounts; the Qd amounts
                  // follow whichever branch that comparison picks.
                  oRow["GiaTriTienGdNt"] = (decimal)oRow["GiaTriTienGdNt"] - (decimal)odr["GiaTriGiamGdNt"];
                  oRow["GiaTriTienQd"] = (decimal)oRow["GiaTriTienQd"] - (decimal)odr["GiaTriGiamQd"];
                }
                else
                {
                  // The credit row holds no more than the reduction, so it flips to a debit row
                  // holding the difference. For example, a credit of 80 with a reduction of 100
                  // becomes a debit of 20, and equal amounts give a debit of 0. Changing MaCot
                  // changes the row's key; no clash is possible because the (1, account) lookup
                  // above found nothing.
                  oRow["MaCot"] = 1;
                  oRow["GiaTriTienGdNt"] = (decimal)odr["GiaTriGiamGdNt"] - (decimal)oRow["GiaTriTienGdNt"];
                  oRow["GiaTriTienQd"] = (decimal)odr["GiaTriGiamQd"] - (decimal)oRow["GiaTriTienQd"];
                }
              }
              else
              {
                // The account already has a debit row, so the reduction is simply added.
                oRow["GiaTriTienGdNt"] = (decimal)oRow["GiaTriTienGdNt"] + (decimal)odr["GiaTriGiamGdNt"];
                oRow["GiaTriTienQd"] = (decimal)oRow["GiaTriTienQd"] + (decimal)odr["GiaTriGiamQd"];
              }
              // Only a row built by NewRow is detached. Found rows, including one that flipped
              // side, are already in the table and must not be added again.
              if (oRow.RowState == DataRowState.Detached)
              {
                dtResult.Rows.Add(oRow);
              }
              #region Cột tk Có
              //Add TK Có (nếu tài khoản đã nằm bên nợ thì bù trừ)
              objSeek = new object[2] { 2, odr[EZ.Group.Functions.FieldNames.TkGiamGiaCo] };
              // This mirrors the debit side: the credit row is tried first, then the account's
              // debit row is offset, and then a new row is created if neither exists.
              oRow = dtResult.Rows.Find(objSeek);
              if (oRow == null)
              {
                objSeek = new object[2] { 1, odr[EZ.Group.Functions.FieldNames.TkGiamGiaCo] };
                oRow = dtResult.Rows.Find(objSeek);
                if (oRow == null) // create new row
                {
                  oRow = dtResult.NewRow();
                  oRow["MaCot"] = 2;
                  oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkGiamGiaCo];
                  oRow["GiaTriTienGdNt"] = (decimal)odr["GiaTriGiamGdNt"];
                  oRow["GiaTriTienQd"] = (decimal)odr["GiaTriGiamQd"];
                }
                else if ((decimal)oRow["GiaTriTienGdNt"] > (decimal)odr["GiaTriGiamGdNt"])
                {
                  // The debit row outweighs the reduction, so it shrinks and stays a debit row.
                  // For example, a debit of 500 with a reduction of 100 becomes 400.
                  oRow["GiaTriTienGdNt"] = (decimal)oRow["GiaTriTienGdNt"] - (decimal)odr["GiaTriGiamGdNt"];
                  oRow["GiaTriTienQd"] = (decimal)oRow["GiaTriTienQd"] - (decimal)odr["GiaTriGiamQd"];
                }
                else
                {
                  // Otherwise the row flips to the credit side with the difference. For example, a
                  // debit of 60 with a reduction of 100 becomes a credit of 40.
                  oRow["MaCot"] = 2;
                  oRow["GiaTriTienGdNt"] = (decimal)odr["GiaTriGiamGdNt"] - (decimal)oRow["GiaTriTienGdNt"];
                  oRow["GiaTriTienQd"] = (decimal)odr["GiaTriGiamQd"] - (decimal)oRow["GiaTriTienQd"];
                }
              }
              else
              {
                oRow["GiaTriTienGdNt"] = (decimal)oRow["GiaTriTienGdNt"] + (decimal)odr["GiaTriGiamGdNt"];
                oRow["GiaTriTienQd"] = (decimal)oRow["GiaTriTienQd"] + (decimal)odr["GiaTriGiamQd"];
              }
              if (oRow.RowState == DataRowState.Detached)
              {
                dtResult.Rows.Add(oRow);
              }
              #endregion
            }
            #endregion
          }


          #endregion


          #region Cột tiền chiết khấu
          // The discount form is chosen by whether the source has the tax account column,
          // independent of sV. With that column, the tax on the discount is taken off; without it,
          // the discount is posted gross.
          if (dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkThueNo))
          {
            if (dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkChietKhauNo)
                  && dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkChietKhauCo)
                  && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkChietKhauNo].ToString())
                  && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkChietKhauCo].ToString())
                  && (Decimal)odr[EZ.Group.Functions.FieldNames.TienChietKhauNt] != 0)
            {
              //Add TK nợ (rồi cộng giá trị nếu không phải tạo mới)
              objSeek = new object[2] { 1, odr[EZ.Group.Functions.FieldNames.TkChietKhauNo] };
              oRow = dtResult.Rows.Find(objSeek);
              if (oRow == null) // create new row
              {
                oRow = dtResult.NewRow();
                oRow["MaCot"] = 1;
                oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkChietKhauNo];
                oRow["GiaTriTienGdNt"] = 0;
                oRow["GiaTriTienQd"] = 0;
              }
              // The discount is posted net of its own tax, for example 200 - 20 = 180. The
              // TienThueChietKhau columns are read without a Contains check, so they must exist
              // whenever this branch runs.
              oRow["GiaTriTienGdNt"] = (Decimal)oRow["GiaTriTienGdNt"]
                  + (Decimal)odr[EZ.Group.Functions.FieldNames.TienChietKhauNt]
                  - (Decimal)odr[EZ.Group.Functions.FieldNames.TienThueChietKhauNt];
              oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"]
                  + (Decimal)odr[EZ.Group.Functions.FieldNames.TienChietKhauQd]
                  - (Decimal)odr[EZ.Group.Functions.FieldNames.TienThueChietKhauQd];
              //Thêm (nếu là bản ghi mới)
              if (oRow.RowState == DataRowState.Detached)
              {
                dtResult.Rows.Add(oRow);
              }

              #region Cột tk Có chiết khấu
              //Add TK Có (rồi cộng giá trị nếu không phải tạo mới)
              objSeek = new object[2] { 2, odr[EZ.Group.Functions.FieldNames.TkChietKhauCo] };
              oRow = dtResult.Rows.Find(objSeek);
              if (oRow == null) // create new row
              {
                oRow = dtResult.NewRow();
                oRow["MaCot"] = 2;
                oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkChietKhauCo];
                oRow["GiaTriTienGdNt"] = 0;
                oRow["GiaTriTienQd"] = 0;
              }
              // The credit side repeats the debit formula so both sides move by the same net
              // amount.
              oRow["GiaTriTienGdNt"] = (Decimal)oRow["GiaTriTienGdNt"]
                  + (Decimal)odr[EZ.Group.Functions.FieldNames.TienChietKhauNt]
                  - (Decimal)odr[EZ.Group.Functions.FieldNames.TienThueChietKhauNt];
              oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"]
                  + (Decimal)odr[EZ.Group.Functions.FieldNames.TienChietKhauQd]
                  - (Decimal)odr[EZ.Group.Functions.FieldNames.TienThueChietKhauQd];
              //Thêm (nếu là bản ghi mới)
              if (oRow.RowState == DataRowState.Detached)
              {
                dtResult.Rows.Add(oRow);
              }
              #endregion
            }
          }
          else if (dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkChietKhauNo)
                && dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkChietKhauCo)
                && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkChietKhauNo].ToString())
                && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkChietKhauCo].ToString())
                && (Decimal)odr[EZ.Group.Functions.FieldNames.TienChietKhauNt] != 0)
          {
            //Add TK nợ (rồi cộng giá trị nếu không phải tạo mới)
            objSeek = new object[2] { 1, odr[EZ.Group.Functions.FieldNames.TkChietKhauNo] };
            // With no tax column in the source, this branch posts the discount gross on both
            // sides.
            oRow = dtResult.Rows.Find(objSeek);
            if (oRow == null) // create new row
            {
              oRow = dtResult.NewRow();
              oRow["MaCot"] = 1;
              oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkChietKhauNo];
              oRow["GiaTriTienGdNt"] = 0;
              oRow["GiaTriTienQd"] = 0;
            }
            // The gross discount is added as it stands, for example 200 stays 200.
            oRow["GiaTriTienGdNt"] = (Decimal)oRow["GiaTriTienGdNt"]
                + (Decimal)odr[EZ.Group.Functions.FieldNames.TienChietKhauNt];
            oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"]
                + (Decimal)odr[EZ.Group.Functions.FieldNames.TienChietKhauQd];
            //Thêm (nếu là bản ghi mới)
            if (oRow.RowState == DataRowState.Detached)
            {
              dtResult.Rows.Add(oRow);
            }

            #region Cột tk Có chiết khấu

            //Add TK Có (rồi cộng giá trị nếu không phải tạo mới)
            objSeek = new object[2] { 2, odr[EZ.Group.Functions.FieldNames.TkChietKhauCo] };
            oRow = dtResult.Rows.Find(objSeek);
            if (oRow == null) // create new row
            {
              oRow = dtResult.NewRow();
              oRow["MaCot"] = 2;
              oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkChietKhauCo];
              oRow["GiaTriTienGdNt"] = 0;
              oRow["GiaTriTienQd"] = 0;
            }
            oRow["GiaTriTienGdNt"] = (Decimal)oRow["GiaTriTienGdNt"]
                + (Decimal)odr[EZ.Group.Functions.FieldNames.TienChietKhauNt];
            oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"]
                + (Decimal)odr[EZ.Group.Functions.FieldNames.TienChietKhauQd];
            //Thêm (nếu là bản ghi mới)
            if (oRow.RowState == DataRowState.Detached)
            {
              dtResult.Rows.Add(oRow);
            }
            #endregion
          }
          #endregion
          #region Cột Làm tròn số 
          // The rounding amount is posted to both the debit and the credit rounding accounts, and
          // it is gated on TienLamTronNt only.
          if (dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkLamTronNo)
                && dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkLamTronCo)
                && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkLamTronNo].ToString())
                && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkLamTronCo].ToString())
                && (decimal)odr["TienLamTronNt"] != 0)
          {
            //Add TK nợ (rồi cộng giá trị nếu không phải tạo mới)
            objSeek = new object[2] { 1, odr[EZ.Group.Functions.FieldNames.TkLamTronNo] };
            // This uses the same find, create, add and sum pattern as the other pairs, so repeated
            // rounding accounts sum into one row per side.
            oRow = dtResult.Rows.Find(objSeek);
            if (oRow == null) // create new row
            {
              oRow = dtResult.NewRow();
              oRow["MaCot"] = 1;
              oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkLamTronNo];
              oRow["GiaTriTienGdNt"] = 0;
              oRow["GiaTriTienQd"] = 0;
            }
            oRow["GiaTriTienGdNt"] = (decimal)oRow["GiaTriTienGdNt"] + (decimal)odr["TienLamTronNt"];
            oRow["GiaTriTienQd"] = (decimal)oRow["GiaTriTienQd"] + (decimal)odr["TienLamTronQd"];
            //Thêm (nếu là bản ghi mới)
            if (oRow.RowState == DataRowState.Detached)
            {
              dtResult.Rows.Add(oRow);
            }
            #region Cột tk Có
            //Add TK Có (rồi cộng giá trị nếu không phải tạo mới)
            objSeek = new object[2] { 2, odr[EZ.Group.Functions.FieldNames.TkLamTronCo] };
            oRow = dtResult.Rows.Find(objSeek);
            if (oRow == null) // create new row
            {
              oRow = dtResult.NewRow();
              oRow["MaCot"] = 2;
              oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkLamTronCo];
              oRow["GiaTriTienGdNt"] = 0;
              oRow["GiaTriTienQd"] = 0;
            }
            oRow["GiaTriTienGdNt"] = (decimal)oRow["GiaTriTienGdNt"] + (decimal)odr["TienLamTronNt"];
            oRow["GiaTriTienQd"] = (decimal)oRow["GiaTriTienQd"] + (decimal)odr["TienLamTronQd"];
            //Thêm (nếu là bản ghi mới)
            if (oRow.RowState == DataRowState.Detached)
            {
              dtResult.Rows.Add(oRow);
            }
            #endregion
          }
          #endregion
          #region Cột điều chỉnh
          // These amounts also feed the main TkNo/TkCo sums above when that pair runs, so one
          // adjustment can count there and here under its own accounts.
          if (dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkDieuChinhNo)
                && dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkDieuChinhCo)
                && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkDieuChinhNo].ToString())
                && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkDieuChinhCo].ToString())
                && (decimal)odr["GiaTriDieuChinhGdNt"] != 0)
          {
            //Add TK nợ (rồi cộng giá trị nếu không phải tạo mới)
            objSeek = new object[2] { 1, odr[EZ.Group.Functions.FieldNames.TkDieuChinhNo] };
            // The adjustment debit row is keyed and summed like the other pairs, with the same
            // amounts used on both sides.
            oRow = dtResult.Rows.Find(objSeek);
            if (oRow == null) // create new row
            {
              oRow = dtResult.NewRow();
              oRow["MaCot"] = 1;
              oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkDieuChinhNo];
              oRow["GiaTriTienGdNt"] = 0;
              oRow["GiaTriTienQd"] = 0;
            }
            oRow["GiaTriTienGdNt"] = (decimal)oRow["GiaTriTienGdNt"] + (decimal)odr["GiaTriDieuChinhGdNt"];
            oRow["GiaTriTienQd"] = (decimal)oRow["GiaTriTienQd"] + (decimal)odr["GiaTriDieuChinhQd"];
            //Thêm (nếu là bản ghi mới)
            if (oRow.RowState == DataRowState.Detached)
            {
              dtResult.Rows.Add(oRow);
            }
            #region Cột tk Có
            //Add TK Có (rồi cộng giá trị nếu không phải tạo mới)
            objSeek = new object[2] { 2, odr[EZ.Group.Functions.FieldNames.TkDieuChinhCo] };
            oRow = dtResult.Rows.Find(objSeek);
            if (oRow == null) // create new row
            {
              oRow = dtResult.NewRow();
              oRow["MaCot"] = 2;
              oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkDieuChinhCo];
              oRow["GiaTriTienGdNt"] = 0;
              oRow["GiaTriTienQd"] = 0;
            }
            oRow["GiaTriTienGdNt"] = (decimal)oRow["GiaTriTienGdNt"] + (decimal)odr["GiaTriDieuChinhGdNt"];
            oRow["GiaTriTienQd"] = (decimal)oRow["GiaTriTienQd"] + (decimal)odr["GiaTriDieuChinhQd"];
            //Thêm (nếu là bản ghi mới)
            if (oRow.RowState == DataRowState.Detached)
            {
              dtResult.Rows.Add(oRow);
            }
            #endregion
          }
          #endregion
          #region Cột vận chuyển
          // The shipping pair is gated on TienVanChuyenCkNt being non-zero and posts the same
          // amounts to both sides.
          if (dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkVanChuyenNo)
                && dtSource.Columns.Contains(EZ.Group.Functions.FieldNames.TkVanChuyenCo)
                && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkVanChuyenNo].ToString())
                && !string.IsNullOrEmpty(odr[EZ.Group.Functions.FieldNames.TkVanChuyenCo].ToString())
                && (decimal)odr["TienVanChuyenCkNt"] != 0)
          {
            //Add TK nợ (rồi cộng giá trị nếu không phải tạo mới)
            objSeek = new object[2] { 1, odr[EZ.Group.Functions.FieldNames.TkVanChuyenNo] };
            // The shipping debit row is keyed and summed like the other pairs.
            oRow = dtResult.Rows.Find(objSeek);
            if (oRow == null) // create new row
            {
              oRow = dtResult.NewRow();
              oRow["MaCot"] = 1;
              oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkVanChuyenNo];
              oRow["GiaTriTienGdNt"] = 0;
              oRow["GiaTriTienQd"] = 0;
            }
            oRow["GiaTriTienGdNt"] = (decimal)oRow["GiaTriTienGdNt"] + (decimal)odr["TienVanChuyenCkNt"];
            oRow["GiaTriTienQd"] = (decimal)oRow["GiaTriTienQd"] + (decimal)odr["TienVanChuyenCkQd"];
            //Thêm (nếu là bản ghi mới)
            if (oRow.RowState == DataRowState.Detached)
            {
              dtResult.Rows.Add(oRow);
            }
            #region Cột tk Có
            //Add TK Có (rồi cộng giá trị nếu không phải tạo mới)
            objSeek = new object[2] { 2, odr[EZ.Group.Functions.FieldNames.TkVanChuyenCo] };
            oRow = dtResult.Rows.Find(objSeek);
            if (oRow == null) // create new row
            {
              oRow = dtResult.NewRow();
              oRow["MaCot"] = 2;
              oRow["NoiDung"] = odr[EZ.Group.Functions.FieldNames.TkVanChuyenCo];
              oRow["GiaTriTienGdNt"] = 0;
              oRow["GiaTriTienQd"] = 0;
            }
            oRow["GiaTriTienGdNt"] = (decimal)oRow["GiaTriTienGdNt"] + (decimal)odr["TienVanChuyenCkNt"];
            oRow["GiaTriTienQd"] = (decimal)oRow["GiaTriTienQd"] + (decimal)odr["TienVanChuyenCkQd"];
            //Thêm (nếu là bản ghi mới)
            if (oRow.RowState == DataRowState.Detached)
            {
              dtResult.Rows.Add(oRow);
            }
            #endregion
          }
          #endregion

        }
      }

      // The returned table is the same dtResult instance that was passed in, now holding the added
      // and updated rows.
      return dtResult;
    }
    #endregion
    #region Create NO Value
    /// <summary>
    /// A simpler accumulator that posts only the main TkNo/TkCo pair at gross GiaTriTienGdNt and
    /// GiaTriTienQd, with no tax, reduction, discount or adjustment terms. It needs the same MaCot,
    /// NoiDung primary key on dtResult. If the source lacks TkNo or TkCo, every row is skipped and
    /// dtResult comes back unchanged.
    /// </summary>
    private DataTable AccumulateAccountTotals(DataTable dtSource, DataTable dtResult)
    {
      DataRow oRow;
      object[] objSeek;
      foreach (DataRow odr in dtSource.Rows)
      {
        // All the tests sit in one condition. A live row with an empty account on either side, or
        // a zero foreign amount, adds nothing to either side.
        if (odr.RowState != DataRowState.Deleted && odr.RowState != DataRowState.Detached
              && dtSource.Columns.Contains("TkNo") && dtSource.Columns.Contains("TkCo")
              && !string.IsNullOrEmpty(odr["TkNo"].ToString()) && !string.IsNullOrEmpty(odr["TkCo"].ToString())
              && (Decimal)odr["GiaTriTienGdNt"] != 0)
        {
          //Add TK nợ (rồi cộng giá trị nếu không phải tạo mới)
          objSeek = new object[2] { 1, odr["TkNo"] };
          // The same account is summed into one debit row. For example, two rows debiting one
          // account with 100 and 250 give a single debit row of 350.
          oRow = dtResult.Rows.Find(objSeek);
          if (oRow == null) // create new row
          {
            oRow = dtResult.NewRow();
            oRow["MaCot"] = 1;
            oRow["NoiDung"] = odr["TkNo"];
            oRow["GiaTriTienGdNt"] = 0;
            oRow["GiaTriTienQd"] = 0;
          }
          // The raw amounts are added with no other terms.
          oRow["GiaTriTienGdNt"] = (Decimal)oRow["GiaTriTienGdNt"] + (Decimal)odr["GiaTriTienGdNt"];
          oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"] + (Decimal)odr["GiaTriTienQd"];
          //Thêm (nếu là bản ghi mới)
          if (oRow.RowState == DataRowState.Detached)
          {
            dtResult.Rows.Add(oRow);
          }

          //Add TK Có (rồi cộng giá trị nếu không phải tạo mới)
          objSeek = new object[2] { 2, odr["TkCo"] };
          // The credit row receives the same amounts, keeping the two sides equal.
          oRow = dtResult.Rows.Find(objSeek);
          if (oRow == null) // create new row
          {
            oRow = dtResult.NewRow();
            oRow["MaCot"] = 2;
            oRow["NoiDung"] = odr["TkCo"];
            oRow["GiaTriTienGdNt"] = 0;
            oRow["GiaTriTienQd"] = 0;
          }
          oRow["GiaTriTienGdNt"] = (Decimal)oRow["GiaTriTienGdNt"] + (Decimal)odr["GiaTriTienGdNt"];
          oRow["GiaTriTienQd"] = (Decimal)oRow["GiaTriTienQd"] + (Decimal)odr["GiaTriTienQd"];
          //Thêm (nếu là bản ghi mới)
          if (oRow.RowState == DataRowState.Detached)
          {
            // The row is added at once so later source rows for the same credit account find it
            // instead of creating a duplicate key.
            dtResult.Rows.Add(oRow);
          }
        }
      }
      return dtResult;
    }

    /// <summary>
    /// Builds three position-aligned strings from the table's rows: account names, formatted
    /// foreign amounts, and a debit or credit label that appears only where MaCot changes from the
    /// previous row. The ref strings are assigned only when a live row is met; with no live rows
    /// they keep whatever the caller passed.
    /// </summary>
    public void MakeTransList(ref string ps_Tk_No_Co, ref string ps_TkList, ref string ps_Tien_NtList, DataTable po_SourceTable)
    {
      bool isFirst = true; bool isFirstNoCo = true;
      // Starting at -1 makes the first live row differ from the previous side, as long as its
      // MaCot is not -1, so it always gets a label.
      int iCurTranType = -1; //Phân loại Tk Nợ hay Tk Có
      DataRow oRow;
      // Rows are read through DefaultView, so its Sort and RowFilter decide the order and the
      // content. Labels appear once per side only if rows of one MaCot are adjacent; alternating
      // rows repeat the label at each switch.
      foreach(DataRowView odv in po_SourceTable.DefaultView)
      {
        oRow = odv.Row;
        if (oRow.RowState != DataRowState.Deleted && oRow.RowState != DataRowState.Detached)
        {
          if (isFirst)
          {
            isFirst = false;
            // Each account is followed by "^|" and entries are joined with "|". For example,
            // accounts 111 and 511 give "111^||511^|".
            ps_TkList = oRow["NoiDung"].ToString() + "^|";
            // The amount is formatted with LCAmountDecimals places. For example, with 2 places and
            // enough digits, 1234.5 becomes "1,234.50" and a second amount is joined after "|".
            ps_Tien_NtList = FormatAmount((decimal)oRow["GiaTriTienGdNt"], EZInstance.LCAmountDecimals);
          }
          else
          {
            ps_TkList = ps_TkList + "|" + oRow["NoiDung"].ToString() + "^|";
            ps_Tien_NtList = ps_Tien_NtList + "|" + FormatAmount((decimal)oRow["GiaTriTienGdNt"], EZInstance.LCAmountDecimals);
          }
          //Tk bên Có bên nợ
          if (iCurTranType != (int)oRow["MaCot"])
          {
            // MaCot is unboxed as int, so the column must hold Int32 values or the cast throws.
            iCurTranType = (int)oRow["MaCot"];
            if ((int)oRow["MaCot"] == 1)
            {
              if (isFirstNoCo)
              {
                isFirstNoCo = false;
                // Only the very first entry gets the "^" suffix. Later entries are joined with "|"
                // and get no suffix.
                ps_Tk_No_Co = EZInstance.GetReportString(638) + "^";
              }
              else
              {
                // A later debit group appends its label after a separator, for example
                // "L1^||L2|L1" when the view switches sides twice.
                ps_Tk_No_Co = ps_Tk_No_Co + "|" + EZInstance.GetReportString(638);
              }
            }
            else
            {
              if (isFirstNoCo)
              {
                isFirstNoCo = false;
                // The first label for a non-1 MaCot takes report string 639 instead of 638.
                ps_Tk_No_Co = EZInstance.GetReportString(639) + "^";
              }
              else
              {
                ps_Tk_No_Co = ps_Tk_No_Co + "|" + EZInstance.GetReportString(639);
              }
            }
          }
          else
          {
            // A row on the same side as the previous one gets an empty slot, so the Nth slot here
            // still lines up with the Nth account and amount. For example, two debit rows then one
            // credit row give "L1^||L2".
            if (isFirstNoCo)
            {
              isFirstNoCo = false;
              ps_Tk_No_Co = string.Empty;
            }
            else
            {
              ps_Tk_No_Co = ps_Tk_No_Co + "|";
            }
          }
        }
      }
    }

    #endregion
    #region Private functions
    /// <summary>
    /// Builds a custom numeric format pattern. The integer part has NumberDigits - RoundDec
    /// positions with a group comma every three, and the fraction has RoundDec zeros. For example,
    /// NumberDigits 8 and RoundDec 2 give "###,##0.00".
    /// </summary>
    private string FormatAmount(decimal p_Number, int RoundDec)
    {
      StringBuilder oSB = new StringBuilder();
      int i = 1;
      long iMod = 0;
      #region Lấy mẫu cho các con số phía trước    
      // The pattern is built right to left by inserting at index 0, so position i counts integer
      // digits from the units place.
      for (i = 1; i <= (EZInstance.NumberDigits - RoundDec); i++)
      {
        if (i == 1)
        {
          // The units position is '0' so values below 1 still print a leading digit, for example
          // 0.5 becomes "0.50".
          oSB.Insert(0, '0');
        }
        else
        {
          oSB.Insert(0, '#');
        }
        // iMod is i modulo 3, and it is 0 after every third digit.
        Math.DivRem((long)i, 3L, out iMod);
        // A comma is inserted only if another digit position follows. With 6 positions this gives
        // "###,##0" and not ",###,##0".
        if (iMod == 0 && i + 1 <= (EZInstance.NumberDigits - RoundDec))
        {
          oSB.Insert(0, ',');
        }
      } 
      #endregion


      #region Lấy mẫu cho các con số phía sau
      i = 1;
      // With RoundDec 0 no decimal point is added and the amount prints as a whole number.
      if (RoundDec > 0)
      {
        oSB.Append('.');
        for (i = 1; i <= RoundDec; i++)
        {
          oSB.Append('0');
        }
      }
      #endregion
      // Custom format strings still print integer digits beyond the '#' positions, round to the
      // number of fraction zeros, and use the current culture's group and decimal separators. If
      // the pattern is empty, the general format is used instead.
      return p_Number.ToString(oSB.ToString());
    }
    #endregion
  }
}
