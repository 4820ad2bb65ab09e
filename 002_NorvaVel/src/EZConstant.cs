namespace NorvaVel
{
    /// <summary>
    /// Characters the lists use to build their LIKE searches and to tell a typed search character.
    /// </summary>
    public static class EZConstant
    {
        public const string cLikeOrder = "LIKE";
        public const string cSQLWildCharValue = "%";
        public const string cWildCharValue = "*";
        public const string cValidCharRegx = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
    }
}
