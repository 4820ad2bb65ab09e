/*
 * Keeps the editor's currency, rate flag and book rate in step, labels the detail grid's columns,
 * and balances the detail lines in LocalDetailTable. Lines are ordered by Stt and typed F or T.
 * The code treats them as runs of F lines, summed as debit, each followed by a run of T lines,
 * summed as credit. FindLineRanges finds the F run and the T run around a given line.
 * InsertDetailLine uses those bounds to add a line carrying the difference, and
 * AdjustDetailAmounts writes the difference into the lone line of the opposite run. Both start
 * from the current row of DetailGridBrowser and skip deleted rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using Newtonsoft.Json.Linq;
using System.Web;

namespace RALNOBEX.Invoices
{
	public partial class FormCTKTEditor:FormEditor
	{
		/// <summary>
		/// Column names of the detail lines this part reads and writes; the currency column
		/// takes the name CTKTDataAccess gives it.
		/// </summary>
		private static class Constants
		{
			public const string Stt = "Stt";
			public const string Loai_TK = "Loai_TK";
			public const string Ma_TK_Po = "Ma_TK_Po";
			public const string So_tien_quy_doi = "So_tien_quy_doi";
			public const string So_tien_ghi_co = "So_tien_ghi_co";
			public const string Ma_TT = "Ma_Tte";
			public const string Ty_gia = "Ty_gia";
			public const string Ty_gia_po = "Ty_gia_po";
			public const string Ma_HD = "Ma_HD";
			public const string Ma_DT = "Ma_DT";
		}

		/// <summary>
		/// Fills every detail-grid header from EZInstance.GetTextString by text id. The last two
		/// headers join two texts with a space, passing false for the first part of each.
		/// </summary>
		private void ApplyColumnHeaders()
		{
			AccountTypeColumn.HeaderText = EZInstance.GetTextString(458, true);
			AccountSearchColumn.HeaderText = EZInstance.GetTextString(416, true);
			CostTypeColumn.HeaderText = EZInstance.GetTextString(459, true);
			QuantityColumn.HeaderText = EZInstance.GetTextString(460, true);
			UnitPriceColumn.HeaderText = EZInstance.GetTextString(461, true);
			AmountColumn.HeaderText = EZInstance.GetTextString(337, true);
			DebitAccountColumn.HeaderText = EZInstance.GetTextString(323, true);
			CreditAccountColumn.HeaderText = EZInstance.GetTextString(324, true);
			ContraAccountColumn.HeaderText = EZInstance.GetTextString(325, true);
			DueDateColumn.HeaderText = EZInstance.GetTextString(462, true);
			ProjectColumn.HeaderText = EZInstance.GetTextString(363, true);
			DepartmentColumn.HeaderText = EZInstance.GetTextString(463, true);
			LocalAmountTextColumn.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true);
			ForeignAmountTextColumn.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true);
		}

		private object GetCurrency()
		{
			return CurrencyCode;
		}

		/// <summary>
		/// Changes the currency and picks the rate and flag that go with it, using the document
		/// date in txtNgay_Ct for any lookup.
		/// </summary>
		private void SetCurrency(object value)
		{
			// Runs only when the value differs by Equals or by its string form, so setting the
			// same code again keeps whatever rate is already held.
			if (!CurrencyCode.Equals(value) || CurrencyCode.ToString() != value.ToString())
			{
				CurrencyCode = value;

				// The default currency always gets rate 1 with the flag set, so GetBookRate
				// returns 1 for it.
				if (CurrencyCode.ToString() == EZInstance.DefaultCurrency)
				{
					SetExchangeRate(1);
					SetExchangeFlag(true);
					return;
				}

				if (EZInvoiceParameters.AllowMultiCurrencies)
				{
					if (CurrencyCode.ToString() != TranCurrencyCode)
					{
						// _result starts true and the lookup may change it. It becomes the flag
						// that decides whether GetBookRate inverts the rate.
						bool _result = true;
						SetExchangeRate(EZInvoiceParameters.EZInvoiceMethod.ExchangeRate(CurrencyCode, ref _result, txtNgay_Ct.Value));
						SetExchangeFlag(_result);
					}
					else
					{
						// For the transaction currency, and below when multiple currencies are
						// off, the flag and rate already held are written back. Only a zero rate
						// changes, becoming 1 through SetExchangeRate.
						SetExchangeFlag(base.ExchangeType);
						SetExchangeRate(base.ExchangeRateOfBook);
					}
				}
				else
				{
					SetExchangeFlag(base.ExchangeType);
					SetExchangeRate(base.ExchangeRateOfBook);
				}
			}
		}

		private bool GetExchangeFlag()
		{
			return ExchangeType;
		}

		private void SetExchangeFlag(bool value)
		{
			if (ExchangeType != value)
			{
				ExchangeType = value;
			}
		}

		private decimal GetExchangeRate()
		{
			return ExchangeRateOfBook;
		}

		private void SetExchangeRate(decimal value)
		{
			// A zero value is handled even when the stored rate is already zero, and it is stored
			// as 1. A rate set through here is therefore never zero, which keeps the 1 / rate in
			// GetBookRate off zero.
			if (ExchangeRateOfBook != value || value == 0)
			{
				if (value == 0 || value.Equals(DBNull.Value))
				{
					value = 1;
				}

				ExchangeRateOfBook = value;
			}
		}

		/// <summary>
		/// Returns the rate as held when the flag is true and its reciprocal when it is false. For
		/// example, rate 25 with the flag false gives 0.04.
		/// </summary>
		private decimal GetBookRate()
		{
			if (!GetExchangeFlag())
			{
				return 1 / GetExchangeRate();
			}
			else
			{
				return GetExchangeRate();
			}
		}

		/// <summary>
		/// Adds a line that balances the F and T runs around the current line. Returns true when a
		/// line is added, or when the cursor already sits on the last T line of a run whose credit
		/// is larger. Returns false otherwise.
		/// </summary>
		private bool InsertDetailLine()
		{
			if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
			{
				return false;
			}
			DataRow _dr = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

			// A line whose two amounts add to zero, or that has no Ma_TK_Po, starts nothing.
			if ((decimal)_dr[Constants.So_tien_quy_doi] + (decimal)_dr[Constants.So_tien_ghi_co] == 0 || string.IsNullOrEmpty(_dr[Constants.Ma_TK_Po].ToString()))
			{
				return false;
			}

			int _max_stt = 0;
			int _bound_stt = 0;
			int _debit_min_stt = 0;
			int _debit_max_stt = 0;
			int _credit_min_stt = 0;
			int _credit_max_stt = 0;

			int _current_stt = (int)_dr[Constants.Stt];
			string _current_Loai_TK = _dr[Constants.Loai_TK].ToString();
			// _max_stt is the highest live Stt. Deleted rows are skipped here and in every later
			// scan because reading their fields throws DeletedRowInaccessibleException.
			foreach (DataRow dr in LocalDetailTable.Rows)
			{
				if (dr.RowState == DataRowState.Deleted)
				{
					continue;
				}
				if ((int)dr[Constants.Stt] > _max_stt)
				{
					_max_stt = (int)dr[Constants.Stt];
				}
			}

			// Only the run bounds are used afterwards; _bound_stt is scratch space for
			// FindLineRanges.
			FindLineRanges(_current_stt, _current_Loai_TK, ref _bound_stt, ref _debit_min_stt, ref _debit_max_stt, ref _credit_min_stt, ref _credit_max_stt);

			decimal _debit_amount = 0;
			decimal _debit_sum = 0;
			decimal _credit_amount = 0;
			decimal _credit_sum = 0;
			// Only the F run and T run found above are summed, and both amount columns are summed
			// for each.
			foreach (DataRow dr in LocalDetailTable.Rows)
			{
				if (dr.RowState == DataRowState.Deleted)
				{
					continue;
				}
				if (dr[Constants.Loai_TK].ToString() == "F" && (int)dr[Constants.Stt] >= _debit_min_stt && (int)dr[Constants.Stt] <= _debit_max_stt)
				{
					_debit_amount = _debit_amount + (decimal)dr[Constants.So_tien_quy_doi];
					_debit_sum = _debit_sum + (decimal)dr[Constants.So_tien_ghi_co];
				}
				if (dr[Constants.Loai_TK].ToString() == "T" && (int)dr[Constants.Stt] >= _credit_min_stt && (int)dr[Constants.Stt] <= _credit_max_stt)
				{
					_credit_amount = _credit_amount + (decimal)dr[Constants.So_tien_quy_doi];
					_credit_sum = _credit_sum + (decimal)dr[Constants.So_tien_ghi_co];
				}
			}

			bool _ce_sign = false;
			bool _is_insert = false;
			int _centre_stt = 0;
			// The runs are compared by the absolute totals of So_tien_ghi_co.
			decimal _debit_abs = _debit_sum > 0 ? _debit_sum : -_debit_sum;
			decimal _credit_abs = _credit_sum > 0 ? _credit_sum : -_credit_sum;
			// Example: F lines of 100 and 50 against one T line of 120 give 150 > 120. A T line
			// for 30 goes right after the later run end, so with F [1,2] and T [3,3] it lands at
			// Stt 4.
			if (_debit_abs > _credit_abs)
			{
				_is_insert = true;
				_ce_sign = true;
				_centre_stt = (_debit_max_stt > _credit_max_stt ? _debit_max_stt : _credit_max_stt) + 1;
				_current_Loai_TK = "T";
			}
			else if (_debit_abs == _credit_abs && _current_stt == _max_stt)
			{
				_is_insert = true;
				_centre_stt = _max_stt + 1;
				_current_Loai_TK = "F";
			}
			else if (_debit_abs < _credit_abs && _current_stt == _credit_max_stt)
			{
				return true;
			}

			// Any other case inserts nothing, including a larger credit total when the current
			// line is not the run's last T line.
			if (!_is_insert)
			{
				return false;
			}

			// Only the mid-table insert needs room. Every live line at or after _centre_stt moves
			// up by one so the new Stt stays unique.
			if (_ce_sign)
			{
				foreach (DataRow dr in LocalDetailTable.Rows)
				{
					if (dr.RowState == DataRowState.Deleted)
					{
						continue;
					}
					if ((int)dr[Constants.Stt] >= _centre_stt)
					{
						dr[Constants.Stt] = (int)dr[Constants.Stt] + 1;
					}
				}
			}

			DetailGridBrowser.EndEdit();

			DataRow _new_dr = NewDetailRow();
			// The default account is set before LoadAccountDefaults so that call sees it.
			if (EZInvoiceParameters.DefaultActivate == _current_Loai_TK)
			{
				_new_dr[Constants.Ma_TK_Po] = EZInvoiceParameters.DefaultAccountCode;
			}
			LoadAccountDefaults(_new_dr, false);
			_new_dr[Constants.Stt] = _centre_stt;
			_new_dr[Constants.Loai_TK] = _current_Loai_TK;
			// Takes the So_tien_ghi_co difference when the selected currency is the default one,
			// otherwise the difference of the So_tien_quy_doi totals.
			_new_dr[Constants.So_tien_quy_doi] = CurrencyOption.Text == EZInstance.DefaultCurrency ? _debit_sum - _credit_sum : _debit_amount - _credit_amount;
			_new_dr[Constants.So_tien_ghi_co] = _debit_sum - _credit_sum;
			_new_dr[Constants.Ma_TT] = CurrencyOption.Value;
			_new_dr[Constants.Ty_gia] = AmountNumeric.Value;
			// The rate keeps 9 decimal places, with halves rounded away from zero.
			_new_dr[Constants.Ty_gia_po] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
			_new_dr[Constants.Ma_HD] = DescriptionText.Value;
			_new_dr[Constants.Ma_DT] = ForeignDescription.Value;
			if (EZInvoiceParameters.DefaultActivate == _current_Loai_TK)
			{
				// Ma_TK_Po is written again after the defaults were loaded. The value that stays
				// comes from the sub-detail grid's current row when that grid is visible,
				// otherwise from the default account.
				if (SubDetailGrid.Visible && SubDetailGrid.CurrentRow != null && SubDetailGrid.CurrentRow.DataBoundItem != null)
				{
					_new_dr[Constants.Ma_TK_Po] = ((DataRowView)SubDetailGrid.CurrentRow.DataBoundItem).Row[Constants.Ma_TK_Po];
				}
				else
				{
					_new_dr[Constants.Ma_TK_Po] = EZInvoiceParameters.DefaultAccountCode;
				}
			}
			LocalDetailTable.Rows.Add(_new_dr);
			// Position
			{
				// Moves the grid to the new line by finding its Stt through DetailOrderString in
				// the binding source.
				BindingSource _bs = DetailGridBrowser.DataSource as BindingSource;
				_bs.Position = _bs.Find(DetailOrderString, _centre_stt);
			}
			return true;
		}

		/// <summary>
		/// Balances the runs around the current line by changing the single line of the opposite
		/// run. It returns false after such a change and true when nothing was changed.
		/// </summary>
		private bool AdjustDetailAmounts()
		{
			if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
			{
				return false;
			}
			DataRow _dr = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

			int _bound_stt = 0;
			int _debit_min_stt = 0;
			int _debit_max_stt = 0;
			int _credit_min_stt = 0;
			int _credit_max_stt = 0;

			int _current_stt = (int)_dr[Constants.Stt];
			string _current_Loai_TK = _dr[Constants.Loai_TK].ToString();

			FindLineRanges(_current_stt, _current_Loai_TK, ref _bound_stt, ref _debit_min_stt, ref _debit_max_stt, ref _credit_min_stt, ref _credit_max_stt);

			decimal _debit_sum = 0;
			decimal _credit_sum = 0;
			int _debit_count = 0;
			int _credit_count = 0;

			foreach (DataRow dr in LocalDetailTable.Rows)
			{
				if (dr.RowState == DataRowState.Deleted)
				{
					continue;
				}
				if (dr[Constants.Loai_TK].ToString() == "F" && (int)dr[Constants.Stt] >= _debit_min_stt && (int)dr[Constants.Stt] <= _debit_max_stt)
				{
					_debit_sum = _debit_sum + (decimal)dr[Constants.So_tien_ghi_co];
					_debit_count++;
				}
				if (dr[Constants.Loai_TK].ToString() == "T" && (int)dr[Constants.Stt] >= _credit_min_stt && (int)dr[Constants.Stt] <= _credit_max_stt)
				{
					_credit_sum = _credit_sum + (decimal)dr[Constants.So_tien_ghi_co];
					_credit_count++;
				}
			}

			// Nothing changes when the runs balance, or when the opposite run has other than
			// exactly one line.
			if (_debit_sum != _credit_sum)
			{
				if ((_current_Loai_TK == "F" && _credit_count == 1) || (_current_Loai_TK == "T" && _debit_count == 1))
				{
					if (_current_Loai_TK == "F")
					{
						foreach (DataRow dr in LocalDetailTable.Rows)
						{
							if (dr.RowState == DataRowState.Deleted)
							{
								continue;
							}
							// The lone T line is the one at _credit_min_stt, because that bound is
							// the first T line after the F run.
							if ((int)dr[Constants.Stt] == _credit_min_stt)
							{
								// The form's ExchangeRate applies when the line's currency is the
								// transaction currency. Otherwise the rate for the form's
								// CurrencyCode is looked up for the document date and inverted
								// when the returned flag is false.
								decimal Exchange_rate = ExchangeRate;
								if (dr[Constants.Ma_TT].ToString() != TranCurrencyCode)
								{
									bool is_Multiple = base.ExchangeType;
									Exchange_rate = EZInvoiceParameters.EZInvoiceMethod.ExchangeRate(CurrencyCode, ref is_Multiple, txtNgay_Ct.Value);
									Exchange_rate = is_Multiple ? Exchange_rate : (1 / Exchange_rate);
								}
								// Example: an F total of 150 turns a T line of 120 into 150. At
								// rate 25 with FCAmountDecimals 2, its So_tien_quy_doi becomes
								// 6.00.
								dr[Constants.So_tien_ghi_co] = (decimal)dr[Constants.So_tien_ghi_co] + _debit_sum - _credit_sum;
								dr[Constants.So_tien_quy_doi] = decimal.Round((decimal)dr[Constants.So_tien_ghi_co] / Exchange_rate, FCAmountDecimals, MidpointRounding.AwayFromZero);
								UpdateTotals();
								return false;
							}
						}
					}
					else
					{
						foreach (DataRow dr in LocalDetailTable.Rows)
						{
							if (dr.RowState == DataRowState.Deleted)
							{
								continue;
							}
							// Mirror case: the single F line at _debit_min_stt takes the
							// difference, so the F total meets the T total.
							if ((int)dr[Constants.Stt] == _debit_min_stt)
							{
								decimal Exchange_rate = ExchangeRate;
								if (dr[Constants.Ma_TT].ToString() != TranCurrencyCode)
								{
									bool is_Multiple = base.ExchangeType;
									Exchange_rate = EZInvoiceParameters.EZInvoiceMethod.ExchangeRate(CurrencyCode, ref is_Multiple, txtNgay_Ct.Value);
									Exchange_rate = is_Multiple ? Exchange_rate : (1 / Exchange_rate);
								}
								dr[Constants.So_tien_ghi_co] = (decimal)dr[Constants.So_tien_ghi_co] - _debit_sum + _credit_sum;
								dr[Constants.So_tien_quy_doi] = decimal.Round((decimal)dr[Constants.So_tien_ghi_co] / Exchange_rate, FCAmountDecimals, MidpointRounding.AwayFromZero);
								UpdateTotals();
								return false;
							}
						}
					}
				}
			}

			return true;
		}

		private void FindLineRanges(int _current_stt, string _current_Loai_TK, ref int _bound_stt, ref int _debit_min_stt, ref int _debit_max_stt, ref int _credit_min_stt, ref int _credit_max_stt)
		{
			if (_current_Loai_TK == "F")
			{
				// _bound_stt first holds the nearest T line before the current F line, with 0
				// meaning none.
				_bound_stt = 0;
				_debit_min_stt = _current_stt;
				foreach (DataRow dr in LocalDetailTable.Rows)
				{
					if (dr.RowState == DataRowState.Deleted)
					{
						continue;
					}
					if (dr[Constants.Loai_TK].ToString() == "T" && (int)dr[Constants.Stt] < _current_stt && (int)dr[Constants.Stt] > _bound_stt)
					{
						_bound_stt = (int)dr[Constants.Stt];
					}
				}

				// With no T line before it, the run starts at the table's first F line; otherwise
				// it starts at the first F line after that T.
				if (_bound_stt == 0)
				{
					foreach (DataRow dr in LocalDetailTable.Rows)
					{
						if (dr.RowState == DataRowState.Deleted)
						{
							continue;
						}
						if (dr[Constants.Loai_TK].ToString() == "F" && (int)dr[Constants.Stt] <= _current_stt && (int)dr[Constants.Stt] < _debit_min_stt)
						{
							_debit_min_stt = (int)dr[Constants.Stt];
						}
					}
				}
				else
				{
					foreach (DataRow dr in LocalDetailTable.Rows)
					{
						if (dr.RowState == DataRowState.Deleted)
						{
							continue;
						}
						if (dr[Constants.Loai_TK].ToString() == "F" && (int)dr[Constants.Stt] > _bound_stt && (int)dr[Constants.Stt] < _debit_min_stt)
						{
							_debit_min_stt = (int)dr[Constants.Stt];
						}
					}
				}

				// Next, the nearest T line after the current line ends the F run.
				_bound_stt = int.MaxValue;
				foreach (DataRow dr in LocalDetailTable.Rows)
				{
					if (dr.RowState == DataRowState.Deleted)
					{
						continue;
					}
					if (dr[Constants.Loai_TK].ToString() == "T" && (int)dr[Constants.Stt] > _current_stt && (int)dr[Constants.Stt] < _bound_stt)
					{
						_bound_stt = (int)dr[Constants.Stt];
					}
				}

				// When no T line follows, the F run reaches the last F line and the method returns
				// early, leaving both T bounds as the caller passed them.
				if (_bound_stt == int.MaxValue)
				{
					_debit_max_stt = 0;
					foreach (DataRow dr in LocalDetailTable.Rows)
					{
						if (dr.RowState == DataRowState.Deleted)
						{
							continue;
						}
						if (dr[Constants.Loai_TK].ToString() == "F" && (int)dr[Constants.Stt] >= _current_stt && (int)dr[Constants.Stt] > _debit_max_stt)
						{
							_debit_max_stt = (int)dr[Constants.Stt];
						}
					}
					return;
				}
			}
			else
			{
				_bound_stt = 0;
				_debit_min_stt = int.MaxValue;

				// _Tmin_stt is the last F line before the current T line, or 0 if there is none.
				// The T line before it marks where the run's F lines begin.
				int _Tmin_stt = 0;
				foreach (DataRow dr in LocalDetailTable.Rows)
				{
					if (dr.RowState == DataRowState.Deleted)
					{
						continue;
					}
					if (dr[Constants.Loai_TK].ToString() == "F" && (int)dr[Constants.Stt] < _current_stt && (int)dr[Constants.Stt] > _Tmin_stt)
					{
						_Tmin_stt = (int)dr[Constants.Stt];
					}
				}

				foreach (DataRow dr in LocalDetailTable.Rows)
				{
					if (dr.RowState == DataRowState.Deleted)
					{
						continue;
					}
					if (dr[Constants.Loai_TK].ToString() == "T" && (int)dr[Constants.Stt] < _Tmin_stt && (int)dr[Constants.Stt] > _bound_stt)
					{
						_bound_stt = (int)dr[Constants.Stt];
					}
				}

				// Same start rule as for an F line. When no F line precedes the current line,
				// _debit_min_stt stays int.MaxValue and no T bound is found.
				if (_bound_stt == 0)
				{
					foreach (DataRow dr in LocalDetailTable.Rows)
					{
						if (dr.RowState == DataRowState.Deleted)
						{
							continue;
						}
						if (dr[Constants.Loai_TK].ToString() == "F" && (int)dr[Constants.Stt] <= _current_stt && (int)dr[Constants.Stt] < _debit_min_stt)
						{
							_debit_min_stt = (int)dr[Constants.Stt];
						}
					}
				}
				else
				{
					foreach (DataRow dr in LocalDetailTable.Rows)
					{
						if (dr.RowState == DataRowState.Deleted)
						{
							continue;
						}
						if (dr[Constants.Loai_TK].ToString() == "F" && (int)dr[Constants.Stt] > _bound_stt && (int)dr[Constants.Stt] < _debit_min_stt)
						{
							_debit_min_stt = (int)dr[Constants.Stt];
						}
					}
				}

				// The first T line after the run's start becomes the lower T bound for the shared
				// steps below.
				_bound_stt = int.MaxValue;
				foreach (DataRow dr in LocalDetailTable.Rows)
				{
					if (dr.RowState == DataRowState.Deleted)
					{
						continue;
					}
					if (dr[Constants.Loai_TK].ToString() == "T" && (int)dr[Constants.Stt] > _debit_min_stt && (int)dr[Constants.Stt] < _bound_stt)
					{
						_bound_stt = (int)dr[Constants.Stt];
					}
				}
			}

			// Shared steps: the F run ends at the last F line below the first T line of the run.
			_credit_min_stt = _bound_stt;
			_debit_max_stt = 0;
			foreach (DataRow dr in LocalDetailTable.Rows)
			{
				if (dr.RowState == DataRowState.Deleted)
				{
					continue;
				}
				if (dr[Constants.Loai_TK].ToString() == "F" && (int)dr[Constants.Stt] < _bound_stt && (int)dr[Constants.Stt] > _debit_max_stt)
				{
					_debit_max_stt = (int)dr[Constants.Stt];
				}
			}

			// The first F line after the T run's start opens the next run. The T run ends at the
			// last T line before that F line, or at the table's last T line when none follows,
			// measured from the caller's starting value.
			_bound_stt = int.MaxValue;
			foreach (DataRow dr in LocalDetailTable.Rows)
			{
				if (dr.RowState == DataRowState.Deleted)
				{
					continue;
				}
				if (dr[Constants.Loai_TK].ToString() == "F" && (int)dr[Constants.Stt] > _credit_min_stt && (int)dr[Constants.Stt] < _bound_stt)
				{
					_bound_stt = (int)dr[Constants.Stt];
				}
			}

			if (_bound_stt == int.MaxValue)
			{
				foreach (DataRow dr in LocalDetailTable.Rows)
				{
					if (dr.RowState == DataRowState.Deleted)
					{
						continue;
					}
					if (dr[Constants.Loai_TK].ToString() == "T" && (int)dr[Constants.Stt] > _credit_max_stt)
					{
						_credit_max_stt = (int)dr[Constants.Stt];
					}
				}
			}
			else
			{
				foreach (DataRow dr in LocalDetailTable.Rows)
				{
					if (dr.RowState == DataRowState.Deleted)
					{
						continue;
					}
					if (dr[Constants.Loai_TK].ToString() == "T" && (int)dr[Constants.Stt] < _bound_stt && (int)dr[Constants.Stt] > _credit_max_stt)
					{
						_credit_max_stt = (int)dr[Constants.Stt];
					}
				}
			}
		}
	}
}
