using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Hóa đơn bán hàng.
	/// </summary>
	public partial class FormCTBHEditor : FormEditor
	{
		#region Other functions

		/// <summary>
		/// Tinh thanh tien theo don gia va so luong
		/// </summary>
		private void CalculateAmountByLCPrice( DataRow row, int mode )
		{
			// Mode 1 leaves the row unchanged when the quantity is zero, so a manually typed
			// amount survives.
			if ( mode == 1 && ( decimal ) row[YTXJ] != 0 )
			{
				row[YTXU] = decimal.Round ( ( decimal ) row[YTXJ] * ( decimal ) row[YTZC], 
					LCAmountDecimals, MidpointRounding.AwayFromZero );
				row[YTXM] = decimal.Round ( ( decimal ) row[YTXU] / ExchangeRate, 
					FCAmountDecimals, MidpointRounding.AwayFromZero );
			}
			else if ( mode == 2 )
			{
				row[YTZE] = decimal.Round ( ( decimal ) row[YTZC] / ExchangeRate, 
					LCPriceDecimals, MidpointRounding.AwayFromZero );
				row[YTXU] = decimal.Round ( ( decimal ) row[YTXJ] * ( decimal ) row[YTZC], 
					LCAmountDecimals, MidpointRounding.AwayFromZero );
				row[YTXM] = decimal.Round ( ( decimal ) row[YTXU] / ExchangeRate, 
					FCAmountDecimals, MidpointRounding.AwayFromZero );
			}
			else if ( mode == 3 )
			{
				if ( ( decimal ) row[YTXJ] == 0 )
				{
					// So luong = 0 
					row[YTXM] = decimal.Round ( ( decimal ) row[YTXU] / ExchangeRate, 
						FCAmountDecimals, MidpointRounding.AwayFromZero );
				}
				else if ( ( decimal ) row[YTXU] == 0 )
				{
					row[YTXU] = decimal.Round ( ( decimal ) row[YTXJ] * ( decimal ) row[YTZC], 
						LCAmountDecimals, MidpointRounding.AwayFromZero );
					row[YTXM] = decimal.Round ( ( decimal ) row[YTXU] / ExchangeRate, 
						FCAmountDecimals, MidpointRounding.AwayFromZero );
				}
				else if ( ( decimal ) row[YTZE] == 0 ) // Don gia
				{
					row[YTXM] = decimal.Round ( ( decimal ) row[YTXU] / ExchangeRate, 
						FCAmountDecimals, MidpointRounding.AwayFromZero );
					// The quantity is nonzero here, since the zero case is handled by the first
					// branch.
					row[YTZC] = decimal.Round ( ( decimal ) row[YTXU] / ( decimal ) row[YTXJ], 
						LCPriceDecimals, MidpointRounding.AwayFromZero );
					row[YTZE] = decimal.Round ( ( decimal ) row[YTZC] / ExchangeRate, 
						LCPriceDecimals, MidpointRounding.AwayFromZero );
				}
				else // Kiem tra neu chenh lech thi tinh lai don gia
				{
					decimal iAmtLC = decimal.Round ( ( decimal ) row[YTXJ] * ( decimal ) row[YTZC], 
						LCAmountDecimals, MidpointRounding.AwayFromZero );
					
					decimal iAmt = ( decimal ) row[YTXU];
					
					// An amount within DiffAmountRange of quantity times price keeps the entered
					// price. For example, 3 x 3.33 = 9.99 against an entered 10.00 passes with a
					// range of 0.01. A larger gap treats the amount as authoritative and derives
					// the price back from it.
					if ( iAmt < iAmtLC - DiffAmountRange || iAmt > iAmtLC + DiffAmountRange )
					{
						row[YTXM] = decimal.Round ( ( decimal ) row[YTXU] / ExchangeRate, 
							FCAmountDecimals, MidpointRounding.AwayFromZero );
						row[YTZC] = decimal.Round ( ( decimal ) row[YTXU] / ( decimal ) row[YTXJ], 
							LCPriceDecimals, MidpointRounding.AwayFromZero );
						row[YTZE] = decimal.Round ( ( decimal ) row[YTZC] / ExchangeRate, 
							LCPriceDecimals, MidpointRounding.AwayFromZero );
					}
					else
					{
						row[YTXM] = decimal.Round ( ( decimal ) row[YTXU] / ExchangeRate, 
							FCAmountDecimals, MidpointRounding.AwayFromZero );
					}
				}
			}

			// EndEdit commits the pending column changes on the row.
			row.EndEdit();
		}//CalculateAmountByLCPrice

		/// <summary>
		/// Tinh thanh tien theo don gia ngoai te va so luong tren chi tiet
		/// recalcTax = true: sau do tinh lai thue
		/// </summary>
		private void CalculateDetailAmount( DataRow row, int mode, bool recalcTax )
		{
			// Cập nhật thành tiền cho dòng chi tiết
			if ( recalcTax )
			{
				// With double quantity columns the quantity comes from a different column, and the
				// other column is derived from it by the factor.
				decimal quantity = !EZInstance.DoubleQuantityColumns ? ( decimal ) row[YTXQ] : ( decimal ) row[YTXJ];
				if ( mode == 1 )
				{
					if ( !EZInstance.DoubleQuantityColumns )
					{
						// A positive conversion factor multiplies and a negative one divides by
						// its absolute value. For example, quantity 3 with factor 12 gives 36, and
						// with factor -12 gives 0.25.
						row[YTXJ] = decimal.Round ( ( decimal ) row[YTXK] >= 0 ? quantity * ( decimal ) row[YTXK] : quantity / Math.Abs ( ( decimal ) row[YTXK] ), 
							QuantityDecimals, MidpointRounding.AwayFromZero );
					} else if ( !string.IsNullOrEmpty ( row[YTXQ_].ToString () ) )
					{
						// This is the reverse of the single-column conversion, deriving the other
						// quantity from the column that was entered.
						row[YTXQ] = decimal.Round ( ( decimal ) row[YTXK] > 0 ? quantity / ( decimal ) row[YTXK] : quantity * Math.Abs ( ( decimal ) row[YTXK] ),
							QuantityDecimals, MidpointRounding.AwayFromZero );
					}
					
					// With a zero quantity the existing amounts are kept rather than being zeroed.
					if ( quantity != 0 )
					{
						row[YTXR] = decimal.Round ( quantity * ( decimal ) row[YTZD], 
							FCAmountDecimals, MidpointRounding.AwayFromZero );
						
						row[YTXS] = decimal.Round ( ( decimal ) row[YTXR] * ExchangeRate, 
							LCAmountDecimals, MidpointRounding.AwayFromZero );
					}
				}
				else if ( mode == 2 ) // Don gia
				{
					row[YTXO] = decimal.Round ( ( decimal ) row[YTZD] * ExchangeRate, 
						LCPriceDecimals, MidpointRounding.AwayFromZero );
					
					row[YTXR] = decimal.Round ( quantity * ( decimal ) row[YTZD], 
						FCAmountDecimals, MidpointRounding.AwayFromZero );
					
					row[YTXS] = decimal.Round ( ( decimal ) row[YTXR] * ExchangeRate, 
						LCAmountDecimals, MidpointRounding.AwayFromZero );
				}
				else if ( mode == 3 )
				{
					if ( quantity == 0 )
					{
						// So luong = 0 
						row[YTXS] = decimal.Round ( ( decimal ) row[YTXR] * ExchangeRate, 
							LCAmountDecimals, MidpointRounding.AwayFromZero );
					}
					else if ( ( decimal ) row[YTXR] == 0 )
					{
						// Neu tien = 0 thi tinh lai
						row[YTXR] = decimal.Round ( quantity * ( decimal ) row[YTZD], 
							FCAmountDecimals, MidpointRounding.AwayFromZero );
						
						row[YTXS] = decimal.Round ( ( decimal ) row[YTXR] * ExchangeRate, 
							LCAmountDecimals, MidpointRounding.AwayFromZero );
					}
					else if ( ( decimal ) row[YTZD] == 0 ) // Don gia
					{
						// Gia = 0, update lai
						row[YTXS] = decimal.Round ( ( decimal ) row[YTXR] * ExchangeRate, 
							LCAmountDecimals, MidpointRounding.AwayFromZero );
						
						// Division is safe here because the first branch already handled a zero
						// quantity.
						row[YTZD] = decimal.Round ( ( decimal ) row[YTXR] / quantity, 
							FCPriceDecimals, MidpointRounding.AwayFromZero );
						
						row[YTXO] = decimal.Round ( ( decimal ) row[YTZD] * ExchangeRate, 
							LCPriceDecimals, MidpointRounding.AwayFromZero );
					}
					else
					{
						decimal iAmtFC = decimal.Round ( quantity * ( decimal ) row[YTZD], 
							FCAmountDecimals, MidpointRounding.AwayFromZero );
						// This is the same tolerance rule as the local-currency version, applied
						// to the foreign amount and foreign price.
						if ( ( decimal ) row[YTXR] < iAmtFC - DiffAmountRange || 
						     ( decimal ) row[YTXR] > iAmtFC + DiffAmountRange )
						{
							row[YTXS] = decimal.Round ( ( decimal ) row[YTXR] * ExchangeRate, 
								LCAmountDecimals, MidpointRounding.AwayFromZero );
							
							row[YTZD] = decimal.Round ( ( decimal ) row[YTXR] / quantity, 
								FCPriceDecimals, MidpointRounding.AwayFromZero );
							
							row[YTXO] = decimal.Round ( ( decimal ) row[YTZD] * ExchangeRate, 
								LCPriceDecimals, MidpointRounding.AwayFromZero );
						}
						else
						{
							row[YTXS] = decimal.Round ( ( decimal ) row[YTXR] * ExchangeRate, 
								LCAmountDecimals, MidpointRounding.AwayFromZero );
						}
					}
				}
			}
			else
			{
				// Without a tax recalculation the amounts are copied, and per-unit values are
				// derived only for a nonzero quantity to avoid dividing by zero.
				row[YTXP] = row[YTXR];
				row[YTXT] = row[YTXS];
				
				if ( ( decimal ) row[YTXJ] != 0 )
				{
					row[YTZF] = decimal.Round ( ( decimal ) row[YTXP] / ( decimal ) row[YTXJ], 
						FCPriceDecimals, MidpointRounding.AwayFromZero );
					
					row[YTXV] = decimal.Round ( ( decimal ) row[YTZF] * ExchangeRate, 
						LCPriceDecimals, MidpointRounding.AwayFromZero );
				}
			}
			
			// Cập nhật thuế
			if ( recalcTax ) CalculateVat ( row, 1 );
			// The fee is computed before the tax because the tax base includes the fee amount.
			CalculateFee ( row, 1 );
			CalculateTax ( row, 1 );
			cnl ( row, 1 ); // Tong cong

			row.EndEdit();
		}//CalculateDetailAmount

		/// <summary>
		/// Tinh phi
		/// </summary>
		private void CalculateFee ( DataRow row, int mode )
		{
			if ( mode == 1 )
			{
				// The fee is a percentage of the amount. For example, 1000 x 2 / 100 = 20.
				row[YTYP] = decimal.Round ( ( decimal ) row[YTXT] * ( decimal ) row[YTXL] / new decimal ( 100 ), 
					LCAmountDecimals, MidpointRounding.AwayFromZero );
			}
			
			row[YTYF] = decimal.Round ( ( decimal ) row[YTYP] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero );

			row.EndEdit();
		}//CalculateFee

		/// <summary>
		/// Tinh tien thue
		/// </summary>
		private void CalculateTax ( DataRow row, int mode )
		{
			if ( mode == 1 )
			{
				// The tax base is the amount plus the fee, at a percentage rate. For example,
				// (1000 + 20) x 10 / 100 = 102.
				row[YTYV] = decimal.Round ( ( ( decimal ) row[YTXT] + ( decimal ) row[YTYP] ) * ( decimal ) row[YTYQ] / new decimal ( 100 ), 
				                          LCAmountDecimals, MidpointRounding.AwayFromZero );
			}
			
			row[YTYW] = decimal.Round ( ( decimal ) row[YTYV] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero );
			
			cnl ( row, 1 );
		}//CalculateTax

		/// <summary>
		/// Tinh thuế GTGT
		/// mode
		/// 1: Tinh thue tren dong chi tiet
		/// </summary>
		private void CalculateVat( DataRow row, int mode )
		{
			if ( mode == 1 ) // Tinh tren chi tiet
			{
				// Thue
				row[YTYK] = decimal.Round ( ( decimal ) row[YTXS] * ( decimal ) row[YTYD] / new decimal ( 100 ), LCAmountDecimals, MidpointRounding.AwayFromZero );
				row[YTYE] = decimal.Round ( ( decimal ) row[YTYK] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero );

				// recalcTax is false here, so CalculateDetailAmount does not call CalculateVat
				// again and the two methods cannot recurse into each other.
				CalculateDetailAmount ( row, 1, false ); // Tong tien + tong tien thue
			}
			else if ( mode == 2 ) // Neu thay doi tong tien thue
			{
				decimal taxCalculated = 0;
				decimal taxTotal = 0;
				// Su ly so du cho tien thue
				row[YTYK] = decimal.Round ( ( decimal ) row[YTYE] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero );

				foreach ( DataRow detailRow in LocalDetailTable.Rows )
				{
					// Deleted rows are skipped because reading their current values throws, and
					// they must not count toward totals.
					if ( detailRow.RowState != DataRowState.Deleted )
					{
						taxCalculated += decimal.Round ( ( decimal ) detailRow[YTXS] * ( decimal ) detailRow[YTYD] / new decimal ( 100 ), LCAmountDecimals, MidpointRounding.AwayFromZero );
						taxTotal += ( decimal ) detailRow[YTYK];
					}
				}
				
				// Neu tong tien thue khac thi confirm lai
				if ( ( decimal ) row[YTYK] == 0 ||
				    ( taxTotal < taxCalculated - EZInstance.DiscountRange || taxTotal > taxCalculated + EZInstance.DiscountRange ) && 
					MessageBox.Show ( EZInstance.GetTextString ( 45 ), EZInstance.SoftwareName, 
				        MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
				{
					// Tinh lai thue theo tien
					row[YTYK] = decimal.Round ( ( decimal ) row[YTXS] * ( decimal ) row[YTYD] / new decimal ( 100 ), LCAmountDecimals, MidpointRounding.AwayFromZero );
					row[YTYE] = decimal.Round ( ( decimal ) row[YTYK] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero );
				}

				CalculateDetailAmount ( row, 1, false ); // Tong tien + tong tien thue
			}
			else if ( mode == 3 ) // Tinh lai thue tat ca dong chi tiet
			{
				foreach ( DataRow ddr in LocalDetailTable.Rows )
				{
					if ( ddr.RowState != DataRowState.Deleted )
					{
						ddr[YTYK] = decimal.Round ( ( decimal ) ddr[YTXS] * ( decimal ) ddr[YTYD] / new decimal ( 100 ), LCAmountDecimals, MidpointRounding.AwayFromZero );
						ddr[YTYE] = decimal.Round ( ( decimal ) ddr[YTYK] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero );
						
						CalculateDetailAmount ( ddr, 1, false ); // Tong tien + tong tien thue
					}
				}
			}
			else 
			{
				decimal iTax = 0; // Tien thue tu cac dong chi tiet
				decimal iTaxMaster = 0; // Tien thue 1 dong master
				decimal iMaxTax = 0; // Tax lon nhat
				decimal iTotalLC = 0; // Tien chi tiet
				decimal iTaxFC  = 0; // Neu master FC
				
				bool isZeroRate = true;
				
				// The master local tax comes from the foreign value times the exchange rate, and
				// every later comparison uses this rounded figure.
				LocalMasterRow[YTXW] = decimal.Round ( ckh.NumericValue * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero );
				iTaxFC = ckh.NumericValue;
				iTaxMaster = ( decimal ) LocalMasterRow[YTXW];

				foreach ( DataRow ddr in LocalDetailTable.Rows )
				{
					if ( ddr.RowState != DataRowState.Deleted )
					{
						iTax += decimal.Round ( ( decimal ) ddr[YTXS] * ( decimal ) ddr[YTYD] / new decimal ( 100 ), LCAmountDecimals, MidpointRounding.AwayFromZero );
						
						iTotalLC += ( decimal ) ddr[YTXS];
						
						// Neu co thuế suất khac 0
						if ( isZeroRate && (decimal) ddr[YTYD] != 0 ) isZeroRate = false;
					}
				}
				
				// A zero master tax means no total was imposed, so each line gets its own
				// rate-based tax.
				if ( iTaxMaster == 0 ) // Tinh tax rieng
				{
					foreach ( DataRow ddr in LocalDetailTable.Rows )
					{
						if ( ddr.RowState != DataRowState.Deleted )
						{
							ddr[YTYK] = decimal.Round ( ( decimal ) ddr[YTXS] * ( decimal ) ddr[YTYD] / new decimal ( 100 ), 
								LCAmountDecimals, MidpointRounding.AwayFromZero );
							ddr[YTYE] = decimal.Round ( ( decimal ) ddr[YTYK] / ExchangeRate, 
								FCAmountDecimals, MidpointRounding.AwayFromZero );
							
							CalculateDetailAmount ( ddr, 1, false ); // Tong tien + tong tien thue
						}
					}
				}
				else
				{
					// When every line has a zero rate, the master tax is spread by each line's
					// share of the amount total. For example, a master tax of 100.00 over three
					// equal lines gives 33.33 each, which sums to 99.99.
					if ( isZeroRate && iTotalLC != 0 ) // Neu thue suat toan bo la 0
					{
						// Tinh tax theo rate
						iTax = 0;
						
						foreach ( DataRow ddr in LocalDetailTable.Rows )
						{
							// Tien thue di dong
							if ( ddr.RowState != DataRowState.Deleted )
							{
								// Tiền tính theo tỷ lệ
								ddr[YTYK] = decimal.Round ( ( decimal ) ddr[YTXS] * iTaxMaster / iTotalLC, 
								                           LCAmountDecimals, MidpointRounding.AwayFromZero );

								ddr[YTYE] = decimal.Round ( ( decimal ) ddr[YTYK] / ExchangeRate, 
								                           FCAmountDecimals, MidpointRounding.AwayFromZero );
								
								// Tính tổng Tien Thuế tính theo LC
								iTax += decimal.Round ( ( decimal ) ddr[YTXS] * iTaxMaster / iTotalLC, 
								                           LCAmountDecimals, MidpointRounding.AwayFromZero );
								if ( ( decimal ) ddr[YTYK] > iMaxTax )
								{
									iMaxTax = ( decimal ) ddr[YTYK];
								}
								
								// Tính lại thuế
								CalculateDetailAmount ( ddr, 1, false );
							}
						}
						
						// Neu lam tron so khac voi tong thi update lai so tien cua tax lon nhat
						if ( iTax != iTaxMaster )
						{
							foreach ( DataRow ddr in LocalDetailTable.Rows )
							{
								// Tien thue di dong
								if ( ddr.RowState != DataRowState.Deleted )
								{
									// Because of the break, only the first row holding the largest
									// tax absorbs the rounding difference. In the three-line
									// example that row becomes 33.34, so the line total equals the
									// master again.
									if ( ( decimal ) ddr[YTYK] == iMaxTax )
									{
										// Tiền tính theo tỷ lệ
										ddr[YTYK] = decimal.Round ( ( decimal ) ddr[YTYK] + iTaxMaster - iTax, 
													LCAmountDecimals, MidpointRounding.AwayFromZero );
										
										ddr[YTYE] = decimal.Round ( ( decimal ) ddr[YTYK] / ExchangeRate, 
												FCAmountDecimals, MidpointRounding.AwayFromZero );
										
										CalculateDetailAmount ( ddr, 1, false );
										break;
									}
								}
							}
						}
					}
					else
					{
						// Thue suat khac 0
						// Confirm
						// Tong tien thue khong bang tien tu Hoa Don
						if ( iTaxMaster != 0 && ( iTax < iTaxMaster - EZInstance.DiscountRange || 
						                         iTax > iTaxMaster + EZInstance.DiscountRange ) )
						{
							if ( MessageBox.Show ( EZInstance.GetTextString ( 45 ), 
							                      EZInstance.SoftwareName, MessageBoxButtons.YesNo, 
							                      MessageBoxIcon.Question ) == DialogResult.Yes )
							{
								// Tinh lai thue theo tien
								foreach ( DataRow ddr in LocalDetailTable.Rows )
								{
									if ( ddr.RowState != DataRowState.Deleted )
									{
										ddr[YTYK] = decimal.Round ( ( decimal ) ddr[YTXS] * ( decimal ) ddr[YTYD] / new decimal ( 100 ), 
										                           LCAmountDecimals, MidpointRounding.AwayFromZero );
										ddr[YTYE] = decimal.Round ( ( decimal ) ddr[YTYK] / ExchangeRate, 
										                           FCAmountDecimals, MidpointRounding.AwayFromZero );
										CalculateDetailAmount ( ddr, 1, false ); // Tong tien + tong tien thue
									}
								}
							}
							else
							{
								// Tinh lai thue tren chi tiet
								foreach ( DataRow ddr in LocalDetailTable.Rows )
								{
									if ( iTax != 0 && ddr.RowState != DataRowState.Deleted )
									{
										// The user declined the recalculation, so each line's tax
										// is scaled by master over detail total so the lines
										// follow the master figure instead of the rates.
										ddr[YTYK] = decimal.Round ( ( decimal ) ddr[YTYK] * iTaxMaster / iTax, 
										                           LCAmountDecimals, MidpointRounding.AwayFromZero );
										
										ddr[YTYE] = decimal.Round ( ( decimal ) ddr[YTYK] / ExchangeRate, 
										                           FCAmountDecimals, MidpointRounding.AwayFromZero );
										CalculateDetailAmount ( ddr, 1, false ); // Tong tien + tong tien thue
									}
								}
								
								// Neu lam tron so khac voi tong thi update lai so tien cua tax lon nhat
								iTax = 0;
								
								// Scaled values are rounded per row, so the sum is taken again to
								// find the leftover difference and the row that will absorb it.
								foreach ( DataRow ddr in LocalDetailTable.Rows )
								{
									// Tien thue di dong
									if ( ddr.RowState != DataRowState.Deleted )
									{
										iTax += ( decimal ) ddr[YTYK];
										
										if ( ( decimal ) ddr[YTYK] > iMaxTax )
										{
											iMaxTax = ( decimal ) ddr[YTYK];
										}
									}
								}
								
								if ( iTax != iTaxMaster )
								{
									foreach ( DataRow ddr in LocalDetailTable.Rows )
									{
										// Only the first row matching the largest tax is adjusted,
										// and the break stops any further matches.
										if ( ddr.RowState != DataRowState.Deleted && ( decimal ) ddr[YTYK] == iMaxTax )
										{
											ddr[YTYK] = decimal.Round ( ( decimal ) ddr[YTYK] + iTaxMaster - iTax, 
											            LCAmountDecimals, MidpointRounding.AwayFromZero );
											
											ddr[YTYE] = decimal.Round ( ( decimal ) ddr[YTYK] / ExchangeRate, 
											            FCAmountDecimals, MidpointRounding.AwayFromZero );
											CalculateDetailAmount ( ddr, 1, false ); // Tong tien + tong tien thue
											break;
										}
									}
								}
							}
						}
						else if ( iTax != 0 && ( iTaxMaster >= iTax - EZInstance.DiscountRange && 
						                         iTaxMaster <= iTax + EZInstance.DiscountRange ) ) // Ok
						{
							// Tinh lan luot
							foreach ( DataRow ddr in LocalDetailTable.Rows )
							{
								if ( ddr.RowState != DataRowState.Deleted )
								{
									ddr[YTYK] = decimal.Round ( ( decimal ) ddr[YTYK] * iTaxMaster / iTax, 
									                           LCAmountDecimals, MidpointRounding.AwayFromZero );
									ddr[YTYE] = decimal.Round ( ( decimal ) ddr[YTYK] / ExchangeRate, 
									                           FCAmountDecimals, MidpointRounding.AwayFromZero );
									
									CalculateDetailAmount ( ddr, 1, false ); // Tong tien + tong tien thue
								}
							}
							
							// Neu lam tron so khac voi tong thi update lai so tien cua tax lon nhat
							// Tinh lai 1 lan
							iTax = 0;

							foreach ( DataRow ddr in LocalDetailTable.Rows )
							{
								// Tien thue di dong
								if ( ddr.RowState != DataRowState.Deleted )
								{
									iTax += ( decimal ) ddr[YTYK];

									if ( ( decimal ) ddr[YTYK] > iMaxTax )
									{
										iMaxTax = ( decimal ) ddr[YTYK];
									}
								}
							}

							// Neu thue khi tinh khac thue master
							if ( iTax != iTaxMaster )
							{
								// Tong tien thue khi tinh chi tiet khong bang du lieu master thi sua lai thue cao nhat
								foreach ( DataRow ddr in LocalDetailTable.Rows )
								{
									if ( ddr.RowState != DataRowState.Deleted && (decimal) ddr[YTYK] == iMaxTax)
									{
										ddr[YTYK] = decimal.Round ( ( decimal ) ddr[YTYK] + iTaxMaster - iTax, 
										            LCAmountDecimals, MidpointRounding.AwayFromZero );
										ddr[YTYE] = decimal.Round ( ( decimal ) ddr[YTYK] / ExchangeRate, 
										            FCAmountDecimals, MidpointRounding.AwayFromZero );
										CalculateDetailAmount ( ddr, 1, false ); // Tong tien + tong tien thue
										break;
									}
								}
							}
						}
					}
					
					// The foreign-currency tax is balanced separately. Dividing each rounded local
					// tax by the rate can leave the foreign sum off from the master foreign value.
					if ( cji.NumericValue != 0 && cji.NumericValue != 1 && iTaxFC != 0 )
					{
						// Tong tien thue loi thi se update lai tien thue
						iTax = 0;
						// The reset is needed because iMaxTax still holds a local-currency maximum
						// from the earlier pass, and this pass compares foreign values.
						iMaxTax = 0;
						
						foreach ( DataRow ddr in LocalDetailTable.Rows )
						{
							if ( ddr.RowState != DataRowState.Deleted )
							{
								iTax += ( decimal ) ddr[YTYE];
								if ( ( decimal ) ddr[YTYE] > iMaxTax )
								{
									iMaxTax = ( decimal ) ddr[YTYE];
								}
							}
						}

						// Tong tien thue khi tinh chi tiet khong bang du lieu master thi sua lai thue cao nhat
						// sau khi tinh ty gia
						if ( iTax != iTaxFC )
						{
							foreach ( DataRow ddr in LocalDetailTable.Rows )
							{
								// Tien thue di dong
								if ( ddr.RowState != DataRowState.Deleted && (decimal) ddr[YTYE] == iMaxTax)
								{
									// Update max theo thue nguyen te
									ddr[YTYE] = decimal.Round ( ( decimal ) ddr[YTYE] + iTaxFC - iTax, 
										FCAmountDecimals, MidpointRounding.AwayFromZero );
									// Only the foreign tax of this row is changed, and its local
									// tax is not recomputed. After this step the two may differ
									// slightly from an exact rate conversion.
									break;
								}
							}
						}
					}
				}
			}
			
			row.EndEdit();
		}//CalculateVat

		/// <summary>
		/// Tinh lai tien quy doi theo ty gia
		/// </summary>
		private void ConvertAmountToLC( DataRow row )
		{
			// Cap nhat thanh tien
			row[YTXX] = decimal.Round ( ( decimal ) row[YTXN] * ExchangeRate, LCAmountDecimals,
			                         MidpointRounding.AwayFromZero );
			cnl ( row, 1 ); // Tong tien (FC - LC)

			row.EndEdit();
		}//ConvertAmountToLC

		#endregion
	}
}
