/*
 * Validates and saves an invoice form, and keeps its detail rows in step with header edits. OnSave
 * runs a fixed chain of checks, any of which stops the save with a message. It then copies the
 * header controls into LocalMasterRow, passes master row and detail table to fag.Save, and calls
 * base.OnSave only when that save succeeds. The private event handlers react to header changes by
 * rewriting matching columns on non-deleted detail rows, usually finishing with wov. Two handlers
 * spread one entered amount over the rows in proportion to a chosen base column and push any
 * rounding remainder onto the largest row. LocalMasterRow, LocalDetailTable, ExchangeRate and the
 * header controls are state shared by all these methods.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Viewer;
using Stimulsoft.Report;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices {
	public partial class FormCTMHEditor: RALNOBEX.Controls.FormEditor {
		#region Form events
		/// <summary>
		/// Save new row
		/// </summary>
		/// <returns></returns>
		protected override bool OnSave() {
			//Kiểm tra ngày hạch toán
			if ( txtNgay_Ct.Value == DBNull.Value ) {
				// The date must be present before anything else, because the later checks cast
				// txtNgay_Ct.Value straight to DateTime.
				MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			//Kiểm tra thời hạn sử dụng của User
			if ( !EZInstance.LicenceDateChecked(txtNgay_Ct.Value) )
				return false;
			//Kiểm tra dữ liệu thuộc DVCS đang làm việc
			if ( (DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise) {
				// Dates before OpeningDateOfEnterprise are refused, and that opening date is
				// appended to the message text.
				MessageBox.Show(EZInstance.GetTextString(25)+StringDecryptor.Get(-2038285090)+EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			//Kiểm tra dữ liệu thuộc DVCS đang làm việc
			if ( (DateTime)txtNgay_Ct.Value <= EZInstance.EndingDateOfEnterprise) {
				// The comparison is inclusive, so a date equal to EndingDateOfEnterprise is also
				// refused. The message therefore shows the day after it: an ending date of 31 Dec
				// is reported as 1 Jan, the first date accepted.
				MessageBox.Show(EZInstance.GetTextString(25)+StringDecryptor.Get(-2038285090)+EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			//Kiểm tra người bán hàng
			if ( faz.Value.Equals(DBNull.Value) ) {
				MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			//Kiểm tra khách hàng
			if ( fbk.Value.Equals(DBNull.Value) ) {
				MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			//Kiểm tra tài khoản của thuế nhập khẩu
			if ( (this.InvoiceCode != StringDecryptor.Get(-2038232071)) ) {
				// This check is skipped when InvoiceCode equals one fixed code. Otherwise each
				// non-deleted row is tested. A row whose marker column holds one fixed value has
				// the checked column cleared. Any other row that has the companion column filled
				// but the checked column empty stops the save.
				foreach ( DataRow dCurrentRow in this.LocalDetailTable.Rows ) {
					if ( dCurrentRow.RowState != DataRowState.Deleted ) {
						if ( !String.IsNullOrEmpty(dCurrentRow[StringDecryptor.Get(-2038239194)].ToString()) && dCurrentRow[StringDecryptor.Get(-2038220511)].ToString() == StringDecryptor.Get(-2038272797) ) {
							// The clearing writes into LocalDetailTable itself, so the blanked
							// cell is what fag.Save later receives.
							dCurrentRow[StringDecryptor.Get(-2038239194)] = DBNull.Value;
						}
						else if ( !String.IsNullOrEmpty(dCurrentRow[StringDecryptor.Get(-2038260892)].ToString()) && String.IsNullOrEmpty(dCurrentRow[StringDecryptor.Get(-2038239194)].ToString()) && dCurrentRow[StringDecryptor.Get(-2038220511)].ToString() != StringDecryptor.Get(-2038272797) ) {
							MessageBox.Show(EZInstance.GetTextString(49), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return false;
						}
					}
				}
			}
			//Kiểm tra trạng thái nhật ký chung
			if ( !CheckNewRow ) {
				// Only existing entries are checked, using SavedMasterOrder to identify the stored
				// record; new rows skip this step.
				Int32 intCheckInvoiceStatus = fag.CheckInvoiceStatus(EZInstance.Subsidiary, this.EZInstance.UserName, this.SavedMasterOrder);
				// Codes 9 and 7 always block. Codes 6 and 5 block when either AllowPostInvoice or
				// AllowLockInvoice is false; for example, code 5 with posting allowed but locking
				// disallowed still blocks.
				if ( (intCheckInvoiceStatus == 9 || intCheckInvoiceStatus == 7) || ((!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (intCheckInvoiceStatus == 6 || intCheckInvoiceStatus == 5)) ) {
					MessageBox.Show(EZInvoiceParameters.StatusMessage(intCheckInvoiceStatus), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
				else if ( intCheckInvoiceStatus == 8 ) {
					// Code 8 also stops the save, but it shows ShowInvoiceUsed with the saved
					// order instead of a plain message box. Any other code lets the save continue.
					EZInvoiceParameters.ShowInvoiceUsed(this.SavedMasterOrder, EZInvoiceParameters.StatusMessage(intCheckInvoiceStatus));
					return false;
				}
			}
			// When the number is already taken, NumberExistedType picks the handling: 0 asks up to
			// two questions, 1 asks one, and any other value renumbers without asking.
			if ( fag.NumberExisted(EZInstance.Subsidiary, this.CheckNewRow, this.SavedMasterOrder, this.InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value) ) {
				//Số chứng từ đã tồn tại
				if ( EZInvoiceParameters.NumberExistedType == 0 ) {
					// For type 0, Yes on the first question keeps the duplicate number and carries
					// on. No leads to a second question, where Yes replaces the number and No
					// aborts the save.
					if ( MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No ) {
						if ( MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes ) {
							object oldSoct = txtSo_Ct.Value;
							txtSo_Ct.Value = fag.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, this.LocalMasterRow[StringDecryptor.Get(-2038291545)], oldSoct);
						}
						else {
							return false;
						}
					}
				}
				else if ( EZInvoiceParameters.NumberExistedType == 1 ) {
					// For type 1, Yes replaces the number and No aborts; there is no way to keep
					// the duplicate.
					if ( MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
						object oldSoct = txtSo_Ct.Value;
						txtSo_Ct.Value = fag.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, this.LocalMasterRow[StringDecryptor.Get(-2038291545)], oldSoct);
					}
					else {
						return false;
					}
				}
				else {
					object oldSoct = txtSo_Ct.Value;
					// Cong_So_Ct receives the current number and a master-row value. Its result
					// overwrites txtSo_Ct before the header is copied below, so the new number is
					// the one saved.
					txtSo_Ct.Value = fag.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, this.LocalMasterRow[StringDecryptor.Get(-2038291545)], oldSoct);
				}
			}
			//Kiểm tra cảnh báo công nợ (*)
			string strWarningMsg = string.Empty;
			// A DebitWarning of 0 turns this check off, and it is also skipped when fbe is zero.
			// With 2 a failed check blocks the save; any other nonzero value only shows the
			// message and continues.
			if ( EZInstance.DebitWarning != 0 ) {
				if ( fbe.NumericValue != 0 ) {
					if ( !EZInvoiceParameters.MakeAmountWarningMessage(false, this.LocalMasterRow[StringDecryptor.Get(-2038291612)], this.SavedMasterOrder, DBNull.Value, txtNgay_Ct.Value, DBNull.Value, faz.Value, this.LocalDetailTable, ref strWarningMsg) ) {
						MessageBox.Show(strWarningMsg, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
						if ( EZInstance.DebitWarning == 2 ) {
							return false;
						}
					}
				}
			}
			//Đẩy các giá trị thay đổi vào bảng DataRow (*)
			base.DetailGridBrowser.EndEdit();
			// EndEdit above commits any pending grid edit, so the detail table is current before
			// the header is copied. Both this column and the next receive the document date.
			this.LocalMasterRow[StringDecryptor.Get(-2038291543)] = txtNgay_Ct.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038291545)] = txtNgay_Ct.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038291494)] = txtSo_Ct.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038260870)] = fat.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038260873)] = fau.Value;
			// The rate is stored rounded to 9 places with halves away from zero, so 1.0000000005
			// becomes 1.000000001.
			this.LocalMasterRow[StringDecryptor.Get(-2038221823)] = (decimal)Decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
			this.LocalMasterRow[StringDecryptor.Get(-2038248770)] = far.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038249204)] = fam.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038239190)] = fap.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038247707)] = fal.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038286771)] = faz.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038298747)] = fax.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038221715)] = faw.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038221734)] = fav.Value;
			// These three columns take values from the lookup data behind faz rather than from its
			// displayed value.
			this.LocalMasterRow[StringDecryptor.Get(-2038298699)] = faz.GetFieldData(StringDecryptor.Get(-2038298699));
			this.LocalMasterRow[StringDecryptor.Get(-2038218841)] = faz.GetFieldData(StringDecryptor.Get(-2038218841));
			this.LocalMasterRow[StringDecryptor.Get(-2038294131)] = faz.GetFieldData(StringDecryptor.Get(-2038294131));
			this.LocalMasterRow[StringDecryptor.Get(-2038289496)] = fak.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038289431)] = faj.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038218773)] = fbh.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038220383)] = fbi.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038218859)] = fbk.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038220330)] = fbl.Value;
			// Stores a boolean that is true only when fbk's lookup field text equals one fixed
			// value; fee writes the same flag whenever fbk changes.
			this.LocalMasterRow[StringDecryptor.Get(-2038219072)] = (fbk.GetFieldData(StringDecryptor.Get(-2038218879)).ToString() == StringDecryptor.Get(-2038289322));
			this.LocalMasterRow[StringDecryptor.Get(-2038219039)] = fbn.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038295289)] = fbv.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038250556)] = fbp.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038220349)] = txtHan_Tt.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038250956)] = fbx.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038219083)] = fbr.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038261516)] = fcm.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038261542)] = fcb.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038219194)] = fce.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038260950)] = fbz.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038261558)] = fbt.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038286681)] = txtNgay_Ct0.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038293904)] = txtSo_Ct0.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038299345)] = txtSo_Seri0.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038260982)] = fbe.Value;
			// The value stored here is whatever the parameterless fdw overload returns.
			this.LocalMasterRow[StringDecryptor.Get(-2038232076)] = this.fdw();
			this.LocalMasterRow[StringDecryptor.Get(-2038291571)] = txtMa_Loai1.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038291460)] = txtMa_Loai2.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038291477)] = txtMa_Loai3.Value;
			this.LocalMasterRow[StringDecryptor.Get(-2038291634)] = this.EZInstance.UserName;
			//Lấy số phiếu nhập mặc định
			this.wow();
			//Lưu vào CSDL
			bool updatePrice = true;
			// updatePrice starts as true and is passed by ref, so a failed save can report through
			// it which message to show.
			if ( fag.Save(EZInvoiceParameters.InvoiceHistory, this.CheckNewRow, this.EZInstance.Subsidiary, this.EZInstance.UserName, this.LocalMasterRow, this.LocalDetailTable, ref updatePrice) ) {
				//Kiểm tra có yêu cầu đánh số phiếu kho tự động hay không 
				if ( (fbk.GetFieldData(StringDecryptor.Get(-2038218879)).Equals(StringDecryptor.Get(-2038291498)) && fbk.GetFieldData(StringDecryptor.Get(-2038220457)).Equals(StringDecryptor.Get(-2038289322))) && (fbk.GetFieldData(StringDecryptor.Get(-2038220477)).ToString() != String.Empty && fbe.NumericValue != 0) ) {
					// FormCTKTEditor receives the fbk field text, the result of wow(), and the
					// same master row and detail table objects this form is editing.
					FormCTKTEditor neInputSet = new FormCTKTEditor(fbk.GetFieldData(StringDecryptor.Get(-2038220477)).ToString(), this.wow(), this.LocalMasterRow, this.LocalDetailTable);
					neInputSet.ShowDialog();
					if ( neInputSet.CheckAccepted ) {
						// fdw is called with the dialog's parameters and saved order only if the
						// dialog was accepted and either txtSo_Ct0 holds a value or fbz is
						// nonzero.
						if ( (txtSo_Ct0.Value != DBNull.Value || fbz.NumericValue != 0) ) {
							this.fdw(neInputSet.EZInvoiceParameters, neInputSet.SavedMasterOrder);
						}
					}
				}
				// base.OnSave is reached only on this success path; every failure above returns
				// false without calling it.
				return base.OnSave();
			}
			else {
				// If fag.Save set updatePrice to false, the message shown depends on InvoiceType;
				// if it stayed true, a general failure message is shown instead.
				if ( !updatePrice ) {
					if ( EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295480) ) {
						MessageBox.Show(EZInstance.GetTextString(58), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					else {
						MessageBox.Show(EZInstance.GetTextString(59), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					return false;
				}
				else {
					MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
		}
		#endregion
		
		#region Internal custom functions
		/// <summary>
		/// Hàm xử lý sự kiện khi thay đổi ngày hạch toán
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void fdw(object sender, EventArgs e) {
			// Applies only to new rows of one invoice type. A changed, non-empty document date is
			// copied into txtNgay_Ct0, so the second date follows the first while a new entry is
			// being made.
			if ( EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295480) && CheckNewRow ) {
				if ( txtNgay_Ct.ValueChanged && txtNgay_Ct.Value != DBNull.Value ) {
					this.txtNgay_Ct0.Value = txtNgay_Ct.Value;
				}
			}
		}
		/// <summary>
		/// Hàm xử lý sự kiện khi thay đổi tiền tệ hóa đơn
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void fdx(object sender, EventArgs e) {
			// Does nothing while EZInvoiceParameters or LocalMasterRow is null, or when fat's
			// value has not changed.
			if ( EZInvoiceParameters != null && LocalMasterRow != null && fat.ValueChanged ) {
				this.TranCurrencyCode = fat.Text;
				// TranCurrencyCode is set before ExchangeRateOfBook is read into fau. Each live
				// row is then recalculated through fdw(row, 2), and wov runs once after the loop.
				fau.Value = this.ExchangeRateOfBook;
				foreach ( DataRow dCurrentRow in this.LocalDetailTable.Rows ) {
					if ( dCurrentRow.RowState != DataRowState.Deleted ) {
						this.fdw(dCurrentRow, 2);
					}
				}
				this.wov();
			}
		}
		/// <summary>
		/// Hàm xử lý sự kiện khi thay đổi tỷ giá hóa đơn
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void fdy(object sender, EventArgs e) {
			if ( fau.ValueChanged ) {
				// fau.Value is cast directly to decimal. The new rate is stored before any row is
				// recalculated.
				this.ExchangeRateOfBook = (decimal)fau.Value;
				foreach ( DataRow dCurrentRow in this.LocalDetailTable.Rows ) {
					if ( dCurrentRow.RowState != DataRowState.Deleted ) {
						this.fdw(dCurrentRow, 2);
					}
				}
				this.wov();
			}
		}
		/// <summary>
		/// Hàm xử lý sự kiện khi thay đổi mã khách hàng
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void fdz(object sender, EventArgs e) {
			if ( !far.ValueChanged ) {
				return;
			}
			foreach ( DataRow dCurrentRow in this.LocalDetailTable.Rows ) {
				if ( dCurrentRow.RowState != DataRowState.Deleted ) {
					// A row follows the header only if it still held the old header value, so rows
					// set to something else are left alone. The string comparison also lets DBNull
					// match an empty string, because DBNull.ToString() returns an empty string.
					if ( far.OldValue.Equals(dCurrentRow[StringDecryptor.Get(-2038248770)]) || far.OldValue.ToString() == dCurrentRow[StringDecryptor.Get(-2038248770)].ToString() ) {
						dCurrentRow[StringDecryptor.Get(-2038248770)] = far.Value;
						// The companion column is copied from fam along with the code, so the pair
						// stays consistent on each updated row.
						dCurrentRow[StringDecryptor.Get(-2038249204)] = fam.Value;
					}
				}
			}
		}
		/// <summary>
		/// Hàm xử lý sự kiện khi thay đổi mã khách hàng (Tab 2)
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void fea(object sender, EventArgs e) {
			if ( !fap.ValueChanged ) {
				return;
			}
			foreach ( DataRow dCurrentRow in this.LocalDetailTable.Rows ) {
				if ( dCurrentRow.RowState != DataRowState.Deleted ) {
					// Same rule as fdz: only rows still equal to fap's old value take the new fap
					// value and the current fal value.
					if ( fap.OldValue.Equals(dCurrentRow[StringDecryptor.Get(-2038239190)]) || fap.OldValue.ToString() == dCurrentRow[StringDecryptor.Get(-2038239190)].ToString() ) {
						dCurrentRow[StringDecryptor.Get(-2038239190)] = fap.Value;
						dCurrentRow[StringDecryptor.Get(-2038247707)] = fal.Value;
					}
				}
			}
		}
		/// <summary>
		/// Hàm dùng để kiểm tra tiền Master và tiền Detail có thống nhất hay không (*)
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void feb(object sender, EventArgs e) {
			// Sets MasterOrDetail and WarningMessage. Unlike OnSave, which calls
			// MakeAmountWarningMessage with false and acts on its result, this call passes true
			// and ignores the returned boolean.
			MasterOrDetail = true;
			string strWarningMsg = string.Empty;
			EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[StringDecryptor.Get(-2038291612)], this.SavedMasterOrder, DBNull.Value, txtNgay_Ct.Value, DBNull.Value, faz.Value, LocalDetailTable, ref strWarningMsg);
			WarningMessage = strWarningMsg;
		}
		/// <summary>
		/// Thay đổi mã người bán hàng
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void fec(object sender, EventArgs e) {
			//Thiết lập ngày thanh toán nếu đang thêm mới
			if ( this.CheckNewRow && !String.IsNullOrEmpty(faz.Text) ) {
				// For new rows with a non-empty faz, a nonzero day count from faz's lookup is
				// added to the document date; for example, 1 March plus 30 gives 31 March. A count
				// of DBNull or 0 clears the due date. This step runs before the ValueChanged test
				// and casts the document date, so the date must be set.
				if ( faz.GetFieldData(StringDecryptor.Get(-2038220349)) != DBNull.Value && (Int32)faz.GetFieldData(StringDecryptor.Get(-2038220349)) != 0 ) {
					txtHan_Tt.Value = ((DateTime)txtNgay_Ct.Value).AddDays((Int32)faz.GetFieldData(StringDecryptor.Get(-2038220349)));
				}
				else {
					txtHan_Tt.Value = DBNull.Value;
				}
			}
			if ( !faz.ValueChanged ) {
				return;
			}
			// When that lookup field is DBNull, faw takes fax's value as a fallback.
			faw.Value = ( ((object) faz.GetFieldData(StringDecryptor.Get(-2038221642)) ).Equals(DBNull.Value) ) ? fax.Value : faz.GetFieldData(StringDecryptor.Get(-2038221642));
			fav.Value = faz.GetFieldData(StringDecryptor.Get(-2038221734));
		}
		/// <summary>
		/// Thay đổi mã hợp đồng hàng bán trả lại
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void fed(object sender, EventArgs e) {
			if ( !fbh.ValueChanged ) {
				return;
			}
			foreach ( DataRow dCurrentRow in this.LocalDetailTable.Rows ) {
				if ( dCurrentRow.RowState != DataRowState.Deleted ) {
					// Same rule as fdz: only rows still holding fbh's old value take the new fbh
					// value and the fbi value.
					if ( fbh.OldValue.Equals(dCurrentRow[StringDecryptor.Get(-2038218773)]) || fbh.OldValue.ToString() == dCurrentRow[StringDecryptor.Get(-2038218773)].ToString() ) {
						dCurrentRow[StringDecryptor.Get(-2038218773)] = fbh.Value;
						dCurrentRow[StringDecryptor.Get(-2038220383)] = fbi.Value;
					}
				}
			}
		}
		/// <summary>
		/// Thay đổi mã khách hàng
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void fee(object sender, EventArgs e) {
			if ( !fbk.ValueChanged ) {
				return;
			}
			// Recomputes the same flag that OnSave stores, using fbk's new lookup data.
			LocalMasterRow[StringDecryptor.Get(-2038219072)] = (fbk.GetFieldData(StringDecryptor.Get(-2038218879)).ToString() == StringDecryptor.Get(-2038289322));
			foreach ( DataRow dCurrentRow in this.LocalDetailTable.Rows ) {
				if ( dCurrentRow.RowState != DataRowState.Deleted ) {
					// The two branches are chosen by InvoiceType and write fbk's field into
					// different columns. They also swap which of the next two columns gets which
					// value. In both branches, when fbk's selector field does not match the fixed
					// value, EZInstance.Account1331 or another fbk field is used instead.
					if ( EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295480) ) {
						dCurrentRow[StringDecryptor.Get(-2038266784)] = fbk.GetFieldData(StringDecryptor.Get(-2038261083));
						dCurrentRow[StringDecryptor.Get(-2038266063)] = ((fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)) ? fbk.GetFieldData(StringDecryptor.Get(-2038232153)) : EZInstance.Account1331);
						dCurrentRow[StringDecryptor.Get(-2038266066)] = ((fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)) ? fbk.GetFieldData(StringDecryptor.Get(-2038232184)) : fbk.GetFieldData(StringDecryptor.Get(-2038261083)));
					}
					else {
						dCurrentRow[StringDecryptor.Get(-2038266764)] = fbk.GetFieldData(StringDecryptor.Get(-2038261083));
						dCurrentRow[StringDecryptor.Get(-2038266063)] = ((fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)) ? fbk.GetFieldData(StringDecryptor.Get(-2038232184)) : fbk.GetFieldData(StringDecryptor.Get(-2038261083)));
						dCurrentRow[StringDecryptor.Get(-2038266066)] = ((fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)) ? fbk.GetFieldData(StringDecryptor.Get(-2038232153)) : EZInstance.Account1331);
					}
				}
			}
		}
		/// <summary>
		/// Nhấn đúp vào trường mã khách hàng để chọn hóa đơn pbcp
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void fef(object sender, EventArgs e) {
			// A customer must be chosen first; the message uses the same text resource as the
			// customer check in OnSave.
			if ( String.IsNullOrEmpty(fbk.Text) ) {
				MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			FormCtMHPBCPFilter neInputSet = new FormCtMHPBCPFilter(txtNgay_Ct.Value);
			neInputSet.ShowDialog();
			if ( neInputSet.CheckAccepted ) {
				// The reference is turned into text, one fixed substring is removed, and the
				// result is cut to its first 20 characters. A 26-character result keeps characters
				// 0 to 19; shorter results pass through unchanged.
				this.fdw((String.Empty + neInputSet.Stt_CTMH_Reference.ToString().Replace(StringDecryptor.Get(-2038291563), String.Empty)).Length > 20 ? (String.Empty + neInputSet.Stt_CTMH_Reference.ToString().Replace(StringDecryptor.Get(-2038291563), String.Empty)).Substring(0, 20) : (String.Empty + neInputSet.Stt_CTMH_Reference.ToString().Replace(StringDecryptor.Get(-2038291563), String.Empty)));
				DataTable localTable = neInputSet.LocalTable;
				//Gan ty gia va ma tien te hoa don
				fat.Value = neInputSet.LocalCurrency;
				// Currency and rate come from the dialog, and ExchangeRateOfBook is set from fau
				// before any row is built.
				this.TranCurrencyCode = neInputSet.LocalCurrency.ToString();
				fau.Value = neInputSet.LocalExchangeRate;
				this.ExchangeRateOfBook = (decimal)fau.Value;
				//Lap vao Data Grid
				fcb.Value = 0;
				// Existing detail rows are removed first, so afterwards the table holds only the
				// imported rows.
				NorvaVel.NorvaVel.DataTableDeleteAllRows(this.LocalDetailTable);
				for ( Int32 i = 0 ; i < localTable.Rows.Count ; i++ ) {
					DataRow dtRow = localTable.Rows[i];
					//Thêm một dòng vào bảng
					DataRow dtNewRow = LocalDetailTable.NewRow();
					// Line numbers restart at 1 and follow the order of the selection.
					dtNewRow[StringDecryptor.Get(-2038261148)] = (i + 1);
					dtNewRow[StringDecryptor.Get(-2038298800)] = dtRow[StringDecryptor.Get(-2038298800)];
					dtNewRow[StringDecryptor.Get(-2038260892)] = dtRow[StringDecryptor.Get(-2038260892)];
					dtNewRow[StringDecryptor.Get(-2038260912)] = dtRow[StringDecryptor.Get(-2038260912)];
					dtNewRow[StringDecryptor.Get(-2038260915)] = dtRow[StringDecryptor.Get(-2038260915)];
					dtNewRow[StringDecryptor.Get(-2038220511)] = dtRow[StringDecryptor.Get(-2038220511)];
					dtNewRow[StringDecryptor.Get(-2038261516)] = dtRow[StringDecryptor.Get(-2038261516)];
					// This column is fixed at 1 for every imported row. The header codes far, fap
					// and fbh are copied to each row, so the rows start in line with the header.
					dtNewRow[StringDecryptor.Get(-2038221411)] = 1;
					dtNewRow[StringDecryptor.Get(-2038248770)] = far.Value;
					dtNewRow[StringDecryptor.Get(-2038239190)] = fap.Value;
					dtNewRow[StringDecryptor.Get(-2038218773)] = fbh.Value;
					dtNewRow[StringDecryptor.Get(-2038239194)] = dtRow[StringDecryptor.Get(-2038239194)];
					// Amount columns not taken from the selection start at zero, while two source
					// columns are each copied into two target columns.
					dtNewRow[StringDecryptor.Get(-2038260921)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038260809)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038250871)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038250876)] = dtRow[StringDecryptor.Get(-2038232093)];
					dtNewRow[StringDecryptor.Get(-2038260861)] = dtRow[StringDecryptor.Get(-2038232111)];
					dtNewRow[StringDecryptor.Get(-2038239213)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038221430)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038221433)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038266823)] = dtRow[StringDecryptor.Get(-2038232093)];
					dtNewRow[StringDecryptor.Get(-2038266828)] = dtRow[StringDecryptor.Get(-2038232111)];
					dtNewRow[StringDecryptor.Get(-2038261542)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038260827)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038266085)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038266023)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038266003)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038219216)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038265976)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038265956)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038266846)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038266721)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038266811)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038266720)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038266807)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038272779)] = dtRow[StringDecryptor.Get(-2038272779)];
					dtNewRow[StringDecryptor.Get(-2038239803)] = dtRow[StringDecryptor.Get(-2038239803)];
					dtNewRow[StringDecryptor.Get(-2038240204)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038240222)] = 0M;
					dtNewRow[StringDecryptor.Get(-2038240239)] = 0M;
					// The row is added to the table before fdy(row) runs on it, and wov runs once
					// after the loop.
					LocalDetailTable.Rows.Add(dtNewRow);
					//Tính nguyên tệ, qui đổi, qui đổi gốc - (*)
					this.fdy(dtNewRow);
				}
				this.wov();
			}
		}
		/// <summary>
		/// Phân bổ thuế nhập khẩu
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void feg(object sender, EventArgs e) {
			// The dialog receives the default currency and a master-row value, and returns the
			// amount to spread together with a type that chooses the base column.
			FormCtMHTNK neInputSet = new FormCtMHTNK(EZInstance.DefaultCurrency, LocalMasterRow[StringDecryptor.Get(-2038250521)]);
			neInputSet.ShowDialog();
			if ( neInputSet.CheckAccepted ) {
				decimal tax = neInputSet.ImportTaxValue;
				String taxType = neInputSet.ImportTaxType;
				decimal totalValue = 0M;
				decimal maxValue = 0M;
				Object iDObjectMax = null;
				if ( taxType == StringDecryptor.Get(-2038295480) ) {
					foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
						if ( dCurrentRow.RowState != DataRowState.Deleted ) {
							// Each base value is cast to decimal, so a DBNull cell would throw
							// here.
							totalValue = totalValue + (decimal)dCurrentRow[StringDecryptor.Get(-2038266823)];
						}
					}
					// With a zero total no share is computed. The correction pass below still runs
					// on whatever allocated amounts the rows already hold.
					if ( totalValue != 0 ) {
						foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
							if ( dCurrentRow.RowState != DataRowState.Deleted ) {
								// Each row gets base * tax / total, rounded to LCAmountDecimals.
								// The second column is that share divided by ExchangeRate, rounded
								// to FCAmountDecimals. For example, tax 100 over three equal bases
								// with 2 decimals gives 33.33 per row, a total of 99.99.
								dCurrentRow[StringDecryptor.Get(-2038266003)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038266823)] * tax / totalValue, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
								dCurrentRow[StringDecryptor.Get(-2038266023)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038266003)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
								this.fdx(dCurrentRow, 1);
							}
						}
						this.fdz(3);
						this.wov();
					}
					//Cập nhật sai số
					totalValue = 0M;
					maxValue = 0M;
					foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
						if ( dCurrentRow.RowState != DataRowState.Deleted ) {
							if ( (decimal)dCurrentRow[StringDecryptor.Get(-2038266003)] > maxValue ) {
								maxValue = (decimal)dCurrentRow[StringDecryptor.Get(-2038266003)];
								iDObjectMax = dCurrentRow;
							}
							totalValue += (decimal)dCurrentRow[StringDecryptor.Get(-2038266003)];
						}
					}
					if ( totalValue != tax ) {
						foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
							if ( dCurrentRow.RowState != DataRowState.Deleted ) {
								if ( ((Object)dCurrentRow).Equals(iDObjectMax) ) {
									// The whole difference goes to that one row. In the example,
									// 33.33 + 100 - 99.99 = 33.34, so the rows again total exactly
									// 100, and the converted amount is recomputed from the new
									// share.
									dCurrentRow[StringDecryptor.Get(-2038266003)] = (decimal)dCurrentRow[StringDecryptor.Get(-2038266003)] + tax - totalValue;
									dCurrentRow[StringDecryptor.Get(-2038266023)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038266003)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
									this.fdx(dCurrentRow, 1);
								}
								this.fdz(3);
								this.wov();
							}
						}
					}
				}
				else {
					// Same allocation and correction as above, but based on a different column of
					// each row.
					foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
						if ( dCurrentRow.RowState != DataRowState.Deleted ) {
							totalValue = totalValue + (decimal)dCurrentRow[StringDecryptor.Get(-2038239213)];
						}
					}
					if ( totalValue != 0 ) {
						foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
							if ( dCurrentRow.RowState != DataRowState.Deleted ) {
								dCurrentRow[StringDecryptor.Get(-2038266003)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038239213)] * tax / totalValue, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
								dCurrentRow[StringDecryptor.Get(-2038266023)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038266003)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
								this.fdx(dCurrentRow, 1);
							}
						}
						this.fdz(3);
						this.wov();
					}
					//Cập nhật sai số
					totalValue = 0M;
					maxValue = 0M;
					foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
						if ( dCurrentRow.RowState != DataRowState.Deleted ) {
							if ( (decimal)dCurrentRow[StringDecryptor.Get(-2038266003)] > maxValue ) {
								maxValue = (decimal)dCurrentRow[StringDecryptor.Get(-2038266003)];
								iDObjectMax = dCurrentRow;
							}
							totalValue += (decimal)dCurrentRow[StringDecryptor.Get(-2038266003)];
						}
					}
					if ( totalValue != tax ) {
						foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
							if ( dCurrentRow.RowState != DataRowState.Deleted ) {
								if ( ((Object)dCurrentRow).Equals(iDObjectMax) ) {
									dCurrentRow[StringDecryptor.Get(-2038266003)] = (decimal)dCurrentRow[StringDecryptor.Get(-2038266003)] + tax - totalValue;
									dCurrentRow[StringDecryptor.Get(-2038266023)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038266003)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
									this.fdx(dCurrentRow, 1);
								}
								this.fdz(3);
								this.wov();
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Phân bổ chiết khấu mua hàng
		/// </summary>
		/// <param name="paramSender"></param>
		/// <param name="paramEventArgs"></param>
		private void feh(object sender, EventArgs e) {
			// The dialog receives TranCurrencyCode and a master-row value, and returns the amount
			// to spread and a type that picks the base column.
			FormCtMHCPMH neInputSet = new FormCtMHCPMH(TranCurrencyCode, LocalMasterRow[StringDecryptor.Get(-2038250556)]);
			neInputSet.ShowDialog();
			if ( neInputSet.CheckAccepted ) {
				decimal tax = neInputSet.CPMHValue;
				String taxType = neInputSet.CPMHType;
				decimal totalValue = 0M;
				decimal maxValue = 0M;
				Object iDObjectMax = null;
				if ( taxType == StringDecryptor.Get(-2038295480) ) {
					foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
						if ( dCurrentRow.RowState != DataRowState.Deleted ) {
							totalValue += (decimal)dCurrentRow[StringDecryptor.Get(-2038266828)];
						}
					}
					if ( totalValue != 0 ) {
						foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
							if ( dCurrentRow.RowState != DataRowState.Deleted ) {
								// Unlike feg, the share is rounded to FCAmountDecimals first. The
								// second column is that share times ExchangeRate, rounded to
								// LCAmountDecimals.
								dCurrentRow[StringDecryptor.Get(-2038266720)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038266828)] * tax / totalValue, FCAmountDecimals, MidpointRounding.AwayFromZero);
								dCurrentRow[StringDecryptor.Get(-2038266807)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038266720)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
								this.fdx(dCurrentRow, 1);
							}
						}
						this.fdz(3);
						this.wov();
					}
					//Cập nhật sai số
					totalValue = 0M;
					// Finds the first row with the strictly largest share so that it can absorb
					// any rounding difference, as in feg.
					maxValue = 0M;
					foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
						if ( dCurrentRow.RowState != DataRowState.Deleted ) {
							if ( (decimal)dCurrentRow[StringDecryptor.Get(-2038266720)] > maxValue ) {
								maxValue = (decimal)dCurrentRow[StringDecryptor.Get(-2038266720)];
								iDObjectMax = dCurrentRow;
							}
							totalValue += (decimal)dCurrentRow[StringDecryptor.Get(-2038266720)];
						}
					}
					if ( totalValue != tax ) {
						foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
							if ( dCurrentRow.RowState != DataRowState.Deleted ) {
								if ( ((Object)dCurrentRow).Equals(iDObjectMax) ) {
									// Adds tax minus the rounded total to the largest share, then
									// recomputes its converted amount from the adjusted value.
									dCurrentRow[StringDecryptor.Get(-2038266720)] = (decimal)dCurrentRow[StringDecryptor.Get(-2038266720)] + tax - totalValue;
									dCurrentRow[StringDecryptor.Get(-2038266807)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038266720)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
									this.fdx(dCurrentRow, 1);
								}
								this.fdz(3);
								this.wov();
							}
						}
					}
				}
				else {
					// This branch uses the same base column as the second branch in feg.
					foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
						if ( dCurrentRow.RowState != DataRowState.Deleted ) {
							totalValue = totalValue + (decimal)dCurrentRow[StringDecryptor.Get(-2038239213)];
						}
					}
					if ( totalValue != 0 ) {
						foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
							if ( dCurrentRow.RowState != DataRowState.Deleted ) {
								dCurrentRow[StringDecryptor.Get(-2038266720)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038239213)] * tax / totalValue, FCAmountDecimals, MidpointRounding.AwayFromZero);
								dCurrentRow[StringDecryptor.Get(-2038266807)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038266720)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
								this.fdx(dCurrentRow, 1);
							}
						}
						this.fdz(3);
						this.wov();
					}

					//Cập nhật sai số rounding if difference
					totalValue = 0M;
					// Same correction as above: if no share exceeds zero, no row is picked and the
					// difference stays.
					maxValue = 0M;
					foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
						if ( dCurrentRow.RowState != DataRowState.Deleted ) {
							if ( (decimal)dCurrentRow[StringDecryptor.Get(-2038266720)] > maxValue ) {
								maxValue = (decimal)dCurrentRow[StringDecryptor.Get(-2038266720)];
								iDObjectMax = dCurrentRow;
							}
							totalValue += (decimal)dCurrentRow[StringDecryptor.Get(-2038266720)];
						}
					}
					if ( totalValue != tax ) {
						foreach ( DataRow dCurrentRow in LocalDetailTable.Rows ) {
							if ( dCurrentRow.RowState != DataRowState.Deleted ) {
								if ( ((Object)dCurrentRow).Equals(iDObjectMax) ) {
									// Adds the remaining difference to the chosen row so that the
									// shares add up exactly to the entered amount.
									dCurrentRow[StringDecryptor.Get(-2038266720)] = (decimal)dCurrentRow[StringDecryptor.Get(-2038266720)] + tax - totalValue;
									dCurrentRow[StringDecryptor.Get(-2038266807)] = Decimal.Round((decimal)dCurrentRow[StringDecryptor.Get(-2038266720)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
									this.fdx(dCurrentRow, 1);
								}
								this.fdz(3);
								this.wov();
							}
						}
					}
				}
			}
		}
		#endregion
  }
}
