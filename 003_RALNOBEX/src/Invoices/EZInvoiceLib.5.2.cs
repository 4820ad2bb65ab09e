/*
 * Turns invoice detail rows into paired conversion entries and uses them to build a SQL script
 * about inventory quantities, then decides from the figures returned whether to produce a warning.
 * CheckQtyPerUnit walks a detail table. For each code pair that is filled in and has a nonzero
 * conversion quantity, it appends two rows to a table the caller supplies: one with TransID 1 and
 * one with TransID 2. MakeQtyWarningMessage creates that table and fills it through
 * CheckQtyPerUnit when pi_Posted is nonzero. It writes the rows as UNION ALL lines of the script
 * under a temporarily replaced thread culture, then hands the script to
 * EZInvoiceMethod.MakeQtyWarningMessage. The quantities, limits and dates passed back by ref
 * decide the warning text and whether false is returned.
 */
using System;
using System.Data;
using EZCommon;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Management for WarehouseInvoice module.
	/// </summary>
	public partial class EZInvoiceLib
	{
		#region "Other methods"

	    /// <summary>
	    /// Appends rows to dtAlter and returns that same table, adding two rows for each qualifying
	    /// code pair in each live row of poTable. Both rows of a pair get piMasterKey as DetailKey
	    /// and the same QuantityPerUnit value. A pair qualifies only when both its columns exist,
	    /// both values are non-empty as strings, and its conversion field casts to a nonzero
	    /// decimal. One detail row can add up to twelve rows in the Server case and up to sixteen
	    /// otherwise. A row with no filled pair adds nothing.
	    /// </summary>
	    private DataTable CheckQtyPerUnit(bool pbEditMode, object piKey, object piMasterKey, object psTableCode, DataTable poTable, DataTable dtAlter)
		{
			DataRow dr;
			foreach(DataRow drDetail in poTable.Rows)
			{
				// Deleted and detached rows are skipped; reading fields of a deleted row through
				// the default indexer would throw DeletedRowInaccessibleException.
				if (drDetail.RowState == DataRowState.Deleted || drDetail.RowState == DataRowState.Detached) continue;

				// In edit mode a DBNull piKey skips every row, so nothing is appended at all;
				// otherwise only the row whose EZInvoiceDetailKey equals piKey is left out.
				if (pbEditMode && (piKey == DBNull.Value || drDetail[EZConstant.EZInvoiceDetailKey].Equals(piKey))) continue;

				// The string tests use ToString, so DBNull and empty strings both fail them; the
				// decimal cast runs last, only after the earlier tests pass, and throws
				// InvalidCastException if the field holds DBNull or a non-decimal type.
				if (poTable.Columns.Contains(EZInvoiceConstant.ItemID1) && poTable.Columns.Contains(EZInvoiceConstant.QuantityConverted1) && 
				    !string.IsNullOrEmpty(drDetail[EZInvoiceConstant.ItemID1].ToString()) && !string.IsNullOrEmpty(drDetail[EZInvoiceConstant.QuantityConverted1].ToString()) && (decimal)drDetail[EZInvoiceConstant.QuantityPerUnit] != 0)
				{
					// TransID 1 carries the item code, and the following block writes the
					// converted-quantity code under TransID 2, both valued with ConversionQty.
					dr = dtAlter.NewRow();
					dr[EZInvoiceConstant.TransID] = 1;
					dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.ItemID1];
					dr[EZInvoiceConstant.DetailKey] = piMasterKey;
					dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.ConversionQty];
					dtAlter.Rows.Add(dr);

					dr = dtAlter.NewRow();
					dr[EZInvoiceConstant.TransID] = 2;
					dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.QuantityConverted1];
					dr[EZInvoiceConstant.DetailKey] = piMasterKey;
					dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.ConversionQty];
					dtAlter.Rows.Add(dr);
				}

				// This test changes how the sale-unit and discount pairs are valued. When
				// SaleUnitID is a column and psTableCode, as a string, equals EZConstant.Server,
				// those pairs store differences. In that case the PriceConverted and debit-account
				// pairs are not written at all.
				if (poTable.Columns.Contains(EZInvoiceConstant.SaleUnitID) && Convert.ToString(psTableCode) == EZConstant.Server)
				{
					if (poTable.Columns.Contains(EZInvoiceConstant.ItemSaleUnitID) && poTable.Columns.Contains("DG_BAN_XUAT") && 
						!string.IsNullOrEmpty(drDetail[EZInvoiceConstant.ItemSaleUnitID].ToString()) && !string.IsNullOrEmpty(drDetail["DG_BAN_XUAT"].ToString()) && (decimal)drDetail[EZInvoiceConstant.SaleUnitConversionQty] != 0)
					{
						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 1;
						dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.ItemSaleUnitID];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						// Value is UnitPrice minus ConversionPrice, both cast to decimal; for
						// example 120 and 20 give 100 for both rows of the pair, and a DBNull in
						// either field throws InvalidCastException.
						dr[EZInvoiceConstant.QuantityPerUnit] = (decimal)drDetail[EZInvoiceConstant.UnitPrice] - (decimal)drDetail[EZInvoiceConstant.ConversionPrice];
						dtAlter.Rows.Add(dr);

						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 2;
						dr[EZInvoiceConstant.TransCode] = drDetail["DG_BAN_XUAT"];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						dr[EZInvoiceConstant.QuantityPerUnit] = (decimal)drDetail[EZInvoiceConstant.UnitPrice] - (decimal)drDetail[EZInvoiceConstant.ConversionPrice];
						dtAlter.Rows.Add(dr);
					}
				}
				else
				{
					// Outside the Server case the same sale-unit pair stores UnitPrice as is,
					// without subtracting ConversionPrice; in the example above that is 120 rather
					// than 100.
					if (poTable.Columns.Contains(EZInvoiceConstant.ItemSaleUnitID) && poTable.Columns.Contains("DG_BAN_XUAT") && 
						!string.IsNullOrEmpty(drDetail[EZInvoiceConstant.ItemSaleUnitID].ToString()) && !string.IsNullOrEmpty(drDetail["DG_BAN_XUAT"].ToString()) && (decimal)drDetail[EZInvoiceConstant.SaleUnitConversionQty] != 0)
					{
						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 1;
						dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.ItemSaleUnitID];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.UnitPrice];
						dtAlter.Rows.Add(dr);

						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 2;
						dr[EZInvoiceConstant.TransCode] = drDetail["DG_BAN_XUAT"];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.UnitPrice];
						dtAlter.Rows.Add(dr);
					}

					// Written only in this branch; its nonzero test reads the DG_QUY_DOI column by
					// literal name, while the two codes come from PriceConvertedID and
					// PriceConverted and the value from ConversionPrice.
					if (poTable.Columns.Contains(EZInvoiceConstant.PriceConvertedID) && poTable.Columns.Contains(EZInvoiceConstant.PriceConverted) && 
						!string.IsNullOrEmpty(drDetail[EZInvoiceConstant.PriceConvertedID].ToString()) && !string.IsNullOrEmpty(drDetail[EZInvoiceConstant.PriceConverted].ToString()) && (decimal)drDetail["DG_QUY_DOI"] != 0)
					{
						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 1;
						dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.PriceConvertedID];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.ConversionPrice];
						dtAlter.Rows.Add(dr);

						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 2;
						dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.PriceConverted];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.ConversionPrice];
						dtAlter.Rows.Add(dr);
					}
				}
				// Same condition as above, evaluated again to choose how the discount pair is
				// valued and whether the debit-account pair is written.
				if (poTable.Columns.Contains(EZInvoiceConstant.SaleUnitID) && Convert.ToString(psTableCode) == EZConstant.Server)
				{
					if (poTable.Columns.Contains(EZInvoiceConstant.ItemDiscountID) && poTable.Columns.Contains(EZInvoiceConstant.DiscountAmount) && 
						!string.IsNullOrEmpty(drDetail[EZInvoiceConstant.ItemDiscountID].ToString()) && !string.IsNullOrEmpty(drDetail[EZInvoiceConstant.DiscountAmount].ToString()) && (decimal)drDetail[EZInvoiceConstant.DiscountConversionQty] != 0)
					{
						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 1;
						dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.ItemDiscountID];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						// UnitPriceNet minus DebitExchangeRate, e.g. 50 minus 5 gives 45 for both
						// rows of the pair.
						dr[EZInvoiceConstant.QuantityPerUnit] = (decimal)drDetail[EZInvoiceConstant.UnitPriceNet] - (decimal)drDetail[EZInvoiceConstant.DebitExchangeRate];
						dtAlter.Rows.Add(dr);

						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 2;
						dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.DiscountAmount];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						dr[EZInvoiceConstant.QuantityPerUnit] = (decimal)drDetail[EZInvoiceConstant.UnitPriceNet] - (decimal)drDetail[EZInvoiceConstant.DebitExchangeRate];
						dtAlter.Rows.Add(dr);
					}
				}
				else
				{
					// The else branch stores UnitPriceNet unchanged (50 in the example above) and
					// then may add the debit-account pair.
					if (poTable.Columns.Contains(EZInvoiceConstant.ItemDiscountID) && poTable.Columns.Contains(EZInvoiceConstant.DiscountAmount) && 
						!string.IsNullOrEmpty(drDetail[EZInvoiceConstant.ItemDiscountID].ToString()) && !string.IsNullOrEmpty(drDetail[EZInvoiceConstant.DiscountAmount].ToString()) && (decimal)drDetail[EZInvoiceConstant.DiscountConversionQty] != 0)
					{
						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 1;
						dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.ItemDiscountID];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.UnitPriceNet];
						dtAlter.Rows.Add(dr);

						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 2;
						dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.DiscountAmount];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.UnitPriceNet];
						dtAlter.Rows.Add(dr);
					}

					// Debit-account pair, gated on DCConvertedQty and valued with
					// DebitExchangeRate; it exists only outside the Server case.
					if (poTable.Columns.Contains(EZInvoiceConstant.ItemDebitAccount) && poTable.Columns.Contains(EZInvoiceConstant.DebitAccount) && 
						!string.IsNullOrEmpty(drDetail[EZInvoiceConstant.ItemDebitAccount].ToString()) && !string.IsNullOrEmpty(drDetail[EZInvoiceConstant.DebitAccount].ToString()) && (decimal)drDetail[EZInvoiceConstant.DCConvertedQty] != 0)
					{
						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 1;
						dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.ItemDebitAccount];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.DebitExchangeRate];
						dtAlter.Rows.Add(dr);

						dr = dtAlter.NewRow();
						dr[EZInvoiceConstant.TransID] = 2;
						dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.DebitAccount];
						dr[EZInvoiceConstant.DetailKey] = piMasterKey;
						dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.DebitExchangeRate];
						dtAlter.Rows.Add(dr);
					}
				}

				// The credit-account, tax and claim-bill pairs below are checked for every live
				// row regardless of the Server test.
				if (poTable.Columns.Contains(EZInvoiceConstant.ItemCreditAccount) && poTable.Columns.Contains(EZInvoiceConstant.CreditAccount) && 
					!string.IsNullOrEmpty(drDetail[EZInvoiceConstant.ItemCreditAccount].ToString()) && !string.IsNullOrEmpty(drDetail[EZInvoiceConstant.CreditAccount].ToString()) && (decimal)drDetail[EZInvoiceConstant.CCConvertedQty] != 0)
				{
					dr = dtAlter.NewRow();
					dr[EZInvoiceConstant.TransID] = 1;
					dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.ItemCreditAccount];
					dr[EZInvoiceConstant.DetailKey] = piMasterKey;
					dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.CreditExchangeRate];
					dtAlter.Rows.Add(dr);

					dr = dtAlter.NewRow();
					dr[EZInvoiceConstant.TransID] = 2;
					dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.CreditAccount];
					dr[EZInvoiceConstant.DetailKey] = piMasterKey;
					dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.CreditExchangeRate];
					dtAlter.Rows.Add(dr);
				}
				// Tax pair: TaxExchangeRate supplies the TransID 1 code and TaxObjectID the
				// TransID 2 code, with ConversionTaxRate as the value and TaxConvertedQty as the
				// nonzero gate.
				if (poTable.Columns.Contains(EZInvoiceConstant.TaxExchangeRate) && poTable.Columns.Contains(EZInvoiceConstant.TaxObjectID) && 
					!string.IsNullOrEmpty(drDetail[EZInvoiceConstant.TaxExchangeRate].ToString()) && !string.IsNullOrEmpty(drDetail[EZInvoiceConstant.TaxObjectID].ToString()) && (decimal)drDetail[EZInvoiceConstant.TaxConvertedQty] != 0)
				{
					dr = dtAlter.NewRow();
					dr[EZInvoiceConstant.TransID] = 1;
					dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.TaxExchangeRate];
					dr[EZInvoiceConstant.DetailKey] = piMasterKey;
					dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.ConversionTaxRate];
					dtAlter.Rows.Add(dr);

					dr = dtAlter.NewRow();
					dr[EZInvoiceConstant.TransID] = 2;
					dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.TaxObjectID];
					dr[EZInvoiceConstant.DetailKey] = piMasterKey;
					dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.ConversionTaxRate];
					dtAlter.Rows.Add(dr);
				}
				// Claim-bill pair, gated on ConvertedAmount and valued with CommisionCash.
				if (poTable.Columns.Contains(EZInvoiceConstant.ClaimBill) && poTable.Columns.Contains(EZInvoiceConstant.BillExchangeRate) && 
					!string.IsNullOrEmpty(drDetail[EZInvoiceConstant.ClaimBill].ToString()) && !string.IsNullOrEmpty(drDetail[EZInvoiceConstant.BillExchangeRate].ToString()) && (decimal)drDetail[EZInvoiceConstant.ConvertedAmount] != 0)
				{
					dr = dtAlter.NewRow();
					dr[EZInvoiceConstant.TransID] = 1;
					dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.ClaimBill];
					dr[EZInvoiceConstant.DetailKey] = piMasterKey;
					dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.CommisionCash];
					dtAlter.Rows.Add(dr);

					dr = dtAlter.NewRow();
					dr[EZInvoiceConstant.TransID] = 2;
					dr[EZInvoiceConstant.TransCode] = drDetail[EZInvoiceConstant.BillExchangeRate];
					dr[EZInvoiceConstant.DetailKey] = piMasterKey;
					dr[EZInvoiceConstant.QuantityPerUnit] = drDetail[EZInvoiceConstant.CommisionCash];
					dtAlter.Rows.Add(dr);
				}
			}
			
			// The returned table is the dtAlter instance passed in, with the new rows after any it
			// already held; an empty or fully skipped poTable returns it unchanged.
			return dtAlter;
		}
		
		/// <summary>
		/// If inventory is not enough the system should show a message
		/// </summary>
		public bool MakeQtyWarningMessage(
			bool pb_Before, 
			object pi_Posted, 
			object ps_MasterKey,
            object ps_DetailKey,
			object pd_Ngay_Ct, 
			object ps_Nh_Ct, 
			object ps_Ma_Hd, 
			object ps_Ma_Kho, 
			object ps_Ma_Vt, 
			object ps_Ma_KhoN, 
			DataTable po_Table,
			ref string ps_WarningMessage)
		{
			// Returns true, leaving ps_WarningMessage untouched, when there is no document date or
			// the warehouse or item value is empty; ps_Ma_Kho and ps_Ma_Vt must be non-null for
			// ToString. False is returned only when pb_Before is false. In before mode the method
			// always returns true and at most fills ps_WarningMessage.
			if (pd_Ngay_Ct == DBNull.Value || string.IsNullOrEmpty(ps_Ma_Kho.ToString()) || string.IsNullOrEmpty(ps_Ma_Vt.ToString())) return true;

			// The seven current-culture settings and the culture object are saved so they can be
			// put back once the script text is built.
			string s_ShortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
			string s_NumberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			string s_NumberGroupSeperator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
			string s_NegativeSign  = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
			int i_NumberNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
			string s_CurrencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
			string s_CurrencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
			System.Globalization.CultureInfo info = System.Threading.Thread.CurrentThread.CurrentCulture;

			// The thread culture is swapped for a new CultureInfo named by EZConstant.Server, with
			// fixed date, separator and sign settings. Culture-dependent formatting done while
			// building the script follows these settings. Every other culture-sensitive call on
			// this thread is also affected until the restore below.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(EZConstant.Server);
			System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = EZConstant.ShortDateFormat;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = EZConstant.NumberDecimalSeperator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = EZConstant.NumberGroupSeparator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = EZConstant.NegativeSign;
			// Pattern 1 places the negative sign directly before the number.
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = EZConstant.NumberDecimalSeperator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = EZConstant.NumberGroupSeparator;
			
			// s_WarningMessage accumulates the SQL script text that is passed on below, not the
			// message returned to the caller.
			string s_WarningMessage = string.Empty;

			DataColumn dc;
			// Scratch table with the columns CheckQtyPerUnit writes; TransID is a string column,
			// so the integers 1 and 2 are stored as text.
			DataTable warningTable = new DataTable();
			dc = new DataColumn(EZInvoiceConstant.DetailKey, typeof(string));
			warningTable.Columns.Add(dc);
			dc = new DataColumn(EZInvoiceConstant.TransCode, typeof(string));
			warningTable.Columns.Add(dc);
			dc = new DataColumn(EZInvoiceConstant.TransID, typeof(string));
			warningTable.Columns.Add(dc);
			dc = new DataColumn(EZConstant.InventoryItemID, typeof(string));
			warningTable.Columns.Add(dc);
			dc = new DataColumn(EZInvoiceConstant.QuantityPerUnit, typeof(decimal));
			warningTable.Columns.Add(dc);


			// pi_Posted must be a boxed int for this cast; when it is 0 the table stays empty and
			// the script gets no UNION ALL lines.
			if ((int)pi_Posted != 0)
			{
				// Arguments map as piKey = ps_Nh_Ct, piMasterKey = ps_DetailKey and psTableCode =
				// ps_Ma_KhoN; pb_Before is the edit-mode flag, so in before mode a DBNull ps_Nh_Ct
				// leaves the table empty.
				warningTable = CheckQtyPerUnit(pb_Before, ps_Nh_Ct, ps_DetailKey, ps_Ma_KhoN, po_Table, warningTable);
				
			}

			#region Loại bỏ khi qui đổi đơn vị tính
			// Script header: variable declarations, then the first SELECT of a four-column row set
			// that the UNION ALL lines below follow by position.
			s_WarningMessage += " DECLARE @TranCode as nvarchar(50), @MaKho nvarchar(50), @Ma_Vt nvarchar(50)" + EZConstant.LineEnd;
			s_WarningMessage += " DECLARE @Quantity decimal, @dInventory decimal, @BeginQty decimal, @dBegin decimal" + EZConstant.LineEnd;
			s_WarningMessage += " DECLARE @msg nvarchar(Max)" + EZConstant.LineEnd;
			s_WarningMessage += "select distinct CodeFromMinStore = " + EZConstant.NegativeSign + EZConstant.WarehouseFromIDName + ", CodeFrom = "
			+ EZConstant.NegativeSign + EZConstant.WarehouseFromIDName  + ", CodeOut = N'" + EZConstant.ExternalStore + "'"
			+ ", CodeInvenOut = N'" + EZConstant.ExternalStore + "' ";
			s_WarningMessage += EZConstant.LineEnd;
			s_WarningMessage += EZConstant.LineEnd + EZConstant.LineEnd;
			
			// One UNION ALL line per warningTable row, each with DetailKey, TransCode, TransID and
			// the quantity in that order; e.g. two pairs from one detail row give four lines.
			foreach (DataRow drtemp in warningTable.Rows)
			{
				s_WarningMessage += "UNION ALL " + EZConstant.LineEnd;
				
				// Each text value is placed between EZConstant.ValueOpenHint and ValueCloseHint,
				// after every ValueOpenHint inside the value is replaced by ValueCloseHint.
				s_WarningMessage += "    select " + EZConstant.ValueOpenHint + drtemp[EZInvoiceConstant.DetailKey].ToString().Replace(EZConstant.ValueOpenHint, EZConstant.ValueCloseHint);
				s_WarningMessage += EZConstant.ValueCloseHint + ", " + EZConstant.ValueOpenHint;
				s_WarningMessage += drtemp[EZInvoiceConstant.TransCode].ToString().Replace(EZConstant.ValueOpenHint, EZConstant.ValueCloseHint);
				s_WarningMessage += EZConstant.ValueCloseHint + ", " + EZConstant.ValueOpenHint;
				s_WarningMessage += drtemp[EZInvoiceConstant.TransID].ToString().Replace(EZConstant.ValueOpenHint, EZConstant.ValueCloseHint);
				s_WarningMessage += EZConstant.ValueCloseHint + ", " + EZConstant.Bracket;
				// The quantity goes between Bracket and Bracket2, formatted by FormatNumber with
				// EZInstance.QuantityDecimals while the replaced culture is still in effect.
				s_WarningMessage += FormatNumber(drtemp[EZInvoiceConstant.QuantityPerUnit], EZInstance.QuantityDecimals) + EZConstant.Bracket2 + EZConstant.LineEnd;
			}

			// The contract block is added only when contract control is on and a contract code is
			// given; these two conditions, plus pb_Before being false, also gate the contract
			// check after the call.
			if (EZInstance.ControlContractPerformance && !string.IsNullOrEmpty(ps_Ma_Hd.ToString()))
			{
				s_WarningMessage += " DECLARE @LimitQty DECIMAL, @ContractFromDate datetime,@ContractTodate DATETIME" + EZConstant.LineEnd;
				s_WarningMessage += " SET @LimitQty = 0" + EZConstant.LineEnd;
				s_WarningMessage += " SET @ContractFromDate = NULL" + EZConstant.LineEnd;
				s_WarningMessage += " SET @ContractTodate = NULL" + EZConstant.LineEnd;
				s_WarningMessage += " select @MaKho = " + EZConstant.NegativeSign + EZConstant.WarehouseFromIDName + ", @Ma_VT = " + EZConstant.ValueOpenHint + ps_Ma_Vt.ToString().Replace(EZConstant.ValueOpenHint, EZConstant.ValueCloseHint) + EZConstant.ValueCloseHint + EZConstant.LineEnd;
				s_WarningMessage += " IF NOT EXISTS ( SELECT TOP 1 ContractID FROM dbo.AT1004 (NOLOCK) WHERE MaterialID = @Ma_Vt" + EZConstant.LineEnd;
				s_WarningMessage += " AND MaterialID = " + EZConstant.ValueOpenHint + ps_Ma_Vt.ToString().Replace(EZConstant.ValueOpenHint, EZConstant.ValueCloseHint) + EZConstant.ValueCloseHint + ")" + EZConstant.LineEnd;
				// The source table name is a prefix chosen by comparing ps_Nh_Ct with
				// EZConstant.Warehouse (EZConstant.All when equal, EZConstant.Quantity otherwise)
				// followed by 1004.
				s_WarningMessage += " select @LimitQty = Quantity, @ContractFromDate = CurrencyFromDate, @ContractTodate = CurrencyToDate from " + (ps_Nh_Ct.ToString() == EZConstant.Warehouse ? EZConstant.All : EZConstant.Quantity) + "1004 where MaterialID = " + EZConstant.ValueOpenHint + ps_Ma_Vt.ToString().Replace(EZConstant.ValueOpenHint, EZConstant.ValueCloseHint) + EZConstant.ValueCloseHint + EZConstant.LineEnd;
				s_WarningMessage += "select @dInventory = convert(decimal,a.QuantityBegin + isnull(b.prd,0) - isnull(c.rqd,0)) - isnull(d.qty,0) from(" + EZConstant.LineEnd;
				s_WarningMessage += " --IF NOT EXISTS ( SELECT TOP 1 ContractID FROM dbo.AT1004 (NOLOCK) WHERE MaterialID = @Ma_Vt" + EZConstant.LineEnd;
				s_WarningMessage += "	select SUM(InventoryOriginalBalance)QuantityBegin from AV3013 where trantypeid = 'D' AND InventoryID = " + EZConstant.ValueOpenHint + ps_Ma_Vt.ToString().Replace(EZConstant.ValueOpenHint, EZConstant.ValueCloseHint) + EZConstant.ValueCloseHint + EZConstant.LineEnd;
				s_WarningMessage += ")" + EZConstant.LineEnd;
				s_WarningMessage += "	select sum(InventoryConvertedQuantity)prd from AV3013 where TrantypeID = 'R'" + EZConstant.LineEnd;
				s_WarningMessage += " --IF NOT EXISTS ( SELECT TOP 1 ContractID FROM dbo.AT1004 (NOLOCK) WHERE MaterialID = @Ma_Vt" + EZConstant.LineEnd;
				s_WarningMessage += "	AND InventoryID = " + EZConstant.ValueOpenHint + ps_Ma_Vt.ToString().Replace(EZConstant.ValueOpenHint, EZConstant.ValueCloseHint) + EZConstant.ValueCloseHint + EZConstant.LineEnd;
				s_WarningMessage += ")" + EZConstant.LineEnd;
				s_WarningMessage += ")" + EZConstant.LineEnd;
			}
			
			// Closing part, added in every case: when @dInventory is negative the script sets
			// @msg, and it then selects 'K' with @msg.
			s_WarningMessage += " IF @dInventory < 0" + EZConstant.LineEnd;
			
			// With pi_Posted equal to 1 the message shows @dInventory minus twice @Quantity; any
			// other value subtracts @Quantity once. For example, @dInventory -4 and @Quantity 3
			// give -10 versus -7.
			if ((int)pi_Posted == 1)
				s_WarningMessage += "	SET @msg = @MaKho + '" + EZConstant.ValueCloseHint + ", " + EZConstant.ValueOpenHint + "'+@Ma_Vt+'" + EZConstant.ValueCloseHint + ", '" + EZConstant.ValueOpenHint + "' + convert(nvarchar,@dInventory - 2 * @Quantity) + '" + EZConstant.ValueCloseHint + ", " + EZConstant.ValueOpenHint + "+convert(nvarchar,+@Quantity)" +  "+" + EZConstant.ValueCloseHint + "+ N' Less'" + EZConstant.LineEnd;
			else
				s_WarningMessage += " SET @msg = @MaKho + '" + EZConstant.ValueCloseHint + ", " + EZConstant.ValueOpenHint + "'+@Ma_Vt+'" + EZConstant.ValueCloseHint + ", '" + EZConstant.ValueOpenHint + "' + convert(nvarchar,@dInventory - @Quantity) + '" + EZConstant.ValueCloseHint + ", '" + EZConstant.ValueOpenHint + "'+convert(nvarchar,+@dInventory)+'" + EZConstant.ValueCloseHint + "' + N' , Was Less'" + EZConstant.LineEnd;
			
			s_WarningMessage +=   " --+ N', It would be left'"  + EZConstant.LineEnd;
			s_WarningMessage += " select 'K', @msg" + EZConstant.LineEnd;
			#endregion

			// The settings are first written back onto the swapped culture object, then the saved
			// culture is reassigned, so the thread ends with the culture object it had on entry.
			System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = s_ShortDatePattern;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = s_NumberDecimalSeparator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = s_NumberGroupSeperator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = s_NegativeSign;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = i_NumberNegativePattern;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = s_CurrencyDecimalSeparator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = s_CurrencyGroupSeparator;
			System.Threading.Thread.CurrentThread.CurrentCulture = info;

			// These locals receive what EZInvoiceMethod.MakeQtyWarningMessage passes back by ref;
			// any it leaves unset keep these defaults, so min and max both stay 0 and the range
			// test below is skipped.
			string MsgAmount = string.Empty, 
				WarningQuantity = string.Empty, 
				WarningLimit = string.Empty,
				WarningRule = string.Empty,
				MaKho = string.Empty,
				Ma_Vt = string.Empty;
			decimal idInventory = 0;
			// hai giá trị đinh mức tồn kho
			decimal min = 0, max = 0;
			string WarningMaterial = string.Empty;
			object oContractFromDate = DBNull.Value, oContractToDate = DBNull.Value;
			decimal idQty = 0;

			#region Loại bỏ khi qui đổi đơn vị tính
			// The built script travels as s_WarningMessage with the subsidiary, master key, date,
			// contract, warehouse and item. The outputs read afterwards are MaKho, MsgAmount,
			// idInventory, min, max, idQty, WarningMaterial and the two contract dates.
			EZInvoiceMethod.MakeQtyWarningMessage(
				EZInstance.Subsidiary,
                ps_MasterKey,
				pd_Ngay_Ct,
				ps_Ma_Hd, ref WarningMaterial, ref oContractFromDate, ref oContractToDate, ref idQty,
				ps_Ma_Kho, ref MaKho, ref Ma_Vt, ps_Ma_Vt,
				ref MsgAmount, ref WarningQuantity, ref WarningLimit, ref WarningRule,
				s_WarningMessage, ref idInventory, ref min, ref max);
			#endregion
		
			// Before mode: any nonzero idInventory produces a message but does not stop the
			// method, which still returns true at the end.
			if (pb_Before && idInventory != 0)
			{
				if (!string.IsNullOrEmpty(ps_Ma_Kho.ToString()))
				{
					ps_WarningMessage = ps_Ma_Kho.ToString() + "," + MaKho + "," + ps_Ma_Vt.ToString() + "," + MsgAmount.ToString() + " : " + FormatNumber(idInventory, EZInstance.QuantityDecimals);
				}
				else
				{
					ps_WarningMessage = ps_Ma_Vt.ToString() + "," + MsgAmount + " : " + FormatNumber(idInventory, EZInstance.LCAmountDecimals);
				}
			}
			else if (!pb_Before && min != max)
			{
				// Limits are inclusive: with min 10 and max 100, an idInventory of 10 or 100
				// passes, while 5 or 120 returns false with both limits in the message.
				if (idInventory < min || idInventory > max)
				{
					ps_WarningMessage = ps_Ma_Kho.ToString() + "," + MaKho + "," + ps_Ma_Vt.ToString() + "," + MsgAmount.ToString()
						+ " : " + FormatNumber(idInventory, EZInstance.QuantityDecimals) + ", " + FormatNumber(min, EZInstance.QuantityDecimals)
						+ " " + FormatNumber(max, EZInstance.QuantityDecimals);
					return false;
				}		
			}
			// Independent of the range test: a negative result still fails when min equals max, or
			// when it lies inside a range whose min is negative.
			if (!pb_Before && idInventory < 0)
			{
				ps_WarningMessage = ps_Ma_Kho.ToString() + "," + MaKho + "," + ps_Ma_Vt.ToString() + "," + MsgAmount.ToString()
					+ " : " + FormatNumber(idInventory, EZInstance.QuantityDecimals);		
				return false;
			}

			#region loại bỏ khi qui đổi đơn vị tính
			// Contract check, only when pb_Before is false. It fails when idQty is negative, or
			// when all three dates are present and the document date falls before the contract
			// start or after its end. The boundary dates themselves pass. Non-DBNull dates must be
			// DateTime or the casts throw.
			if (EZInstance.ControlContractPerformance && !string.IsNullOrEmpty(ps_Ma_Hd.ToString()) && !pb_Before)
			{
				if (idQty < 0 || 
					(pd_Ngay_Ct != DBNull.Value && oContractFromDate != DBNull.Value && oContractToDate != DBNull.Value && ((DateTime)pd_Ngay_Ct < (DateTime)oContractFromDate || (DateTime)pd_Ngay_Ct > (DateTime)oContractToDate)))
				{
					// The label is padded right and the formatted quantity padded left to 20
					// characters each; a contract date that is not a DateTime shows as empty.
					ps_WarningMessage = ps_Ma_Hd.ToString() + "," + WarningMaterial + "," + ps_Ma_Vt.ToString() + "," + MsgAmount.ToString()
						+ " : ".PadRight(20) + FormatNumber(idQty, EZInstance.QuantityDecimals).PadLeft(20) + ", "
						+ (oContractFromDate is DateTime ? ((DateTime)oContractFromDate).ToShortDateString() : string.Empty) + ","
						+ (oContractToDate is DateTime ? ((DateTime)oContractToDate).ToShortDateString() : string.Empty);
					return false;
				}
			}

			#endregion

			// Reached when no failing case applied; in before mode ps_WarningMessage may still
			// have been set above.
			return true;
		}
			
		#endregion
	}
}
