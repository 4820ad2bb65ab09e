/*
 * Gives code names to the columns of an opening balance row. These cover the account and book, the
 * local, foreign and this-year debit and credit amounts, and the item, warehouse, quantity, lot,
 * deadline, quality, damp, alcohol and order columns. Several names differ from the column they
 * hold, so go by the string value.
 */
namespace RALNOBEX.Opening
{
    /// <summary>
    /// Columns of an opening balance row, as the other copy of FormCDKTNBLister (.2) names them
    /// under the same headers.
    /// </summary>
    public static class CDKTNB
    {
        public const string BankAccountCode = "Acc";
        public const string BookID = "AccNumber";
        public const string DebitNo = "DebitLocalAmount";
        public const string CreditNo = "CreditLocalAmount";
        public const string DebitNC = "DebitForeignAmount";
        public const string CreditNC = "CreditForeignAmount";
        public const string DebitNY1 = "DebitThisYear";
        public const string CreditNY1 = "CreditThisYear";
        public const string MasterCode = "Item";
        /// <summary>
        /// BookCode and BookName hold the Warehouse and StockQuantity columns.
        /// </summary>
        public const string BookCode = "Warehouse";
        public const string BookName = "StockQuantity";
        public const string ByUnitName2 = "Quantity";
        public const string LotNumber = "LotNumber";
        public const string ForDeadLine = "DeadLine";
        public const string ForQuality = "Quality";
        public const string ForDamp = "Damp";
        public const string ForAlcohol = "Alcohol";
        public const string MasterID = "MasterOrder";
    }
}
