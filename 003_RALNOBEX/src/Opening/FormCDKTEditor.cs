/*
 * Edits one opening-balance row. OnShow copies columns of LocalCurrentRow into the controls, and
 * OnReset clears the fields for a new entry. OnSave validates the input, writes the controls back
 * into a new or existing DataRow and passes that row to CDKTDataAccess.Save. The Validated
 * handlers keep TranCurrencyCode and ExchangeRateOfBook in step with the currency and rate boxes.
 * The Enter handlers lock two lookups unless the chosen department's row allows them, and the
 * Leave handlers copy each left-hand amount into the box beside it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
	/// <summary>
	/// Editor form for an opening balance entry
	/// </summary>
	public partial class FormCDKTEditor : FormOpenningEditor
	{
		#region ========== Event ==========
		#region ----- Constructor -----
		/// <summary>
		/// Contructor for default usage.
		/// </summary>
		public FormCDKTEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Custome modify:
			AddTitleText = EZInstance.GetTextString(942);
			EditTitleText = EZInstance.GetTextString(943);
			// The allowed currency codes come from EZInstance.Currencies, replacing the fixed mask
			// set in InitializeComponent.
			TP_Ma_Nt.InputMask = EZInstance.Currencies;
		}
		#endregion
		#region ----- Overriding -----

		#region ----- Validated -----
		/// <summary>
		/// Only foreign currency: Allowing to edit exchange rate
		/// </summary>
		private void TXM_Ma_Nt(object sender, EventArgs e) 
		{
			// This handler writes TX_Ty_Gia, so without this guard, tabbing through an unchanged
			// currency box would overwrite a rate the user had typed.
			if (!TP_Ma_Nt.ValueChanged)
				return;
			//VARIABLE: TranCurrencyCode
			TranCurrencyCode = TP_Ma_Nt.Text;
            // TranCurrencyCode is assigned before ExchangeRateOfBook is read back into the rate
            // box.
            TX_Ty_Gia.Value = ExchangeRateOfBook;
		}
		/// <summary>
		/// Inputing a new book exchange rate
		/// </summary>
		private void TXM_Ty_Gia(object sender, EventArgs e)
		{
			// Only an edited rate is stored in ExchangeRateOfBook, the same value TXM_Ma_Nt puts
			// back into this box and OnShow seeds.
			if(!TX_Ty_Gia.ValueChanged)
				return;
			//VARIABLE: ExchangeRateOfBook
			ExchangeRateOfBook = (decimal)TX_Ty_Gia.Value;
		}
		/// <summary>
		/// If the selected department doesn't allow it, then prevent entering
		/// </summary>
		private void TLM_Ma_Sp(object sender, EventArgs e)
		{
			// With no department chosen, focus is sent back to TL_Ma_Bp, so the user cannot fill
			// this lookup before the department.
			if (string.IsNullOrEmpty(TL_Ma_Bp.Text))
			{
				TL_Ma_Bp.Focus();
				return;
			}
			// Fetches the department row from At9000, keyed on TRN_INVOICENO equal to the typed
			// department code.
			DataRow tRow = NorvaVel.NorvaVel.SelectDataRow(false, "At9000", "TRN_INVOICENO", TL_Ma_Bp.Text, null);
			// The flag must be exactly the string "1". Any other value, including DBNull (which
			// gives ""), clears the code and its name display and makes the box read-only.
			if (tRow["ACC_ACCEXT_2"].ToString() != "1")
			{
				TL_Ma_Sp.Value = DBNull.Value;
				TX_Ten_Tk.Value = DBNull.Value;
				TL_Ma_Sp.ReadOnly = true;
				return;
			}
			// Unlocks the box again, because an earlier department may have locked it.
			TL_Ma_Sp.ReadOnly = false;
		}
		/// <summary>
		/// If the selected department doesn't allow it, then prevent entering
		/// </summary>
		private void TLM_Ma_Kh0(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(TL_Ma_Bp.Text))
			{
				TL_Ma_Bp.Focus();
				return;
			}
			DataRow tRow = NorvaVel.NorvaVel.SelectDataRow(false, "At9000", "TRN_INVOICENO", TL_Ma_Bp.Text, null);
			// Same rule as TLM_Ma_Sp, but it uses flag ACC_ACCEXT_3 and guards TL_Ma_Kh0 with its
			// name box TX_Kh0.
			if (tRow["ACC_ACCEXT_3"].ToString() != "1")
			{
				TL_Ma_Kh0.Value = DBNull.Value;
				TX_Kh0.Value = DBNull.Value;
				TL_Ma_Kh0.ReadOnly = true;
				return;
			}
			TL_Ma_Kh0.ReadOnly = false;
		}
		#endregion
		#region ----- On.. -----
		/// <summary>
		/// Each code column and its name column are loaded together, so the name displays match
		/// without a new lookup.
		/// </summary>
		public override void OnShow()
		{
			TX_Ngay.Value = LocalCurrentRow["TRN_VCHDATE"];
			TX_So_Ct.Value = LocalCurrentRow["TRN_VCHNO"];
			TP_Ma_Nt.Value = LocalCurrentRow["TRN_ORGCODE"];
			TX_Ty_Gia.Value = LocalCurrentRow["TRN_LCEXRATE"];
			TL_Ma_Kh.Value = LocalCurrentRow["ACC_ACCEXT_0"];
			TX_So_Tk0.Value = LocalCurrentRow["ACC_VITEM_NAME_0"];
			TL_So_Tk.Value = LocalCurrentRow["ACC_ACCEXT_1"];
			TX_So_Tk1.Value = LocalCurrentRow["ACC_VITEM_NAME"];
			TX_Dia_Chi.Value = LocalCurrentRow["TRN_VCHSUBJECT"];
			TX_Dien_Giai.Value = LocalCurrentRow["TRN_SUBJECT"];
			TL_Ma_Bp.Value = LocalCurrentRow["TRN_INVOICENO"];
			TX_Ten_Kh.Value = LocalCurrentRow["DEPT_DEPTNAME"];
			TL_Ma_Sp.Value = LocalCurrentRow["ACC_ACCEXT_2"];
			TX_Ten_Tk.Value = LocalCurrentRow["ACC_VITEM_NAME_2"];
			TL_Ma_Kh0.Value = LocalCurrentRow["TRN_VCHSER_1"];
			TX_Kh0.Value = LocalCurrentRow["ACC_VITEM_NAME_1"];
			TX_Tien.Value = LocalCurrentRow["TRN_VCHAMOUNT_0"];
			TX_Tien_Qd.Value = LocalCurrentRow["TRN_VCHAMOUNT"];
			TX_Tien_Co.Value = LocalCurrentRow["TRN_VCHAMOUNT_1"];
			TX_Tien_No.Value = LocalCurrentRow["TRN_VCHAMOUNT_2"];
			TX_Tien_Nt_No.Value = LocalCurrentRow["TRN_ORGAMOUNT_0"];
			TX_Ty_Gia_Qd.Value = LocalCurrentRow["TRN_LCEXRATE_0"];
			TX_Tien_Qd_Nt.Value = LocalCurrentRow["TRN_ORGAMOUNT"];
			TX_Tien_Nt_Co.Value = LocalCurrentRow["TRN_ORGAMOUNT_1"];
			TX_Ngay_Ud.Value = LocalCurrentRow["TRN_VCHPOST"];
			TranCurrencyCode = TP_Ma_Nt.Text;
			// Seeds the shared state from the loaded row so the Validated handlers start from this
			// row's currency and rate.
			ExchangeRateOfBook = TX_Ty_Gia.NumericValue;
		}

		/// <summary>
		/// When NewChecked is set, the date becomes one day before OpeningDateOfEnterprise, the
		/// latest date OnSave accepts. Lookup and text fields are not cleared here.
		/// </summary>
		protected override void OnReset()
		{	//EVENT: Refresh of form
			//NOTE: Values are only reassigned when the [New] button was clicked
			if(NewChecked)
			{
				//Gan cac gia tri can phan de tranh ghi nham.
				TX_Ngay.Value = EZInstance.OpeningDateOfEnterprise.AddDays(-1);
				TX_So_Ct.Value = DBNull.Value;
				TP_Ma_Nt.Value = EZInstance.DefaultCurrency;
				TX_Ty_Gia.Value = 1;
				TX_Tien.Value = 0;
				TX_Tien_Qd.Value = 0;
				TX_Tien_Co.Value = 0;
				TX_Tien_No.Value = 0;
				TX_Tien_Nt_No.Value = 0;
				TX_Ty_Gia_Qd.Value = 0;
				TX_Tien_Qd_Nt.Value = 0;
				TX_Tien_Nt_Co.Value = 0;
				TX_Ngay_Ud.Value = DBNull.Value;
				TranCurrencyCode = EZInstance.DefaultCurrency;
			}
		}
		public override bool OnSave()
		{
			#region ----- Check Data -----
			// Finance close book 
			if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
			{
				// Saving is refused when EndingDateOfEnterprise is on or after
				// OpeningDateOfEnterprise.
				MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			//kiem tra ngay
			if (TX_Ngay.Value.Equals(DBNull.Value) || (DateTime)(TX_Ngay.Value) >= EZInstance.OpeningDateOfEnterprise )
			{
				// The date must be present and strictly earlier than the opening date. The message
				// appends that date.
				MessageBox.Show(EZInstance.GetTextString(161) + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			//Neu chua nhap Ma bo phan.
			if (string.IsNullOrEmpty(TL_Ma_Bp.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			DataRow tRow = NorvaVel.NorvaVel.SelectDataRow(false, "At9000", "TRN_INVOICENO", TL_Ma_Bp.Text, null);
			// The code in TL_Ma_Sp is required only when the department flag ACC_ACCEXT_2 is "1",
			// the same test TLM_Ma_Sp uses.
			if (tRow["ACC_ACCEXT_2"].ToString() == "1" && string.IsNullOrEmpty(TL_Ma_Sp.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// Neu chua nhap phat sinh.
			if (TX_Tien.NumericValue == 0 && TX_Tien_Qd_Nt.NumericValue == 0 && TX_Tien_No.NumericValue == 0 && TX_Tien_Co.NumericValue == 0)
			{
				// The entry is rejected only when TX_Tien, TX_Tien_Qd_Nt, TX_Tien_No and
				// TX_Tien_Co are all zero. For example, a nonzero TX_Tien_Nt_No alone still fails.
				MessageBox.Show(EZInstance.GetTextString(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			#endregion

			DataRow CurrentRow = null;
			#region ----- Create or edit -----
			if (NewChecked)
			{
				// A new row is stamped with the subsidiary and a serial number from Cong_So_Tt. An
				// edit reuses LocalCurrentRow, so the writes below change that row in place.
				CurrentRow = LocalTable.NewRow();
				CurrentRow["TRN_ORGCODE0"] = EZInstance.Subsidiary;
				CurrentRow["TRN_VCHSERIAL0"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
			}
			else
			{
				CurrentRow = LocalCurrentRow;
			}
			#endregion

			#region ----- Preper for saving -----
			// For a new row this is the serial number just assigned.
			SavedMasterOrder = CurrentRow["TRN_VCHSERIAL0"];
			//TABLE: Edit
			CurrentRow["TRN_VCHDATE"] = TX_Ngay.Value;
			CurrentRow["TRN_VCHNO"] = TX_So_Ct.Value;
			CurrentRow["TRN_ORGCODE"] = TP_Ma_Nt.Value;
			CurrentRow["TRN_LCEXRATE"] = TX_Ty_Gia.Value;
			// TRN_ORGEXRATE comes from the ExchangeRate member, not from a control.
			CurrentRow["TRN_ORGEXRATE"] = ExchangeRate;
			CurrentRow["ACC_ACCEXT_0"] = TL_Ma_Kh.Value;
			CurrentRow["ACC_VITEM_NAME_0"] = TX_So_Tk0.Value;
			CurrentRow["ACC_ACCEXT_1"] = TL_So_Tk.Value;
			CurrentRow["ACC_VITEM_NAME"] = TX_So_Tk1.Value;
			CurrentRow["TRN_VCHSUBJECT"] = TX_Dia_Chi.Value;
			CurrentRow["TRN_SUBJECT"] = TX_Dien_Giai.Value;
			CurrentRow["TRN_INVOICENO"] = TL_Ma_Bp.Value;
			CurrentRow["DEPT_DEPTNAME"] = TX_Ten_Kh.Value;
			CurrentRow["ACC_ACCEXT_2"] = TL_Ma_Sp.Value;
			CurrentRow["ACC_VITEM_NAME_2"] = TX_Ten_Tk.Value;
			CurrentRow["TRN_VCHSER_1"] = TL_Ma_Kh0.Value;
			CurrentRow["ACC_VITEM_NAME_1"] = TX_Kh0.Value;
			CurrentRow["TRN_VCHAMOUNT_0"] = TX_Tien.Value;
			CurrentRow["TRN_VCHAMOUNT"] = TX_Tien_Qd.Value;
			CurrentRow["TRN_VCHAMOUNT_1"] = TX_Tien_Co.Value;
			CurrentRow["TRN_VCHAMOUNT_2"] = TX_Tien_No.Value;
			CurrentRow["TRN_ORGAMOUNT_0"] = TX_Tien_Nt_No.Value;
			CurrentRow["TRN_LCEXRATE_0"] = TX_Ty_Gia_Qd.Value;
			CurrentRow["TRN_ORGAMOUNT"] = TX_Tien_Qd_Nt.Value;
			CurrentRow["TRN_ORGAMOUNT_1"] = TX_Tien_Nt_Co.Value;
			CurrentRow["TRN_VCHPOST"] = TX_Ngay_Ud.Value;
			#endregion

			//CODE: Save/Update
			var _CDKTDataAccess = new CDKTDataAccess();
			int intResult = _CDKTDataAccess.Save(NewChecked, CurrentRow);
			// On -2 the method returns before the row is added or AcceptChanges runs. An edited
			// LocalCurrentRow keeps the values already written into it.
			if ( intResult == -2 )
            {
				MessageBox.Show(EZInstance.GetTextString(164), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}

			// A new row joins LocalTable only after Save has passed the -2 check. AcceptChanges
			// then marks the table's rows unchanged.
			if (NewChecked)
				LocalTable.Rows.Add(CurrentRow);
			LocalCurrentRow = CurrentRow;
			LocalTable.AcceptChanges();
			TX_Ngay.Focus();
			return base.OnSave();
		}
		#endregion

		#endregion

		#endregion

		#region ----- Event -----
		private void TX_Tien_Leave(object sender, EventArgs e)
		{
			// Each Leave handler mirrors a left-hand amount into the right-hand box on the same
			// row of the layout. This one copies TX_Tien into TX_Tien_No.
			TX_Tien_No.Value = TX_Tien.Value;
		}

		private void TX_Tien_Qd_Nt_Leave(object sender, EventArgs e)
		{
			// Copies TX_Tien_Qd_Nt into TX_Tien_Co.
			TX_Tien_Co.Value = TX_Tien_Qd_Nt.Value;
		}

		private void TX_Ty_Gia_Qd_Leave(object sender, EventArgs e)
		{
			// Copies TX_Ty_Gia_Qd into TX_Tien_Nt_No.
			TX_Tien_Nt_No.Value = TX_Ty_Gia_Qd.Value;
		}

		private void TX_Tien_Qd_Leave(object sender, EventArgs e)
		{
			// Copies TX_Tien_Qd into TX_Tien_Nt_Co.
			TX_Tien_Nt_Co.Value = TX_Tien_Qd.Value;
		}
		#endregion
	}
}
