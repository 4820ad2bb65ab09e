namespace NorvaVel
{
    /// <summary>
    /// Messages of the NotSupportedException that DmHdDataAccess throws: ERR_MESS when reading or
    /// saving fails, ERR_MESS2 when deleting a detail row fails.
    /// </summary>
    internal static class EZConstantDataAccess
    {
        public const string ERR_MESS = "Error while reading or saving data.";
        public const string ERR_MESS2 = "Error while deleting the detail row.";
    }
}
