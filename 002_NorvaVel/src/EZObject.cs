namespace NorvaVel
{
    /// <summary>
    /// Builds the message of the NotSupportedException the contract data access classes throw
    /// when a database call fails.
    /// </summary>
    internal static class EZObject
    {
        public static string GetErrorDBMessage(object po_Detail)
        {
            if (po_Detail == null || po_Detail == System.DBNull.Value)
                return "Database error.";
            return "Database error: " + po_Detail.ToString();
        }
    }
}
