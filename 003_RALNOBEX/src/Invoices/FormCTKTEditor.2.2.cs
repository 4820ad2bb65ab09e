/*
 * Maintains the detail rows of the editor's LocalDetailTable. It rebalances a debit/credit group
 * by adjusting a lone counterpart row, copies account flags and fills or clears dependent column
 * pairs, sets a date from partner data, rounds the two amount columns, and pushes totals into the
 * master row and four display controls. ApplyAccountControls calls ApplyDueDate only after copying
 * the account flags that ApplyDueDate reads, and an adjustment in AdjustCounterpartAmount ends by
 * calling CalculateTotals. The layout override hides header controls and grid columns according to
 * EZInvoiceParameters and shifts what remains, while OnResize splits the free width between two
 * paired field groups.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
namespace RALNOBEX.Invoices 
{
	public partial class FormCTKTEditor : RALNOBEX.Controls.FormEditor
	{
		/// <summary>
		/// Rebalances the group made of a run of debit-side rows plus the run of credit-side rows
		/// that directly follows it, located around the current grid row. Returns false when there
		/// is no bound current row or when one row was changed and totals were recalculated.
		/// Returns true when the group already balances, or when the opposite side does not have
		/// exactly one row, so that no single row can take the difference.
		/// </summary>
		private bool AdjustCounterpartAmount()
		{
			if ((DetailGridBrowser.CurrentRow == null) || (DetailGridBrowser.CurrentRow.DataBoundItem == null)) return false;
			int maxLineNo = 0;
			int bound = 0;
			int debitStart = 0;
			int debitEnd = 0;
			int creditStart = 0;
			int creditEnd = 0;
			DataRow currentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			// The column keyed by Get(-2038261148) is read as an int sequence number. Every search
			// below compares these numbers, so groups follow numbering order, not the order of
			// rows in the table.
			int lineNo = (int)currentRow[StringDecryptor.Get(-2038261148)];
			// side is compared with two values. Rows equal to Get(-2038287639) feed the debit
			// variables, and rows equal to Get(-2038289322) feed the credit variables.
			string side = currentRow[StringDecryptor.Get(-2038261079)].ToString();
			foreach (DataRow row in LocalDetailTable.Rows)
			{
				if (row.RowState == DataRowState.Deleted) continue;
				if ((int)row[StringDecryptor.Get(-2038261148)] > maxLineNo) maxLineNo = (int)row[StringDecryptor.Get(-2038261148)];
			}
			int previousDebit;
			// The current row is on the debit side, so the group is the debit run that contains it
			// plus the credit run right after that run.
			if (side == StringDecryptor.Get(-2038287639))
			{
				// bound becomes the highest credit number below the current row; 0 means no credit
				// row precedes it.
				bound = 0;
				debitStart = lineNo;
				foreach (DataRow row in LocalDetailTable.Rows)
				{
					if (row.RowState == DataRowState.Deleted) continue;
					if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038289322)) continue;
					if ((((int)row[StringDecryptor.Get(-2038261148)] < lineNo)) && (((int)row[StringDecryptor.Get(-2038261148)] > bound))) bound = (int)row[StringDecryptor.Get(-2038261148)];
				}
				// With no earlier credit row, the run starts at the lowest debit number up to the
				// current one. Otherwise it starts at the lowest debit number above that credit
				// row. debitStart begins at lineNo, so it never moves past the current row.
				if (bound == 0)
				{
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState == DataRowState.Deleted) continue;
						if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038287639)) continue;
						if ((((int)row[StringDecryptor.Get(-2038261148)] <= lineNo)) && (((int)row[StringDecryptor.Get(-2038261148)] < debitStart))) debitStart = (int)row[StringDecryptor.Get(-2038261148)];
					}
				}
				else
				{
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState == DataRowState.Deleted) continue;
						if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038287639)) continue;
						if ((((int)row[StringDecryptor.Get(-2038261148)] > bound)) && (((int)row[StringDecryptor.Get(-2038261148)] < debitStart))) debitStart = (int)row[StringDecryptor.Get(-2038261148)];
					}
				}

				// bound becomes the first credit number after the current row; int.MaxValue marks
				// that none exists.
				bound = int.MaxValue;
				foreach (DataRow row in LocalDetailTable.Rows)
				{
					if (row.RowState == DataRowState.Deleted) continue;
					if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038289322)) continue;
					if ((((int)row[StringDecryptor.Get(-2038261148)] > lineNo)) && (((int)row[StringDecryptor.Get(-2038261148)] < bound))) bound = (int)row[StringDecryptor.Get(-2038261148)];
				}
				// When no credit row follows, the debit run extends to the highest debit number at
				// or after the current row. creditStart and creditEnd stay 0, so the summing step
				// counts only credit rows numbered 0.
				if (bound == int.MaxValue)
				{
					debitEnd = 0;
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState == DataRowState.Deleted) continue;
						if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038287639)) continue;
						if ((((int)row[StringDecryptor.Get(-2038261148)] >= lineNo)) && (((int)row[StringDecryptor.Get(-2038261148)] > debitEnd))) debitEnd = (int)row[StringDecryptor.Get(-2038261148)];
					}
				}
				else
				{
					// The credit run starts at that first following credit number, and the debit
					// run ends at the highest debit number below it.
					creditStart = bound;
					debitEnd = 0;
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState == DataRowState.Deleted) continue;
						if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038287639)) continue;
						if ((((int)row[StringDecryptor.Get(-2038261148)] < bound)) && (((int)row[StringDecryptor.Get(-2038261148)] > debitEnd))) debitEnd = (int)row[StringDecryptor.Get(-2038261148)];
					}
					// The credit run ends before the next debit row after creditStart. If no debit
					// row follows, it ends at the highest credit number in the table.
					bound = int.MaxValue;
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState == DataRowState.Deleted) continue;
						if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038287639)) continue;
						if ((((int)row[StringDecryptor.Get(-2038261148)] > creditStart)) && (((int)row[StringDecryptor.Get(-2038261148)] < bound))) bound = (int)row[StringDecryptor.Get(-2038261148)];
					}
					if (bound == int.MaxValue)
					{
						foreach (DataRow row in LocalDetailTable.Rows)
						{
							if (row.RowState == DataRowState.Deleted) continue;
							if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038289322)) continue;
							if ((int)row[StringDecryptor.Get(-2038261148)] > creditEnd) creditEnd = (int)row[StringDecryptor.Get(-2038261148)];
						}
					}
					else
					{
						foreach (DataRow row in LocalDetailTable.Rows)
						{
							if (row.RowState == DataRowState.Deleted) continue;
							if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038289322)) continue;
							if ((((int)row[StringDecryptor.Get(-2038261148)] < bound)) && (((int)row[StringDecryptor.Get(-2038261148)] > creditEnd))) creditEnd = (int)row[StringDecryptor.Get(-2038261148)];
						}
					}
				}
			}
			else
			{
				// The current row is on the credit side. The code steps back to the nearest debit
				// row before it and finds the start of that debit run as above, so it reaches the
				// same group that a row in that debit run would produce.
				bound = 0;
				// debitStart begins at int.MaxValue here. If no debit row is numbered at or below
				// the current row, it stays there, the later ranges select nothing, and both
				// counts stay 0.
				debitStart = int.MaxValue;
				previousDebit = 0;
				foreach (DataRow row in LocalDetailTable.Rows)
				{
					if (row.RowState == DataRowState.Deleted) continue;
					if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038287639)) continue;
					if ((((int)row[StringDecryptor.Get(-2038261148)] < lineNo)) && (((int)row[StringDecryptor.Get(-2038261148)] > previousDebit))) previousDebit = (int)row[StringDecryptor.Get(-2038261148)];
				}
				foreach (DataRow row in LocalDetailTable.Rows)
				{
					if (row.RowState == DataRowState.Deleted) continue;
					if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038289322)) continue;
					if ((((int)row[StringDecryptor.Get(-2038261148)] < previousDebit)) && (((int)row[StringDecryptor.Get(-2038261148)] > bound))) bound = (int)row[StringDecryptor.Get(-2038261148)];
				}
				if (bound == 0)
				{
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState == DataRowState.Deleted) continue;
						if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038287639)) continue;
						if ((((int)row[StringDecryptor.Get(-2038261148)] <= lineNo)) && (((int)row[StringDecryptor.Get(-2038261148)] < debitStart))) debitStart = (int)row[StringDecryptor.Get(-2038261148)];
					}
				}
				else
				{
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState == DataRowState.Deleted) continue;
						if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038287639)) continue;
						if ((((int)row[StringDecryptor.Get(-2038261148)] > bound)) && (((int)row[StringDecryptor.Get(-2038261148)] < debitStart))) debitStart = (int)row[StringDecryptor.Get(-2038261148)];
					}
				}
				// From here the steps mirror the debit branch, except that the credit run is
				// located from debitStart instead of from the current row.
				bound = int.MaxValue;
				foreach (DataRow row in LocalDetailTable.Rows)
				{
					if (row.RowState == DataRowState.Deleted) continue;
					if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038289322)) continue;
					if ((((int)row[StringDecryptor.Get(-2038261148)] > debitStart)) && (((int)row[StringDecryptor.Get(-2038261148)] < bound))) bound = (int)row[StringDecryptor.Get(-2038261148)];
				}

				creditStart = bound;
				debitEnd = 0;
				foreach (DataRow row in LocalDetailTable.Rows)
				{
					if (row.RowState == DataRowState.Deleted) continue;
					if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038287639)) continue;
					if ((((int)row[StringDecryptor.Get(-2038261148)] < bound)) && (((int)row[StringDecryptor.Get(-2038261148)] > debitEnd))) debitEnd = (int)row[StringDecryptor.Get(-2038261148)];
				}
				bound = int.MaxValue;
				foreach (DataRow row in LocalDetailTable.Rows)
				{
					if (row.RowState == DataRowState.Deleted) continue;
					if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038287639)) continue;
					if ((((int)row[StringDecryptor.Get(-2038261148)] > creditStart)) && (((int)row[StringDecryptor.Get(-2038261148)] < bound))) bound = (int)row[StringDecryptor.Get(-2038261148)];
				}
				if (bound == int.MaxValue)
				{
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState == DataRowState.Deleted) continue;
						if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038289322)) continue;
						if ((int)row[StringDecryptor.Get(-2038261148)] > creditEnd)  creditEnd = (int)row[StringDecryptor.Get(-2038261148)];
					}
				}
				else
				{
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState == DataRowState.Deleted) continue;
						if (row[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038289322)) continue;
						if ((((int)row[StringDecryptor.Get(-2038261148)] < bound)) && (((int)row[StringDecryptor.Get(-2038261148)] > creditEnd))) creditEnd = (int)row[StringDecryptor.Get(-2038261148)];
					}
				}
			}
			decimal creditRate;
			bool creditRateMultiply;
			decimal debitRate;
			bool debitRateMultiply;
			decimal debitFcAmount = 0;
			decimal debitAmount = 0;
			decimal creditFcAmount = 0;
			decimal creditAmount = 0;
			int debitCount = 0;
			int creditCount = 0;
			// Sums both amount columns and counts the rows inside debitStart..debitEnd on the
			// debit side and creditStart..creditEnd on the credit side. Only the amount keyed by
			// Get(-2038266823) decides whether the group balances.
			foreach (DataRow row in LocalDetailTable.Rows)
			{
				if (row.RowState == DataRowState.Deleted) continue;
				if ((row[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639)) && ((int)row[StringDecryptor.Get(-2038261148)] >= debitStart) && ((int)row[StringDecryptor.Get(-2038261148)] <= debitEnd))
				{
					debitFcAmount += (decimal)row[StringDecryptor.Get(-2038266828)];
					debitAmount += (decimal)row[StringDecryptor.Get(-2038266823)];
					debitCount++;
				}
				if ((row[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038289322)) && ((int)row[StringDecryptor.Get(-2038261148)] >= creditStart) && ((int)row[StringDecryptor.Get(-2038261148)] <= creditEnd))
				{
					creditFcAmount += (decimal)row[StringDecryptor.Get(-2038266828)];
					creditAmount += (decimal)row[StringDecryptor.Get(-2038266823)];
					creditCount++;
				}
			}
			if (debitAmount != creditAmount)
			{
				// Only a lone counterpart row is changed. With zero or several rows on the other
				// side, no row is touched and the method returns true with the imbalance still
				// present.
				if ((side == StringDecryptor.Get(-2038287639) && creditCount == 1) || (side == StringDecryptor.Get(-2038289322) && debitCount == 1))
				{
					if (side == StringDecryptor.Get(-2038287639))
					{
						foreach (DataRow row in LocalDetailTable.Rows)
						{
							if (row.RowState == DataRowState.Deleted) continue;
							// The lone credit row is the one numbered creditStart; the loop
							// returns on the first match.
							if ((int)row[StringDecryptor.Get(-2038261148)] != creditStart) continue;
							// The rate defaults to ExchangeRate. For a row whose currency column
							// differs from TranCurrencyCode, it is fetched for the date in
							// txtNgay_Ct and inverted when the returned flag says not to multiply,
							// so the division below yields the FC amount.
							creditRate = ExchangeRate;
							if (row[StringDecryptor.Get(-2038260870)].ToString() != TranCurrencyCode)
							{
								creditRateMultiply = ExchangeType;
								creditRate = EZInvoiceParameters.EZInvoiceMethod.ExchangeRate(eqr, ref creditRateMultiply, txtNgay_Ct.Value);
								creditRate = creditRateMultiply ? (creditRate) : (1 / creditRate);
							}
							row[StringDecryptor.Get(-2038266823)] = (decimal)row[StringDecryptor.Get(-2038266823)] + debitAmount - creditAmount;
							row[StringDecryptor.Get(-2038266828)] = decimal.Round((decimal)row[StringDecryptor.Get(-2038266823)] / creditRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
							// Refreshes the displayed totals after the edit; the balance result is
							// not used here.
							CalculateTotals();
							return false;
						}
					}
					else
					{
						foreach (DataRow row in LocalDetailTable.Rows)
						{
							if (row.RowState == DataRowState.Deleted) continue;
							// Mirror case: the current row is on the credit side, and the lone
							// debit row numbered debitStart absorbs the difference with the
							// opposite sign.
							if ((int)row[StringDecryptor.Get(-2038261148)] != debitStart) continue;
							debitRate = ExchangeRate;
							if (row[StringDecryptor.Get(-2038260870)].ToString() != TranCurrencyCode)
							{
								debitRateMultiply = ExchangeType;
								debitRate = EZInvoiceParameters.EZInvoiceMethod.ExchangeRate(eqr, ref debitRateMultiply, txtNgay_Ct.Value);
								debitRate = debitRateMultiply ? (debitRate) : (1/debitRate);
							}
							row[StringDecryptor.Get(-2038266823)] = (decimal)row[StringDecryptor.Get(-2038266823)] - debitAmount + creditAmount;
							row[StringDecryptor.Get(-2038266828)] = decimal.Round((decimal)row[StringDecryptor.Get(-2038266823)] / debitRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
							CalculateTotals();
							return false;
						}
					}
				}
			}
			// Reached when the amounts already match or no single counterpart row exists.
			return true;
		}

		/// <summary>
		/// Copies per-account flags from the account lookup into the detail row, then fills or
		/// clears dependent column pairs. fromMaster selects the fill source: the same-keyed
		/// LocalMasterRow columns, or the header controls erv/eri, ert/erh and ern/erg. A pair is
		/// filled only when its first column is DBNull or empty, so values already present are
		/// kept.
		/// </summary>
		private void ApplyAccountControls(DataRow row, bool fromMaster)
		{
			// With no account key, only the feature switches decide: each group that is switched
			// off is cleared, and enabled groups keep whatever the row holds. The pair keyed by
			// Get(-2038286771) is left alone in this branch and in the not-found branch.
			if ((DBNull.Value.Equals(row[StringDecryptor.Get(-2038261083)])) || (string.IsNullOrEmpty(row[StringDecryptor.Get(-2038261083)].ToString())))
			{
				if (EZInvoiceParameters.AllowDepartmentControl == 0)
				{
					row[StringDecryptor.Get(-2038248770)] = DBNull.Value;
					row[StringDecryptor.Get(-2038249204)] = DBNull.Value;
				}
				if (EZInvoiceParameters.AllowContractControl == 0)
				{
					row[StringDecryptor.Get(-2038239190)] = DBNull.Value;
					row[StringDecryptor.Get(-2038247707)] = DBNull.Value;
				}
				if (!EZInvoiceParameters.AllowPaymentTerm)
				{
					row[StringDecryptor.Get(-2038220349)] = DBNull.Value;
				}
				if (EZInvoiceParameters.AllowCategoryControl == 0)
				{
					row[StringDecryptor.Get(-2038218773)] = DBNull.Value;
					row[StringDecryptor.Get(-2038220383)] = DBNull.Value;
				}
				if (!EZInvoiceParameters.AllowProductControl)
				{
					row[StringDecryptor.Get(-2038234518)] = DBNull.Value;
					row[StringDecryptor.Get(-2038234522)] = DBNull.Value;
				}
			}
			else
			{
				// Looks up the account by the row's account key. A null result runs the same
				// clearing as an empty key.
				DataRow account = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-2038272382), StringDecryptor.Get(-2038261083), row[StringDecryptor.Get(-2038261083)].ToString(), null);
				if (account == null)
				{
					if (EZInvoiceParameters.AllowDepartmentControl == 0)
					{
						row[StringDecryptor.Get(-2038248770)] = DBNull.Value;
						row[StringDecryptor.Get(-2038249204)] = DBNull.Value;
					}
					if (EZInvoiceParameters.AllowContractControl == 0)
					{
						row[StringDecryptor.Get(-2038239190)] = DBNull.Value;
						row[StringDecryptor.Get(-2038247707)] = DBNull.Value;
					}
					if (!EZInvoiceParameters.AllowPaymentTerm) row[StringDecryptor.Get(-2038220349)] = DBNull.Value;
					if (EZInvoiceParameters.AllowCategoryControl == 0)
					{
						row[StringDecryptor.Get(-2038218773)] = DBNull.Value;
						row[StringDecryptor.Get(-2038220383)] = DBNull.Value;
					}
					if (!EZInvoiceParameters.AllowProductControl)
					{
						row[StringDecryptor.Get(-2038234518)] = DBNull.Value;
						row[StringDecryptor.Get(-2038234522)] = DBNull.Value;
					}
				}
				else
				{
					// The copied flags are read later. ApplyDueDate tests two of them, and
					// CalculateTotals tests the one keyed by Get(-2038220698).
					row[StringDecryptor.Get(-2038234541)] = account[StringDecryptor.Get(-2038234541)];
					row[StringDecryptor.Get(-2038234559)] = account[StringDecryptor.Get(-2038234559)];
					row[StringDecryptor.Get(-2038234435)] = account[StringDecryptor.Get(-2038234435)];
					row[StringDecryptor.Get(-2038234455)] = account[StringDecryptor.Get(-2038234455)];
					row[StringDecryptor.Get(-2038234459)] = account[StringDecryptor.Get(-2038234459)];
					row[StringDecryptor.Get(-2038234479)] = account[StringDecryptor.Get(-2038234479)];
					row[StringDecryptor.Get(-2038234483)] = account[StringDecryptor.Get(-2038234483)];
					row[StringDecryptor.Get(-2038234375)] = account[StringDecryptor.Get(-2038234375)];
					row[StringDecryptor.Get(-2038220698)] = account[StringDecryptor.Get(-2038220698)];
					// The department pair is kept, and filled when empty, only if
					// AllowDepartmentControl is nonzero and the account flag equals
					// Get(-2038289322). Otherwise it is cleared.
					if ((EZInvoiceParameters.AllowDepartmentControl != 0) && (account[StringDecryptor.Get(-2038234435)].Equals(StringDecryptor.Get(-2038289322))))
					{
						if ((DBNull.Value.Equals(row[StringDecryptor.Get(-2038248770)])) || (string.IsNullOrEmpty(row[StringDecryptor.Get(-2038248770)].ToString())))
						{
							row[StringDecryptor.Get(-2038248770)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-2038248770)] : erv.Value;
							row[StringDecryptor.Get(-2038249204)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-2038249204)] : eri.Value;
						}
					}
					else
					{
						row[StringDecryptor.Get(-2038248770)] = DBNull.Value;
						row[StringDecryptor.Get(-2038249204)] = DBNull.Value;
					}
					// The contract pair follows the same rule under AllowContractControl.
					if ((EZInvoiceParameters.AllowContractControl != 0) && (account[StringDecryptor.Get(-2038234455)].Equals(StringDecryptor.Get(-2038289322))))
					{
						if ((DBNull.Value.Equals(row[StringDecryptor.Get(-2038239190)])) || (string.IsNullOrEmpty(row[StringDecryptor.Get(-2038239190)].ToString())))
						{
							row[StringDecryptor.Get(-2038239190)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-2038239190)] : ert.Value;
							row[StringDecryptor.Get(-2038247707)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-2038247707)] : erh.Value;
						}
					}
					else
					{
						row[StringDecryptor.Get(-2038239190)] = DBNull.Value;
						row[StringDecryptor.Get(-2038247707)] = DBNull.Value;
					}
					// The pair keyed by Get(-2038286771) and Get(-2038298747) depends only on the
					// account flag; no parameter switch applies.
					if (account[StringDecryptor.Get(-2038234459)].Equals(StringDecryptor.Get(-2038289322)))
					{
						if ((DBNull.Value.Equals(row[StringDecryptor.Get(-2038286771)])) || (string.IsNullOrEmpty(row[StringDecryptor.Get(-2038286771)].ToString())))
						{
							row[StringDecryptor.Get(-2038286771)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-2038286771)] : ern.Value;
							row[StringDecryptor.Get(-2038298747)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-2038298747)] : erg.Value;
						}
					}
					else
					{
						row[StringDecryptor.Get(-2038286771)] = DBNull.Value;
						row[StringDecryptor.Get(-2038298747)] = DBNull.Value;
					}
					// Runs after the flags are copied and the Get(-2038286771) column is filled,
					// because ApplyDueDate reads both.
					ApplyDueDate(row, fromMaster);
					// The category and product pairs are only ever cleared here, never filled.
					// Existing values survive when the switch is on and the account flag matches.
					if ((EZInvoiceParameters.AllowCategoryControl == 0) || (!account[StringDecryptor.Get(-2038234479)].Equals(StringDecryptor.Get(-2038289322))))
					{
						row[StringDecryptor.Get(-2038218773)] = DBNull.Value;
						row[StringDecryptor.Get(-2038220383)] = DBNull.Value;
					}
					if ((!EZInvoiceParameters.AllowProductControl) || (!account[StringDecryptor.Get(-2038234483)].Equals(StringDecryptor.Get(-2038289322))))
					{
						row[StringDecryptor.Get(-2038234518)] = DBNull.Value;
						row[StringDecryptor.Get(-2038234522)] = DBNull.Value;
					}
				}
			}
		}

		/// <summary>
		/// Sets or clears the column keyed by Get(-2038220349) using the partner found by the row's
		/// Get(-2038286771) key. The column is cleared when AllowPaymentTerm is off, or when
		/// neither of the two copied account flags equals Get(-2038289322).
		/// </summary>
		private void ApplyDueDate(DataRow row, bool fromMaster)
		{
			if ((!EZInvoiceParameters.AllowPaymentTerm) || (!row[StringDecryptor.Get(-2038234375)].Equals(StringDecryptor.Get(-2038289322)) && !row[StringDecryptor.Get(-2038234459)].Equals(StringDecryptor.Get(-2038289322))))
			{
				row[StringDecryptor.Get(-2038220349)] = DBNull.Value;
			}
			else
			{
				// When no matching partner is found, the column is left unchanged.
				DataRow partner = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-2038298694), StringDecryptor.Get(-2038286771), row[StringDecryptor.Get(-2038286771)].ToString(), null);
				if (partner != null)
				{
					// A debit-side row needs the partner's side column to equal Get(-2038295480),
					// and a credit-side row needs Get(-2038295408). A mismatch clears the column.
					if ((row[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && partner[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038295480)) ||
						(row[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038289322) && partner[StringDecryptor.Get(-2038261079)].ToString() != StringDecryptor.Get(-2038295408)))
					{
						row[StringDecryptor.Get(-2038220349)] = DBNull.Value;
					}
					else
					{
						// Only an empty column is filled, so an existing date is never
						// overwritten. The partner value is added as whole days to the master
						// row's Get(-2038291545) date or to txtNgay_Ct.Value; for example, the 1st
						// plus 30 gives the 31st.
						if (DBNull.Value.Equals(row[StringDecryptor.Get(-2038220349)]) && !DBNull.Value.Equals(partner[StringDecryptor.Get(-2038220349)]))
						{
							row[StringDecryptor.Get(-2038220349)] = (fromMaster ? (DateTime)LocalMasterRow[StringDecryptor.Get(-2038291545)] : (DateTime)txtNgay_Ct.Value).Add(new TimeSpan((int)partner[StringDecryptor.Get(-2038220349)], 0, 0, 0));
						}
					}
				}
			}
		}

		/// <summary>
		/// Sums the detail rows into eqx, eqz, eqw, eqy and the master row. Returns whether the two
		/// sides balance in the amount keyed by Get(-2038266823); the FC totals are shown but not
		/// compared.
		/// </summary>
		private bool CalculateTotals()
		{
			decimal debitFcTotal = 0;
			decimal creditFcTotal = 0;
			decimal debitTotal = 0;
			decimal creditTotal = 0;
			decimal debitFlagged = 0;
			decimal creditFlagged = 0;
			foreach (DataRow row in LocalDetailTable.Rows)
			{
				if (row.RowState == DataRowState.Deleted) continue;
				// Rows with no account, or with either amount DBNull, are left out of every total.
				// ToString on DBNull gives an empty string, so IsNullOrEmpty also catches a
				// missing account.
				if (!((string.IsNullOrEmpty(row[StringDecryptor.Get(-2038261083)].ToString())) || (DBNull.Value.Equals(row[StringDecryptor.Get(-2038266828)])) || (DBNull.Value.Equals(row[StringDecryptor.Get(-2038266823)])))) 
				{
					// Any side value other than Get(-2038287639) counts as credit here.
					if (row[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639)) 
					{
						debitFcTotal += (decimal)row[StringDecryptor.Get(-2038266828)];
						debitTotal += (decimal)row[StringDecryptor.Get(-2038266823)];
					}
					else 
					{
						creditFcTotal += (decimal)row[StringDecryptor.Get(-2038266828)];
						creditTotal += (decimal)row[StringDecryptor.Get(-2038266823)];
					}
					// Rows whose flag equals Get(-2038289322) are also summed per side into the
					// flagged totals.
					if (row[StringDecryptor.Get(-2038220698)].ToString() == StringDecryptor.Get(-2038289322)) 
					{
						if (row[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639)) debitFlagged += (decimal)row[StringDecryptor.Get(-2038266823)]; else creditFlagged += (decimal)row[StringDecryptor.Get(-2038266823)];
					}
				}
			}
			// Stores the absolute difference of the flagged sums. Flagged debit 80 and flagged
			// credit 50 store 30, and the reverse also stores 30.
			LocalMasterRow[StringDecryptor.Get(-2038219121)] = System.Math.Abs(debitFlagged - creditFlagged);
			this.eqx.Value = debitFcTotal;
			this.eqz.Value = debitTotal;
			this.eqw.Value = creditFcTotal;
			this.eqy.Value = creditTotal;
			// Example: a debit total of 150 against a credit total of 120 returns false.
			return debitTotal == creditTotal;
		}

		/// <summary>
		/// Normalizes one row's two amounts. DBNull becomes 0, and the amount keyed by
		/// Get(-2038266823) is derived from the FC amount with the factor from won(), multiplying
		/// when wom() is true and dividing otherwise.
		/// </summary>
		private void RoundAmounts(DataRow row)
		{
			if (DBNull.Value.Equals(row[StringDecryptor.Get(-2038266828)])) row[StringDecryptor.Get(-2038266828)] = 0;
			if (DBNull.Value.Equals(row[StringDecryptor.Get(-2038266823)])) row[StringDecryptor.Get(-2038266823)] = 0;

			// Rows in EZInstance.DefaultCurrency get the FC amount rounded to LCAmountDecimals,
			// and the other amount is always recomputed from it.
			if (row[StringDecryptor.Get(-2038260870)].ToString() == EZInstance.DefaultCurrency) 
			{
				row[StringDecryptor.Get(-2038266828)] = decimal.Round((decimal)row[StringDecryptor.Get(-2038266828)], EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
				row[StringDecryptor.Get(-2038266823)] = decimal.Round((decimal)row[StringDecryptor.Get(-2038266828)] * won(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
			}
			else if ((decimal)row[StringDecryptor.Get(-2038266823)] == 0) 
			{
				// In any other currency, a zero amount is always derived from the FC amount.
				if (wom())
				{
					row[StringDecryptor.Get(-2038266823)] = decimal.Round((decimal)row[StringDecryptor.Get(-2038266828)] * won(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
				}
				else 
				{
					row[StringDecryptor.Get(-2038266823)] = decimal.Round((decimal)row[StringDecryptor.Get(-2038266828)] / won(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
				}
			}
			else if (wom())
			{
				// An existing amount is kept while it lies within EZInstance.AmountRange of the
				// computed value. The check is skipped when the FC amount is 0 or the column keyed
				// by Get(-2038260873) equals 1. Example: FC 10, factor 25.5 and range 1 give
				// 255.00, so 255.40 is kept and 300 is reset to 255.00.
				if ((((decimal)row[StringDecryptor.Get(-2038266828)] != 0)) && (((decimal)row[StringDecryptor.Get(-2038260873)] != 1)) && (((!((decimal)row[StringDecryptor.Get(-2038266823)] >= decimal.Round((decimal)row[StringDecryptor.Get(-2038266828)] * won(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero) - EZInstance.AmountRange)) || (!((decimal)row[StringDecryptor.Get(-2038266823)] <= decimal.Round((decimal)row[StringDecryptor.Get(-2038266828)] * won(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero) + EZInstance.AmountRange))))) 
				{
					row[StringDecryptor.Get(-2038266823)] = decimal.Round((decimal)row[StringDecryptor.Get(-2038266828)] * won(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
				}
			}
			else if ((((decimal)row[StringDecryptor.Get(-2038266828)] != 0)) && (((decimal)row[StringDecryptor.Get(-2038260873)] != 1))) 
			{
				// Same tolerance test for the dividing case. For example, FC 10 with factor 0.04
				// gives a reference of 250.00.
				if ((!((decimal)row[StringDecryptor.Get(-2038266823)] >= decimal.Round((decimal)row[StringDecryptor.Get(-2038266828)] / won(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero) - EZInstance.AmountRange)) || (!((decimal)row[StringDecryptor.Get(-2038266823)] <= decimal.Round((decimal)row[StringDecryptor.Get(-2038266828)] / won(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero) + EZInstance.AmountRange)))
				{
					row[StringDecryptor.Get(-2038266823)] = decimal.Round((decimal)row[StringDecryptor.Get(-2038266828)] / won(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
				}
			}

			// Commits the pending edits on the row.
			row.EndEdit();
		}

		/// <summary>
		/// Lays out the form from EZInvoiceParameters, then runs the base setup.
		/// </summary>
		internal override void __n6939705c24ff69dcb06e8522()
		{
			// Must be set first, because this method's later lines, and AdjustCounterpartAmount's
			// current-row lookup, go through DetailGridBrowser.
			DetailGridBrowser = grdDetail;
			// offset gathers the height freed by hidden header rows. Each hidden group adds the
			// gap from its top to the next group's top; two groups 25 px apart add 50 when both
			// are hidden.
			int offset = 0;
			if (EZInvoiceParameters.AllowDepartmentControl != 1) 
			{
				offset += ert.Top - erv.Top;
				erw.Visible = false;
				erv.Visible = false;
				eri.Visible = false;
			}
			if (EZInvoiceParameters.AllowContractControl != 1) 
			{
				offset += ern.Top-ert.Top;
				eru.Visible = false;
				ert.Visible = false;
				erh.Visible = false;
			}
			// Everything below the hidden rows moves up by offset, and the contract controls move
			// only when they are still shown. The grid grows by offset, so its bottom edge stays
			// put.
			if (offset != 0) 
			{
				if (EZInvoiceParameters.AllowContractControl == 1) 
				{
					eru.Top -= offset;
					ert.Top -= offset;
					erh.Top -= offset;
				}
				ers.Top -= offset;
				ern.Top -= offset;
				erg.Top-= offset;
				err.Top -= offset;
				erf.Top-= offset;
				erq.Top -= offset;
				ere.Top-= offset;
				erp.Top -= offset;
				erd.Top -= offset;
				erk.Top -= offset;
				erc.Top -= offset;
				grdDetail.Top -= offset;
				grdDetail.Height += offset;
			}
			// erk and erc are hidden, erd is stretched to erc's right edge and anchored on both
			// sides so it keeps that span on resize, and grid column 13 is hidden.
			if (!EZInvoiceParameters.BilingualUsed) 
			{
				erk.Visible = false;
				erc.Visible = false;
				erd.Width = erc.Left + erc.Width - erd.Left;
				erd.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
				grdDetail.Columns[13].Visible = false;
			}
			if (!EZInvoiceParameters.AllowMultiCurrencies) 
			{
				grdDetail.Columns[2].Visible= false;
				grdDetail.Columns[4].Visible= false;
			}
			// A value of 1 for AllowDepartmentControl or AllowContractControl keeps the header
			// controls, while 2 keeps grid column 6 or 7 instead; any other value hides both.
			// Column indexes are positional, so reordering the grid columns changes what is
			// hidden.
			if (EZInvoiceParameters.AllowDepartmentControl != 2) DetailGridBrowser.Columns[6].Visible= false;
			if (EZInvoiceParameters.AllowContractControl != 2) DetailGridBrowser.Columns[7].Visible = false;
			if (EZInvoiceParameters.AllowCategoryControl != 1) DetailGridBrowser.Columns[10].Visible= false;
			if (!EZInvoiceParameters.AllowProductControl) DetailGridBrowser.Columns[11].Visible= false;
			if (!EZInvoiceParameters.AllowPaymentTerm) DetailGridBrowser.Columns[9].Visible = false;
			// With no free fields, the lower controls move by the gap between txtMa_Loai1 and era,
			// and the grid height changes by the same amount. offset is reassigned here rather
			// than added to.
			if (EZInvoiceParameters.FreeFields <= 0) 
			{
				offset = txtMa_Loai1.Top - era.Top;
				ero.Top += offset;
				erb.Top += offset;
				erl.Top += offset;
				era.Top += offset;
				esa.Top += offset;
				esb.Top += offset;
				esc.Top += offset;
				erm.Top += offset;
				eqx.Top += offset;
				eqz.Top += offset;
				erj.Top += offset;
				eqw.Top += offset;
				eqy.Top += offset;
				DetailGridBrowser.Height += offset;
			}
			base.__n6939705c24ff69dcb06e8522();
		}

		/// <summary>
		/// Splits the width left after 203 px of fixed space between erf and ere. Integer halving
		/// gives ere the odd pixel: a client width of 804 leaves 601, so erf is 300 and ere is 301.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// The null check skips resize events that arrive before erf exists.
			if (this.erf != null) 
			{
				int width = ClientSize.Width - 203;
				erf.Width = (width / 2);
				// ere starts 92 px right of erf, and erq sits 6 px left of ere.
				ere.Left = (erf.Left + erf.Width + 92);
				ere.Width = width - erf.Width;
				erq.Left = ere.Left - erq.Width - 6;
				// When bilingual use is on, erd takes erf's width, erc takes ere's position and
				// width, and erk is placed 6 px left of erc, so the two field rows stay aligned.
				if ((EZInvoiceParameters != null) && EZInvoiceParameters.BilingualUsed)
				{
					erd.Width = erf.Width;
					erc.Left = this.ere.Left;
					erc.Width = this.ere.Width;
					erk.Left = erc.Left - erk.Width - 6;
				}
			}
		}
	}
}
