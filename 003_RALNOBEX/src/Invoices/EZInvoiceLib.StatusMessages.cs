/*
 * Builds reversing detail rows, and turns status codes for a master record into colours, flags and
 * texts for the invoice screens. The two private copy helpers walk a source detail table and skip
 * deleted or detached rows. For each remaining row they append to the target a copy whose decimal
 * column may be negated, sometimes followed by a second row that keeps the original value under
 * other keys. The public members pass the master key, and for some calls this instance's
 * TransactionType, to EZInvoiceMethod. They then map the integer results through fixed branches to
 * a Color, a bool or an EZInstance.GetTextString text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using NorvaVel;
using System.Data;

namespace RALNOBEX.Invoices
{
    public partial class EZInvoiceLib
    {
        /// <summary>
        /// Appends rows to TargetDetailTable for each live source row whose filter column does not
        /// equal SourceKey. Equals is type-sensitive, so a boxed int key does not match a long or
        /// string held in the cell. The target is changed in place and the same instance is
        /// returned.
        /// </summary>
        private DataTable CopyReversedRows(object SourceKey, object TargetKey, DataTable SourceDetailTable, DataTable TargetDetailTable)
        {
            foreach (DataRow row in SourceDetailTable.Rows)
            {
                if ((row.RowState != DataRowState.Deleted) && (row.RowState != DataRowState.Detached) && (!row[StringDecryptor.Get(-1796308187)].Equals(SourceKey)))
                {
                    DataRow _newRow1 = TargetDetailTable.NewRow();
                    _newRow1[StringDecryptor.Get(-1796309127)] = row[StringDecryptor.Get(-1796309127)];
                    _newRow1[StringDecryptor.Get(-1796333774)] = row[StringDecryptor.Get(-1796333774)];
                    _newRow1[StringDecryptor.Get(-1796292487)] = row[StringDecryptor.Get(-1796292487)];
                    _newRow1[StringDecryptor.Get(-1796292422)] = row[StringDecryptor.Get(-1796292422)];
                    _newRow1[StringDecryptor.Get(-1796292436)] = row[StringDecryptor.Get(-1796292436)];
                    _newRow1[StringDecryptor.Get(-1796339031)] = row[StringDecryptor.Get(-1796339031)];
                    _newRow1[StringDecryptor.Get(-1796338853)] = row[StringDecryptor.Get(-1796338853)];
                    _newRow1[StringDecryptor.Get(-1796338870)] = row[StringDecryptor.Get(-1796338870)];
                    // The decimal column is negated, so 150 becomes -150 here, and the mirror row
                    // below receives 150, making the pair sum to zero. The direct cast throws if
                    // the cell holds DBNull.
                    _newRow1[StringDecryptor.Get(-1796292594)] = new decimal(-1) * (decimal)row[StringDecryptor.Get(-1796292594)];
                    TargetDetailTable.Rows.Add(_newRow1);
                    // The mirror row is added only when TargetKey is non-null and its text form is
                    // not empty. It takes TargetKey in the key column and keeps the value's
                    // original sign.
                    if ((TargetKey != null) && (!string.IsNullOrEmpty(TargetKey.ToString())))
                    {
                        _newRow1 = TargetDetailTable.NewRow();
                        _newRow1[StringDecryptor.Get(-1796309127)] = TargetKey;
                        _newRow1[StringDecryptor.Get(-1796329963)] = row[StringDecryptor.Get(-1796329963)];
                        _newRow1[StringDecryptor.Get(-1796292487)] = row[StringDecryptor.Get(-1796292487)];
                        _newRow1[StringDecryptor.Get(-1796292422)] = row[StringDecryptor.Get(-1796292422)];
                        _newRow1[StringDecryptor.Get(-1796292436)] = row[StringDecryptor.Get(-1796292436)];
                        _newRow1[StringDecryptor.Get(-1796339031)] = row[StringDecryptor.Get(-1796339031)];
                        _newRow1[StringDecryptor.Get(-1796338853)] = row[StringDecryptor.Get(-1796338853)];
                        _newRow1[StringDecryptor.Get(-1796338870)] = row[StringDecryptor.Get(-1796338870)];
                        _newRow1[StringDecryptor.Get(-1796292594)] = row[StringDecryptor.Get(-1796292594)];
                        TargetDetailTable.Rows.Add(_newRow1);
                    }
                }
            }
            return TargetDetailTable;
        }

        /// <summary>
        /// Works like CopyReversedRows, except that the text of pKeytype decides the sign of the
        /// decimal column and whether a mirror row is written, and pKey04 filters rows only when
        /// pbSameTransaction is set. pKeytype must not be null, because ToString is called on it
        /// for every live row.
        /// </summary>
        private DataTable CopyFilteredRows(
            bool pbSameTransaction,
            object pKeytype,
            object pKey04,
            object pKey10,
            object pKey13,
            DataTable SourceDetailTable,
            DataTable TargetDetailTable)
        {
            foreach (DataRow row in SourceDetailTable.Rows)
            {
                if ((row.RowState != DataRowState.Deleted) && (row.RowState != DataRowState.Detached))
                {
                    // When pbSameTransaction is true and pKey04 is DBNull.Value, every row is
                    // skipped and the target comes back unchanged. Otherwise, with the flag set,
                    // only rows whose filter column equals pKey04 are skipped.
                    if ((pbSameTransaction) && ((pKey04 == System.DBNull.Value) || (row[StringDecryptor.Get(-1796308187)].Equals(pKey04)))) continue;

                    DataRow _newRow1 = TargetDetailTable.NewRow();
                    _newRow1[StringDecryptor.Get(-1796309127)] = row[StringDecryptor.Get(-1796309127)];
                    _newRow1[StringDecryptor.Get(-1796292487)] = row[StringDecryptor.Get(-1796292487)];
                    _newRow1[StringDecryptor.Get(-1796333774)] = row[StringDecryptor.Get(-1796333774)];
                    _newRow1[StringDecryptor.Get(-1796292422)] = row[StringDecryptor.Get(-1796292422)];
                    // For one keytype text the value is copied as is; for any other text it is
                    // negated, so 40 becomes -40.
                    _newRow1[StringDecryptor.Get(-1796292594)] = (pKeytype.ToString() == StringDecryptor.Get(-1796291065))
                        ? (decimal)row[StringDecryptor.Get(-1796292594)]
                        : new decimal(-1) * (decimal)row[StringDecryptor.Get(-1796292594)];

                    TargetDetailTable.Rows.Add(_newRow1);

                    // The mirror row needs the second keytype text and both pKey10 and pKey13
                    // non-empty. It uses those two as its key columns and copies the value
                    // unchanged, so with the negated first row the pair nets to zero.
                    if ((pKeytype.ToString() == StringDecryptor.Get(-1796289148)) && (pKey10 != null) &&
                        (!string.IsNullOrEmpty(pKey10.ToString())) && (pKey13 != null) &&
                        (!string.IsNullOrEmpty(pKey13.ToString())))
                    {
                        _newRow1 = TargetDetailTable.NewRow();
                        _newRow1[StringDecryptor.Get(-1796309127)] = pKey10;
                        _newRow1[StringDecryptor.Get(-1796333774)] = pKey13;
                        _newRow1[StringDecryptor.Get(-1796292487)] = row[StringDecryptor.Get(-1796292487)];
                        _newRow1[StringDecryptor.Get(-1796292422)] = row[StringDecryptor.Get(-1796292422)];
                        _newRow1[StringDecryptor.Get(-1796292594)] = row[StringDecryptor.Get(-1796292594)];

                        TargetDetailTable.Rows.Add(_newRow1);
                    }
                }
            }
            return TargetDetailTable;
        }

        /// <summary>
        /// Status 1, 2 and 3 map to blue, yellow and red. Any other code, including -1 and 0, gives
        /// black.
        /// </summary>
        public Color CtVAT_Status_Get(object ps_MasterKey)
        {
            int status = EZInvoiceMethod.CtVAT_Status_Get(TransactionType, ps_MasterKey);

            switch (status)
            {
                case 1:
                    return Color.Blue;

                case 2:
                    return Color.Yellow;

                case 3:
                    return Color.Red;

                default:
                    return Color.Black;
            }
        }

        /// <summary>
        /// Returns false only for status -1, a code the colour method shows as black. Each call
        /// queries EZInvoiceMethod again, so asking for both colour and flag on one key does two
        /// lookups.
        /// </summary>
        public bool CtVAT_Enabled_Get(object ps_MasterKey)
        {
            int status = EZInvoiceMethod.CtVAT_Status_Get(TransactionType, ps_MasterKey);

            if (status == -1) return false;
            else return true;
        }

        public int CheckInvoicePrinted(object ps_MasterKey)
        {
            return EZInvoiceMethod.CheckInvoicePrinted(ps_MasterKey);
        }

        public bool CheckInvoiceIssued(object ps_MasterKey)
        {
            return EZInvoiceMethod.CheckInvoiceIssued(ps_MasterKey);
        }

        /// <summary>
        /// Passes this instance's TransactionType along with the key, unlike the two check methods
        /// above, which pass only the key.
        /// </summary>
        public void SaveInvoicePrinted(object ps_MasterKey)
        {
            EZInvoiceMethod.SaveInvoicePrinted(TransactionType, ps_MasterKey);
        }

        public void ShowInvoiceUsed(object ps_MasterKey, string ps_Message)
        {
            // The reference table is fetched before the form is built. Show opens the form
            // modeless, so the method returns at once without waiting for the user to close it.
            FormInvoiceUsed _wForm = new FormInvoiceUsed(ps_Message, EZInvoiceMethod.RefTable_Get(ps_MasterKey));
            _wForm.Show();
        }

        /// <summary>
        /// Keys 5 to 10 each pick one text, and any other key returns an empty string. Key 10 uses
        /// text 1687 here, while both posted-message methods use 1688 for the same key.
        /// </summary>
        public string StatusMessage(int pi_Key)
        {
            string _wMessage = string.Empty;

            switch (pi_Key)
            {
                case 10:
                    _wMessage = EZInstance.GetTextString(1687);
                    break;

                case 9:
                    _wMessage = EZInstance.GetTextString(26);
                    break;

                case 8:
                    _wMessage = EZInstance.GetTextString(27);
                    break;

                case 7:
                    _wMessage = EZInstance.GetTextString(28);
                    break;

                case 6:
                    _wMessage = EZInstance.GetTextString(29);
                    break;

                case 5:
                    _wMessage = EZInstance.GetTextString(30);
                    break;
            }

            return _wMessage;
        }

        public string DeletedMessage()
        {
            return EZInstance.GetTextString(33);
        }

        public string PostedMessage(int pi_Key, int pi_Posted)
        {
            string _wMessage = string.Empty;

            // The key is tested first, so key 6 or 3 with any other posted value falls through to
            // the empty string. For example, key 6 with posted 1 yields nothing here but text 35
            // in PostedMessageKT.
            if (pi_Key == 10)
                _wMessage = EZInstance.GetTextString(1688);
            else if (pi_Key == 9)
                _wMessage = EZInstance.GetTextString(26);
            else if (pi_Key == 8)
                _wMessage = EZInstance.GetTextString(27);
            else if (pi_Key == 7)
                _wMessage = EZInstance.GetTextString(28);
            else if (pi_Key == 6 && pi_Posted == 2)
                _wMessage = EZInstance.GetTextString(29);
            else if (pi_Key == 3 && pi_Posted == 0)
                _wMessage = EZInstance.GetTextString(34);

            return _wMessage;
        }

        public string PostedMessageKT(int pi_Key, int pi_Posted)
        {
            string _wMessage = string.Empty;

            // Keys 7 to 10 match PostedMessage, but the lower keys differ: key 6 needs posted 1,
            // key 3 with posted 2 gives text 29, and key -1 with posted 0 gives text 34.
            if (pi_Key == 10)
                _wMessage = EZInstance.GetTextString(1688);
            else if (pi_Key == 9)
                _wMessage = EZInstance.GetTextString(26);
            else if (pi_Key == 8)
                _wMessage = EZInstance.GetTextString(27);
            else if (pi_Key == 7)
                _wMessage = EZInstance.GetTextString(28);
            else if (pi_Key == 6 && pi_Posted == 1)
                _wMessage = EZInstance.GetTextString(35);
            else if (pi_Key == 3 && pi_Posted == 2)
                _wMessage = EZInstance.GetTextString(29);
            else if (pi_Key == -1 && pi_Posted == 0)
                _wMessage = EZInstance.GetTextString(34);

            return _wMessage;
        }

        public string PostedTitle(int pi_Posted)
        {
            string _wPosted = string.Empty;

            // Posted values 1 and 2 have their own titles, while 0, negatives and any larger value
            // all share text 38.
            if (pi_Posted == 1)
                _wPosted = EZInstance.GetTextString(36);
            else if (pi_Posted == 2)
                _wPosted = EZInstance.GetTextString(37);
            else
                _wPosted = EZInstance.GetTextString(38);

            return _wPosted;
        }

        public string LockedMessage(int pi_Key, bool pb_Locked)
        {
            string _wMessage = string.Empty;

            // Key 7 returns text 28 whatever pb_Locked is. Key 5 needs locked true and key 2 needs
            // locked false, and any other combination gives an empty string.
            if (pi_Key == 7)
                _wMessage = EZInstance.GetTextString(28);
            else if (pi_Key == 5 && pb_Locked == true)
                _wMessage = EZInstance.GetTextString(30);
            else if (pi_Key == 2 && pb_Locked == false)
                _wMessage = EZInstance.GetTextString(39);

            return _wMessage;
        }

        public string LockedTitle(bool pb_Locked)
        {
            string _wLocked = string.Empty;

            // Has no empty-string branch: it picks text 40 when locked and text 41 otherwise.
            if (pb_Locked)
                _wLocked = EZInstance.GetTextString(40);
            else
                _wLocked = EZInstance.GetTextString(41);

            return _wLocked;
        }
    }
}
