/*
 * Copies rows from a source DataTable into a target one, setting the sign of an amount column and
 * optionally adding a paired row after each copy. It also turns status codes from EZInvoiceMethod
 * and caller-supplied keys into colors, flags, a non-modal form and text fetched from EZInstance
 * by id. The status wrappers pass this.TransactionType and the master key straight through, so
 * each call queries again and nothing is cached here. The message methods return an empty string
 * for any key and flag pair they do not map.
 */
using System;
using System.Data;
using System.Windows.Forms;

using NorvaVel;

namespace RALNOBEX.Invoices
{
	public partial class EZInvoiceLib
	{
		/// <summary>
		/// Rows are added to pt_Target, and that same table is returned, so rows already in it
		/// stay. Source rows marked Deleted or Detached are skipped, because a deleted row has no
		/// current values to read.
		/// </summary>
		private DataTable BuildEntryRows(bool pb_Filter, object po_Type, object po_ExcludeKey, object po_ExtraAccount, object po_ExtraSubAccount, DataTable pt_Source, DataTable pt_Target)
		{
			DataRow loNewRow;

			foreach (DataRow loRow in pt_Source.Rows)
			{
				if (loRow.RowState != DataRowState.Deleted && loRow.RowState != DataRowState.Detached)
				{
					// With filtering on, a row passes only when po_ExcludeKey is not DBNull and
					// the row's key column differs from it, so a DBNull key copies nothing. With
					// filtering off, every live row passes.
					if (!pb_Filter || (po_ExcludeKey != DBNull.Value && !loRow[StringDecryptor.Get(-2038298800)].Equals(po_ExcludeKey)))
					{
						loNewRow = pt_Target.NewRow();

						loNewRow[StringDecryptor.Get(-2038239194)] = loRow[StringDecryptor.Get(-2038239194)];
						loNewRow[StringDecryptor.Get(-2038260892)] = loRow[StringDecryptor.Get(-2038260892)];
						loNewRow[StringDecryptor.Get(-2038247239)] = loRow[StringDecryptor.Get(-2038247239)];
						loNewRow[StringDecryptor.Get(-2038272779)] = loRow[StringDecryptor.Get(-2038272779)];
						// The amount keeps its sign only when po_Type's text equals the first
						// compared value; otherwise it is negated. The cast needs a boxed decimal,
						// so a DBNull or a value of another type in that column throws.
						loNewRow[StringDecryptor.Get(-2038239213)] = (po_Type.ToString() == (StringDecryptor.Get(-2038295480))
							? (decimal)loRow[StringDecryptor.Get(-2038239213)]
							: -(decimal)loRow[StringDecryptor.Get(-2038239213)]);

						pt_Target.Rows.Add(loNewRow);

						// A second row is added only when po_Type matches this other value and
						// both extra account values are non-null and non-empty. That row takes
						// those two values in place of the source's and copies the amount
						// unchanged. For example, if po_Type matches this value but not the first,
						// a source amount of 100 gives a row of -100 followed by an extra row of
						// 100.
						if (((po_Type.ToString() == StringDecryptor.Get(-2038295408)) && (po_ExtraAccount != null) &&
							!string.IsNullOrEmpty(po_ExtraAccount.ToString()) && (po_ExtraSubAccount != null) &&
							!string.IsNullOrEmpty(po_ExtraSubAccount.ToString())))
						{
							loNewRow = pt_Target.NewRow();

							loNewRow[StringDecryptor.Get(-2038239194)] = po_ExtraAccount;
							loNewRow[StringDecryptor.Get(-2038247239)] = po_ExtraSubAccount;
							loNewRow[StringDecryptor.Get(-2038260892)] = loRow[StringDecryptor.Get(-2038260892)];
							loNewRow[StringDecryptor.Get(-2038272779)] = loRow[StringDecryptor.Get(-2038272779)];
							loNewRow[StringDecryptor.Get(-2038239213)] = loRow[StringDecryptor.Get(-2038239213)];

							pt_Target.Rows.Add(loNewRow);
						}
					}
				}
			}

			return pt_Target;
		}

		public System.Drawing.Color CtVAT_Status_Get(object ps_MasterKey)
		{
			int lnStatus = EZInvoiceMethod.CtVAT_Status_Get(this.TransactionType, ps_MasterKey);

			// Codes 1, 2 and 3 map to blue, yellow and red. Any other code, including -1, gives
			// black.
			switch (lnStatus)
			{
				case 1:
					return System.Drawing.Color.Blue;

				case 2:
					return System.Drawing.Color.Yellow;

				case 3:
					return System.Drawing.Color.Red;
			}
			return System.Drawing.Color.Black;
		}

		public bool CtVAT_Enabled_Get(object ps_MasterKey)
		{
			// Only -1 disables; every other status, including codes that have no color of their
			// own, counts as enabled.
			if (EZInvoiceMethod.CtVAT_Status_Get(this.TransactionType, ps_MasterKey) == -1)
			{
				return false;
			}
			return true;
		}

		public int CheckInvoicePrinted(object ps_MasterKey)
		{
			return EZInvoiceMethod.CheckInvoicePrinted(ps_MasterKey);
		}

