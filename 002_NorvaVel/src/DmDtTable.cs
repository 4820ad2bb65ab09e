namespace NorvaVel
{
    /// <summary>
    /// Column names of the rows DmDtDataAccess reads and saves.
    /// </summary>
    internal static class DmDtTable
    {
        public const string IN_ID = "IN_ID";
        public const string UpdateUser = "UpdateUser";
        public const string UpdateComputer = "UpdateComputer";
        public const string AddTime = "AddTime";
    }
}
