/*
 * Handles the invoice editor's detail-line events. It spreads a cost amount across the lines,
 * reacts to edits of the discount, rate and tax inputs, and locks or unlocks grid cells as they
 * are entered. It also runs stock and lot checks while a quantity cell is validated, and chooses
 * where focus moves in the grids. Most handlers recompute the current row through a helper such as
 * ValidateCurrentRow or AdjustCurrentRow, then call RecalculateTotals, so the totals follow every
 * row edit. Two handlers pass a copy or a snapshot of LocalDetailTable to a dialog and, when it is
 * accepted, write the results back into the live table: one copies five columns back to matching
 * lines, the other replaces every line. The handlers share LocalDetailTable, LocalMasterRow and
 * the current cell of DetailGridBrowser.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using RALNOBEX.Invoices;
using RALNOBEX.Lists;

namespace RALNOBEX.Invoices
{
	public partial class FormCTMHEditor : FormEditor
	{
		/// <summary>
		/// Spreads the amount entered in CpmhAmountDialog over the non-deleted detail lines in
		/// proportion to a weight: Tien_Goc when the dialog type is "NK", and So_Luong for any
		/// other type. Each line's share goes to Tien_Pbo, rounded to FCAmountDecimals, and Tien
		/// becomes Tien_Pbo * ExchangeRate rounded to LCAmountDecimals. Nothing changes if the
		/// dialog is closed without being accepted.
		/// </summary>
		void DistributeCostAllocation(object sender, EventArgs e)
		{
			CpmhAmountDialog fm = new CpmhAmountDialog(TranCurrencyCode, LocalMasterRow["Ngay_Ct"]);
			fm.ShowDialog();
			if (fm.CheckAccepted)
			{
				decimal ttValue = fm.CPMHValue;
				string ttType = fm.CPMHType;
				decimal Tong1 = 0;
				decimal Mlon1 = 0;
				object Ma_Row1 = null;

				if (ttType == "NK")
				{
					// Tinh tong so gia tri nguyen te
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState != DataRowState.Deleted)
						{
							// The casts assume a decimal in every non-deleted line; a DBNull here
							// throws InvalidCastException.
							Tong1 += (decimal)row["Tien_Goc"];
						}
					}

					//  Gan co so lieu thi moi phan bo
					if (Tong1 != 0)
					{
						// With a zero weight total no share is computed, so Tien_Pbo keeps its
						// earlier values, and the residue pass below still inspects them.
						foreach (DataRow row in LocalDetailTable.Rows)
						{
							if (row.RowState != DataRowState.Deleted)
							{
								row["Tien_Pbo"] = decimal.Round((decimal)row["Tien_Goc"] * ttValue / Tong1, FCAmountDecimals, MidpointRounding.AwayFromZero);
								row["Tien"] = decimal.Round((decimal)row["Tien_Pbo"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
								RecalculateAmounts(row, 1);
							}

						}
						ValidateCurrentRow(3);
						RecalculateTotals();
					}

					// Tong1 is reset so it can be reused to sum the rounded shares.
					Tong1 = 0;

					//  Sau khi phan bo tien xong, buoc con lai kiem tra co can cho to lon
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState != DataRowState.Deleted)
						{
							// The strict greater-than keeps the first line holding the largest
							// share. Because Mlon1 starts at 0, Ma_Row1 stays null when no share
							// is positive, and then no line takes the residue.
							if ((decimal)row["Tien_Pbo"] > Mlon1)
							{
								Mlon1 = (decimal)row["Tien_Pbo"];
								Ma_Row1 = row;
							}

							Tong1 = Tong1 + (decimal)row["Tien_Pbo"];
						}

					}

					if (Tong1 != ttValue)
					{
						foreach (DataRow row in LocalDetailTable.Rows)
						{
							if (row.RowState != DataRowState.Deleted)
							{
								// Only the row found above receives the residue.
								if (row.Equals(Ma_Row1))
								{
									// Continuing the example, the first line becomes 3.34, so the
									// shares sum to exactly 10. Only Tien is re-derived from the
									// adjusted share here.
									row["Tien_Pbo"] = (decimal)row["Tien_Pbo"] + ttValue - Tong1;
									row["Tien"] = decimal.Round((decimal)row["Tien_Pbo"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
								}

								ValidateCurrentRow(3);
								RecalculateTotals();

							}
						}
					}


				}
				else
				{
					// Same steps as the "NK" branch, weighted by So_Luong; for example, quantities
					// 2 and 1 spreading 100 at two decimals give 66.67 and 33.33, which sum to 100
					// and leave no residue.
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState != DataRowState.Deleted)
						{
							Tong1 += (decimal)row["So_Luong"];
						}
					}

					//  Gan co so lieu thi moi phan bo
					if (Tong1 != 0)
					{
						foreach (DataRow row in LocalDetailTable.Rows)
						{
							if (row.RowState != DataRowState.Deleted)
							{
								row["Tien_Pbo"] = decimal.Round((decimal)row["So_Luong"] * ttValue / Tong1, FCAmountDecimals, MidpointRounding.AwayFromZero);
								row["Tien"] = decimal.Round((decimal)row["Tien_Pbo"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
								RecalculateAmounts(row, 1);
							}

						}
						ValidateCurrentRow(3);
						RecalculateTotals();
					}

					Tong1 = 0;
					//  Sau khi phan bo tien xong, buoc con lai kiem tra co can cho to lon
					foreach (DataRow row in LocalDetailTable.Rows)
					{
						if (row.RowState != DataRowState.Deleted)
						{
							if ((decimal)row["Tien_Pbo"] > Mlon1)
							{
								Mlon1 = (decimal)row["Tien_Pbo"];
								Ma_Row1 = row;
							}

							Tong1 += (decimal)row["Tien_Pbo"];
						}
					}

					if (Tong1 != ttValue)
					{
						foreach (DataRow row in LocalDetailTable.Rows)
						{
							if (row.RowState != DataRowState.Deleted)
							{
								if (row.Equals(Ma_Row1))
								{
									row["Tien_Pbo"] = (decimal)row["Tien_Pbo"] + ttValue - Tong1;
									row["Tien"] = decimal.Round((decimal)row["Tien_Pbo"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
								}

								ValidateCurrentRow(3);
								RecalculateTotals();

							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Does nothing unless the option value really changed. Choosing "0" zeroes numVatRate, the
		/// same value for which UpdateAmountReadOnly makes that field read-only; the current row
		/// and totals are then recomputed.
		/// </summary>
		void OnDiscountTypeChanged(object sender, EventArgs e)
		{
			// Neu du lieu khong thay doi thi khong xu ly them voi Control nay
			if (!discountTypeOption.ValueChanged)
			{
				return;
			}
			if (discountTypeOption.Text == "0")
			{
				numVatRate.Value = 0;

			}
			ValidateCurrentRow(3);
			RecalculateTotals();

		}
		void UpdateAmountReadOnly(object sender, EventArgs e)
		{
			numVatRate.ReadOnly = discountTypeOption.Text == "0";
		}
		/// <summary>
		/// The ValueChanged guards make these handlers ignore events where the value stayed the
		/// same. A rate change recomputes the row with mode 3, and a change to ForeignAmountInput
		/// uses mode 4.
		/// </summary>
		void OnAmountChanged(object sender, EventArgs e)
		{
			if (!numVatRate.ValueChanged)
			{
				return;
			}
			ValidateCurrentRow(3);
			RecalculateTotals();
		}
		void OnTaxChanged(object sender, EventArgs e)
		{
			if (!ForeignAmountInput.ValueChanged)
			{
				return;
			}
			ValidateCurrentRow(4);
			RecalculateTotals();
		}
		/// <summary>
		/// A discountNumeric change goes through AdjustCurrentRow(4) rather than
		/// ValidateCurrentRow.
		/// </summary>
		void OnDiscountChanged(object sender, EventArgs e)
		{
			// Neu du lieu khong thay doi thi khong xu ly them voi Control nay
			if (!discountNumeric.ValueChanged)
			{
				return;
			}
			AdjustCurrentRow(4);
			RecalculateTotals();
		}

		/// <summary>
		/// Sets each cell's editability from the bound DataRow as the cell is entered, and returns
		/// after the first matching column.
		/// </summary>
		void HandleDetailCellEnter(object sender, DataGridViewCellEventArgs e)
		{

			if (e.ColumnIndex == 1)
			{
				this.DetailGridBrowser.CurrentCell.ReadOnly = !EZInstance.Change_Item_Name;
				return;
			}
			else if (e.ColumnIndex == 2)
			{
				ConfigureInputMask();
				return;
			}
			else if (e.ColumnIndex == 4)
			{
				// A line whose Loai_Sp is "0" cannot keep Ma_Kho_i: the value is cleared and the
				// cell is locked.
				DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
				if (row["Loai_Sp"].ToString() == "0")
				{
					row["Ma_Kho_i"] = DBNull.Value;
					this.DetailGridBrowser.CurrentCell.ReadOnly = true;
				}
				else
				{
					this.DetailGridBrowser.CurrentCell.ReadOnly = false;
				}
				return;
			}

			else if (e.ColumnIndex == 9)
			{
				// The lot search cell receives the posting flag, the date, the saved master and
				// detail keys, the warehouse, the item and the whole detail table each time it is
				// entered, so it always works from current values.
				DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InvoicePosted = LocalMasterRow["Ghi_So"];
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InvoiceDate = (DateTime)txtNgay_Ct.Value;
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).MasterKey = SavedMasterOrder;
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).DetailKey = SavedDetailOrder;
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InventoryCode = row["Ma_Kho_i"];
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).LocalItemCode = row["Ma_Sp"];
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).LocalDetailTable = LocalDetailTable;
				return;
			}

			if (e.ColumnIndex == 15)
			{
				DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
				// With Ck_Spct empty, the cell is forced to 0 and locked.
				if (string.IsNullOrEmpty(row["Ck_Spct"].ToString()))
				{
					DetailGridBrowser.CurrentCell.Value = 0;
					DetailGridBrowser.CurrentCell.ReadOnly = true;
				}
				else
				{
					DetailGridBrowser.CurrentCell.ReadOnly = false;
				}
				return;
			}

			if (e.ColumnIndex == 24 || e.ColumnIndex == 25)
			{
				DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
				// Type "0" zeroes Tl_Ck, Tien_Ck and Tien_Lay_Hang on the row and locks both
				// column 24 and column 25.
				if (row["Type"].ToString() == "0")
				{
					row["Tl_Ck"] = 0;
					row["Tien_Ck"] = 0;
					row["Tien_Lay_Hang"] = 0;
					this.DetailGridBrowser.CurrentCell.ReadOnly = true;
				}
				else
				{
					this.DetailGridBrowser.CurrentCell.ReadOnly = false;
				}
				return;
			}
		}

		/// <summary>
		/// Validates column 14 only, and only while EZInstance.StockWarning is non-zero. Two checks
		/// run in order. First, a lot-quantity check runs for InvoiceType "1", and a failure always
		/// keeps the user in the cell. Second, a stock-quantity check blocks only when StockWarning
		/// is 2 and So_Luong is non-zero; in every other case it just shows the message.
		/// </summary>
		void ValidateDetailCell(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Neu bien global con dat = 0 thi thoat luon ham nay
			if (EZInstance.StockWarning == 0)
			{
				return;
			}
			if (DetailGridBrowser.CurrentRow is null || DetailGridBrowser.CurrentRow.DataBoundItem is null)
			{
				return;
			}
			if (e.ColumnIndex == 14)
			{
				string EZMess = string.Empty;
				DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

				// While the cell is still being edited, the typed text is not yet in the row. It
				// is written there first (empty text as 0), and the line and totals are
				// recomputed, so the checks read the pending value.
				if (DetailGridBrowser.CurrentCell.IsInEditMode)
				{
					row[DetailGridBrowser.Columns[e.ColumnIndex].DataPropertyName] = Convert.ToDecimal(string.IsNullOrEmpty(e.FormattedValue.ToString()) ? "0" : e.FormattedValue);
					CalculateLineAmounts(row, 1);
					RecalculateTotals();
				}
				// Check so luong lo truoc
				if (EZInvoiceParameters.InvoiceType == "1" && !EZInvoiceParameters.MakeLotQtyWarningMessage(
						LocalMasterRow["Ghi_So"],
					   SavedMasterOrder,
						row["Ma_Td_Ct"],
						txtNgay_Ct.Value,
						EZInvoiceParameters.InvoiceType,
						row["Ma_Kho_i"],
						row["Ma_Sp"],
					   DBNull.Value, row["So_Luong20"],
						LocalDetailTable, ref EZMess))
				{
					// e.Cancel keeps the user in the cell; LastControlValidating and CheckMovable
					// are set with it, and CheckMovable is set back to true when the lot check
					// passes.
					e.Cancel = true;
					LastControlValidating = false;
					((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = false;
					MessageBox.Show(EZMess, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				e.Cancel = false;
				((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = true;

				if (!EZInvoiceParameters.MakeQtyWarningMessage(false, LocalMasterRow["Ghi_So"], SavedMasterOrder, row["Ma_Td_Ct"], txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, row["Ma_Kho_Nk"], row["Ma_Kho_i"], row["Ma_Sp"], DBNull.Value, LocalDetailTable, ref EZMess))
				{
					// A zero So_Luong is never blocked, even at warning level 2, but the message
					// is still shown.
					if (EZInstance.StockWarning == 2 && (decimal)row["So_Luong"] != 0)
					{
						e.Cancel = true;
						LastControlValidating = false;
						((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = false;
					}
					else
					{
						e.Cancel = false;
						((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = true;
					}
					MessageBox.Show(EZMess, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Sends each edited column to its recalculation helper, each followed by
		/// RecalculateTotals. Columns 0 and 4 also refresh WarningMessage.
		/// </summary>
		void HandleDetailCellChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0)
			{
				LoadItemDefaults();
			}
			else if (e.ColumnIndex == 2)
			{
				RecalculatePrice();
			}
			else if (e.ColumnIndex == 14)
			{
				InsertDetailRowAt(1);
				RecalculateTotals();
			}
			else if (e.ColumnIndex == 16)
			{
				InsertDetailRowAt(2);
				RecalculateTotals();

				// When EZInstance.ChangedPrice is on and the line's Gia differs from the item's
				// Gia2 in DmVt, a prices dialog opens with the new value; DBNull on either side
				// counts as 0. FormPricesViewer2 is used when UsedTwoSalePrice is set.
				if (EZInstance.ChangedPrice)
				{
					DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
					DataRow rowEdit = NorvaVel.NorvaVel.SelectDataRow(false, "DmVt", "Ma_Sp", row["Ma_Sp"].ToString(), null);
					decimal oldPrice2Value = rowEdit["Gia2"].Equals(DBNull.Value) ? 0 : (decimal)rowEdit["Gia2"];
					decimal newPrice2Value = row["Gia"].Equals(DBNull.Value) ? 0 : (decimal)row["Gia"];
					if (oldPrice2Value != newPrice2Value)
					{
						if (!EZInstance.UsedTwoSalePrice)
						{
							FormPricesViewer PricesViewer = new FormPricesViewer(rowEdit, newPrice2Value);
							PricesViewer.ShowDialog();
						}
						else
						{
							FormPricesViewer2 PricesViewer = new FormPricesViewer2(rowEdit, newPrice2Value);
							PricesViewer.ShowDialog();
						}

					}
				}
			}
			else if (e.ColumnIndex == 17)
			{
				InsertDetailRowAt(3);
				RecalculateTotals();
			}
			else if (e.ColumnIndex == 18)
			{
				ProcessCurrentRow();
				RecalculateTotals();
			}
			else if (e.ColumnIndex == 19)
			{
				EditCurrentRowValue(1);
				RecalculateTotals();
			}
			else if (e.ColumnIndex == 20)
			{
				EditCurrentRowValue(2);
				RecalculateTotals();
			}
			else if (e.ColumnIndex == 21)
			{
				AdjustCurrentRow(1);
				RecalculateTotals();
			}
			else if (e.ColumnIndex == 22)
			{
				AdjustCurrentRow(2);
				RecalculateTotals();
			}
			else if (e.ColumnIndex == 23)
			{
				CommitCurrentRow();
				RecalculateTotals();
			}
			else if (e.ColumnIndex == 24)
			{
				ValidateCurrentRow(1);
				RecalculateTotals();
			}
			else if (e.ColumnIndex == 25)
			{
				ValidateCurrentRow(2);
				RecalculateTotals();
			}

			// On bool operands, | evaluates both comparisons and gives the same result as ||. The
			// stock check's return value is ignored here; only its message is kept, in
			// WarningMessage.
			if (e.ColumnIndex == 0 | e.ColumnIndex == 4)
			{
				DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
				string EZMess = string.Empty;
				EZInvoiceParameters.MakeQtyWarningMessage(true, LocalMasterRow["Ghi_So"], SavedMasterOrder, SavedDetailOrder, txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, row["Ma_Kho_Nk"], row["Ma_Kho_i"], row["Ma_Sp"], DBNull.Value, LocalDetailTable, ref EZMess);
				WarningMessage = EZMess;
			}

		}

		/// <summary>
		/// Chooses the next move from the detail grid. If the grid has one row, the current line
		/// has a Ma_Sp, or the active control has text, the move stays in the grid. Otherwise focus
		/// goes to numQuantity (when AllowViewPrice is set) or to txtNgay_Ct0, and the grid is told
		/// to delete the current row. Because of short-circuiting, CurrentRow is read only when the
		/// grid has more than one row.
		/// </summary>
		void ChooseDetailMoveNext(object sender, EventArgs e)
		{
			if ((DetailGridBrowser.Rows.Count == 1) || !string.IsNullOrEmpty(((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row["Ma_Sp"].ToString()) || !string.IsNullOrEmpty(ActiveControl.Text))
			{
				((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
			}
			else
			{
				if (EZInvoiceParameters.AllowViewPrice)
				{
					numQuantity.Focus();
				}
				else
				{
					txtNgay_Ct0.Focus();
				}
				((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
			}
		}

		/// <summary>
		/// When InsertDetailRow(false) returns true the grid jumps to FirstCell; otherwise it jumps
		/// to the first cell of the next row.
		/// </summary>
		void ChooseFirstCellMove(object sender, EventArgs e)
		{
			if (InsertDetailRow(false))
			{
				((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;

			}
			else
			{
				((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
			}
		}

		/// <summary>
		/// This handler and the next one only set the next-move mode of DetailSubBrowser.
		/// </summary>
		void SetSubGridFirstCellNextRow(object sender, EventArgs e)
		{
			((GridDetail)DetailSubBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;

		}

		void SetSubGridNextCell(object sender, EventArgs e)
		{
			((GridDetail)DetailSubBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;

		}

		/// <summary>
		/// Opens a foreign-currency editing dialog for the lines; does nothing when currencyOption
		/// equals EZInstance.DefaultCurrency.
		/// </summary>
		void EditForeignCurrencyLines(object sender, EventArgs e)
		{
			if (EZInstance.DefaultCurrency == currencyOption.Text)
			{
				return;
			}

			// AcceptChanges marks every copied row Unchanged, so afterwards only the rows the
			// dialog edited are Modified and copied back. The live table is untouched if the
			// dialog is cancelled.
			DataTable mytempTable = LocalDetailTable.Copy();
			mytempTable.AcceptChanges();

			FormCTMHEditVND EditVND = new FormCTMHEditVND(EZInvoiceParameters, LocalMasterRow, mytempTable, currencyOption.Text);
			EditVND.ShowDialog();
			if (EditVND.CheckAccepted)
			{
				BindingSource mbd = DetailGridBrowser.DataSource as BindingSource;
				int i;
				DataRow row;
				foreach(DataRow row1 in mytempTable.Rows )
				{
					if (row1.RowState == DataRowState.Modified)
					{
						// Lines are matched on Ma_Td_Ct through the BindingSource, and the found
						// index is used as the grid row index because the grid lists the
						// BindingSource items in order. Lines that are not found are skipped, and
						// only Ma_Vv, Tien_Lay_Hang, Ma_Vv_Tgia, Tien and Gia_Nt0 are copied back.
						i = mbd.Find(DetailKeyField, row1["Ma_Td_Ct"]);
						if (i > -1)
						{
							row = ((DataRowView)DetailGridBrowser.Rows[i].DataBoundItem).Row;
							row["Ma_Vv"] = row1["Ma_Vv"];
							row["Tien_Lay_Hang"] = row1["Tien_Lay_Hang"];
							row["Ma_Vv_Tgia"] = row1["Ma_Vv_Tgia"];
							row["Tien"] = row1["Tien"];
							row["Gia_Nt0"] = row1["Gia_Nt0"];
						}
					}
				}
				RecalculateTotals();
			}
		}

		/// <summary>
		/// Rebuilds the detail lines from the order dialog FormCTDHMF4Editor. A missing date,
		/// customer or account shows a message and returns, checked in that order. Current lines
		/// that have both Ma_Sp and Ma_Vt are copied into tempOriPO, the dialog works on that
		/// table, and on acceptance every line is deleted and rebuilt from its rows whose So_Luong
		/// is non-null and non-zero.
		/// </summary>
		void GenerateLotAllocation(object sender, EventArgs e)
		{
			if (txtNgay_Ct.Value.Equals( DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (customerSearch.Value .Equals( DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (AccountSearch.Value .Equals( DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// tempOriPO carries only the eleven columns the dialog receives.
			DataTable tempOriPO = new DataTable();
			DataColumn dtw = new DataColumn("Ma_Vt", typeof(string));
			tempOriPO.Columns.Add(dtw);
			dtw = new DataColumn("Ten_Vt", typeof(string));
			tempOriPO.Columns.Add(dtw);
			dtw = new DataColumn("Ma_Kho_Nk", typeof(string));
			tempOriPO.Columns.Add(dtw);
			dtw = new DataColumn("Ma_Sp", typeof(string));
			tempOriPO.Columns.Add(dtw);
				dtw = new DataColumn("Ten_Sp", typeof(string));
			tempOriPO.Columns.Add(dtw);
				dtw = new DataColumn("Dvt", typeof(string));
			tempOriPO.Columns.Add(dtw);
			dtw = new DataColumn("Loai_Sp", typeof(string));
			tempOriPO.Columns.Add(dtw);
			dtw = new DataColumn("Type", typeof(string));
			tempOriPO.Columns.Add(dtw);
				dtw = new DataColumn("Thue_VAT", typeof(decimal));
			tempOriPO.Columns.Add(dtw);
				dtw = new DataColumn("So_Luong", typeof(decimal));
			tempOriPO.Columns.Add(dtw);
			dtw = new DataColumn("Gia", typeof(decimal));
			tempOriPO.Columns.Add(dtw);

			// tempCopy is the same table as tempOriPO, so the primary key on Ma_Vt applies to
			// tempOriPO. Two detail lines with the same Ma_Vt make Rows.Add throw
			// ConstraintException. The key stays: FormCTDHMF4Editor looks rows up in this table
			// with Rows.Find, which throws on a table without a primary key.
			DataTable tempCopy = tempOriPO;
			DataRow tempRow;
			DataColumn[] keyColumns = new DataColumn[1];
			keyColumns[0] = tempOriPO.Columns["Ma_Vt"];
			tempCopy.PrimaryKey = keyColumns;
			foreach(DataRow row in LocalDetailTable.Rows)
			{
				if (!(row.RowState == DataRowState.Deleted))
				{
					if (!((row.RowState == DataRowState.Deleted) | string.IsNullOrEmpty(row["Ma_Sp"].ToString()) )
					   & !string.IsNullOrEmpty(row["Ma_Vt"].ToString()))
					{
						tempRow = tempOriPO.NewRow();
						tempRow["Ma_Vt"] = row["Ma_Vt"];
						tempRow["Ten_Vt"] = row["Ten_Vt"];
						tempRow["Ma_Kho_Nk"] = row["Ma_Kho_Nk"];
						tempRow["Ma_Sp"] = row["Ma_Sp"];
						tempRow["Ten_Sp"] = row["Ten_Sp"];
						tempRow["Dvt"] = row["Dvt"];
						tempRow["Loai_Sp"] = row["Loai_Sp"];
						tempRow["Type"] = row["Type"];
						tempRow["Thue_VAT"] = row["Thue_VAT"];
						tempRow["So_Luong"] = row["So_Luong"];
						tempRow["Gia"] = row["Gia"];
						tempOriPO.Rows.Add(tempRow);
					}
				}
			}

			FormCTDHMF4Editor F4PO = new FormCTDHMF4Editor(SavedMasterOrder, txtNgay_Ct.Value, customerSearch.Value, tempOriPO);
			F4PO.ShowDialog();
			// Cancelling leaves the existing lines as they are, because the deletion happens only
			// after this point.
			if (F4PO.CheckAccepted == false)
			{
				return;
			}

				int i = 0;
			object tgv_ma_vt = string.Empty;
			object tgv_ma_kho = string.Empty;
			object tgn_so_luong = 0, donGia = 0, donGiaSauCK = 0,sotientruocthue=0,sotienvat=0,tgn_tien=0;

			// The rows are enumerated from a snapshot, so Delete marks saved rows Deleted and keeps
			// them for saving the removal, while unsaved rows are dropped without changing the
			// collection being enumerated. This only runs after the order dialog is accepted.
			foreach(DataRow drow in LocalDetailTable.Select())
			{
				if (drow.RowState != DataRowState.Deleted)
				{
					drow.Delete();
				}
			}

			foreach(DataRow row in tempOriPO.Rows )
			{
				if (!((row.RowState == DataRowState.Deleted) ||( row["So_Luong"].Equals(DBNull.Value))|| (decimal)row["So_Luong"] == 0))
				{
					i = i + 1;

					DataRow newRow = NewDetailRow();
					// An empty Ten_Vt or Ma_Kho_Nk falls back to the header values
					// descriptionSearch and searchReference1.
					tgv_ma_vt = string.IsNullOrEmpty(row["Ten_Vt"].ToString()) ? descriptionSearch.Value : row["Ten_Vt"];
					tgv_ma_kho = string.IsNullOrEmpty(row["Ma_Kho_Nk"].ToString()) ? searchReference1.Value : row["Ma_Kho_Nk"];
					tgn_so_luong = row["So_Luong"];
					donGia= row["Gia"];
					// Example with Gia 100000, So_Luong 3, ExchangeRate 25000, zero local decimals
					// and two foreign decimals: Gia_Nt is 4.00, Thue is 300000, and Tien2 and
					// Tien_Goc are both 12.00. A zero ExchangeRate makes these divisions throw
					// DivideByZeroException.
					donGiaSauCK= decimal.Round((decimal)donGia / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);

					sotientruocthue = decimal.Round((decimal)donGia * (decimal)tgn_so_luong, LCAmountDecimals, MidpointRounding.AwayFromZero);
					decimal tienNt = decimal.Round((decimal)sotientruocthue / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
					// With Thue_VAT 2, So_Luong10 is 3 / 2 = 1.5 and Gia20 is 200000. With
					// Thue_VAT -2, the quantity is multiplied instead (6) and the price divided
					// (50000). A zero Thue_VAT gives 0 for So_Luong10.
					sotienvat = decimal.Round((decimal)row["Thue_VAT"] > 0 ? (decimal)tgn_so_luong / (decimal)row["Thue_VAT"] : (decimal)tgn_so_luong * System.Math.Abs((decimal)row["Thue_VAT"]), QuantityDecimals, MidpointRounding.AwayFromZero);

					// Gia20 = Gia * Thue_VAT when Thue_VAT is zero or positive, and Gia / |Thue_VAT|
					// otherwise, so a zero Thue_VAT gives 0.
					tgn_tien = decimal.Round((decimal)row["Thue_VAT"] >= 0 ? (decimal)donGia * (decimal)row["Thue_VAT"] : (decimal)donGia / System.Math.Abs((decimal)row["Thue_VAT"]), LCPriceDecimals, MidpointRounding.AwayFromZero);
					// Thue_Nt is Gia20 converted at ExchangeRate: in the example above, 200000 /
					// 25000 = 8.00.
					decimal datk1=decimal.Round((decimal)tgn_tien / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);


					newRow["Ma_Vt"] = row["Ma_Vt"];
					newRow["Stt_Rec0"] = i;
					newRow["Ma_Sp"] = row["Ma_Sp"];
					newRow["Ten_Sp"] = row["Ten_Sp"];
					newRow["Dvt"] = row["Dvt"];
					newRow["Loai_Sp"] = row["Loai_Sp"];
					newRow["Type"] = row["Type"];
					newRow["Thue_VAT"] = row["Thue_VAT"];

					newRow["Ten_Vt"] = tgv_ma_vt;
					newRow["Ma_Kho_Nk"] = tgv_ma_kho;
					newRow["So_Luong10"] = sotienvat;
					newRow["Thue_Nt"] = datk1;
					newRow["Gia20"] = tgn_tien;
					newRow["Tien2"] = tienNt;
					newRow["Thue"] = sotientruocthue;
					newRow["So_Luong"] = tgn_so_luong;
					newRow["Gia_Nt"] = donGiaSauCK;
					newRow["Gia"] = donGia;
					newRow["Tien_Goc"] = tienNt;
					newRow["Ma_Vv"] = sotientruocthue;
					// The remaining amounts start at 0, and ApplyItemDefaults runs on the filled
					// row before it is added, so it sees these values.
					newRow["Tl_Ck"] = 0;
					newRow["Tien_Ck"] = 0;
					newRow["Tien_Lay_Hang"] = 0;
					newRow["So_Luong1"] = 0;
					newRow["Pb_Cp_Mhct"] = 0;
					newRow["Cp_Phi_Dam"] = 0;
					newRow["Tien_Ck_Nt"] = 0;
					newRow["Gia_Nt0"] = 0;
					newRow["SO_IN"] = 0;
					newRow["DON_GIA_FOC"] = 0;
					newRow["Ma_Vv_Tgia"] = 0;
					newRow["Tien_Pbo"] = 0;
					newRow["Tien"] = 0;
					newRow["Ma_Td_Kho_i"] = 0;
					newRow["SP_Loai"] = 0;
					newRow["Ma_Dvt"] = 0;
					ApplyItemDefaults(newRow);
					LocalDetailTable.Rows.Add(newRow);

				}
			}
			// Focus returns to the grid's first displayed cell before the totals are recomputed.
			DetailGridBrowser.CurrentCell = DetailGridBrowser.FirstDisplayedCell;
			DetailGridBrowser.Focus();

			RecalculateTotals();
		}
	}
}