		public bool CheckInvoiceIssued(object ps_MasterKey)
		{
			return EZInvoiceMethod.CheckInvoiceIssued(ps_MasterKey);
		}

		public void SaveInvoicePrinted(object ps_MasterKey)
		{
			EZInvoiceMethod.SaveInvoicePrinted(this.TransactionType, ps_MasterKey);
		}

		public void ShowInvoiceUsed(object ps_MasterKey, string ps_Message)
		{
			FormInvoiceUsed loActiveForm;

			loActiveForm = new FormInvoiceUsed(ps_Message, EZInvoiceMethod.RefTable_Get(ps_MasterKey));
			// Show is non-modal, so this returns at once and the form stays open on its own.
			loActiveForm.Show();
		}

		public string StatusMessage(int pi_Key)
		{
			string sMessage = string.Empty;

			// Keys 5 to 10 each map to one text id, and other keys give an empty string. Key 10
			// uses a different text id here than in the posted-message methods.
			switch (pi_Key)
			{
				case 10:
					sMessage = EZInstance.GetTextString(1687);
					break;

				case 9:
					sMessage = EZInstance.GetTextString(26);
					break;

				case 8:
					sMessage = EZInstance.GetTextString(27);
					break;

				case 7:
					sMessage = EZInstance.GetTextString(28);
					break;

				case 6:
					sMessage = EZInstance.GetTextString(29);
					break;

				case 5:
					sMessage = EZInstance.GetTextString(30);
					break;
			}
			return sMessage;
		}

		public string DeletedMessage()
		{
			return EZInstance.GetTextString(33);
		}

		public string PostedMessage(int pi_Key, int pi_Posted)
		{
			string sMessage = string.Empty;

			// Keys 7 to 10 ignore pi_Posted. Key 6 needs posted 2 and key 3 needs posted 0;
			// anything else is empty.
			if (pi_Key == 10)
			{
				sMessage = EZInstance.GetTextString(1688);
			}
			else if (pi_Key == 9)
			{
				sMessage = EZInstance.GetTextString(26);
			}
			else if (pi_Key == 8)
			{
				sMessage = EZInstance.GetTextString(27);
			}
			else if (pi_Key == 7)
			{
				sMessage = EZInstance.GetTextString(28);
			}
			else if (((pi_Key == 6) && (pi_Posted == 2)))
			{
				sMessage = EZInstance.GetTextString(29);
			}
			else if (((pi_Key == 3) && (pi_Posted == 0)))
			{
				sMessage = EZInstance.GetTextString(34);
			}
			return sMessage;
		}

		public string PostedMessageKT(int pi_Key, int pi_Posted)
		{
			string sMessage = string.Empty;

			// Keys 7 to 10 work as in PostedMessage, but the flagged cases differ: 6 with posted
			// 1, 3 with posted 2 and -1 with posted 0, each with its own text id.
			if (pi_Key == 10)
			{
				sMessage = EZInstance.GetTextString(1688);
			}
			else if (pi_Key == 9)
			{
				sMessage = EZInstance.GetTextString(26);
			}
			else if (pi_Key == 8)
			{
				sMessage = EZInstance.GetTextString(27);
			}
			else if (pi_Key == 7)
			{
				sMessage = EZInstance.GetTextString(28);
			}
			else if (((pi_Key == 6) && (pi_Posted == 1)))
			{
				sMessage = EZInstance.GetTextString(35);
			}
			else if (((pi_Key == 3) && (pi_Posted == 2)))
			{
				sMessage = EZInstance.GetTextString(29);
			}
			else if (((pi_Key == -1) && (pi_Posted == 0)))
			{
				sMessage = EZInstance.GetTextString(34);
			}
			return sMessage;
		}

		public string PostedTitle(int pi_Posted)
		{
			string sMessage = string.Empty;

			// Posted values 1 and 2 have their own titles; every other value, including 0 and
			// negatives, gets the third.
			if (pi_Posted == 1)
			{
				sMessage = EZInstance.GetTextString(36);
			}
			else if (pi_Posted == 2)
			{
				sMessage = EZInstance.GetTextString(37);
			}
			else
			{
				sMessage = EZInstance.GetTextString(38);
			}
			return sMessage;
		}

		public string LockedMessage(int pi_Key, bool pb_Locked)
		{
			string sMessage = string.Empty;

			// Key 7 gives its text whatever the lock state, 5 only when locked and 2 only when
			// unlocked; anything else is empty.
			if (pi_Key == 7)
			{
				sMessage = EZInstance.GetTextString(28);
			}
			else if (((pi_Key == 5) && (pb_Locked != false)))
			{
				sMessage = EZInstance.GetTextString(30);
			}
			else if (((pi_Key == 2) && !pb_Locked))
			{
				sMessage = EZInstance.GetTextString(39);
			}
			return sMessage;
		}

		public string LockedTitle(bool pb_Locked)
		{
			string sMessage = string.Empty;

			if (pb_Locked)
			{
				sMessage = EZInstance.GetTextString(40);
			}
			else
			{
				sMessage = EZInstance.GetTextString(41);
			}
			return sMessage;
		}
	}
}
