namespace NorvaVel
{
    /// <summary>
    /// Column name prefix of a list table's free fields (numbered from 1, see NorvaVel.GetFreeFields).
    /// </summary>
    public static class EZTableName
    {
        public const string FreeFieldName = "FreeField";
    }
}
