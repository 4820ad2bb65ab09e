namespace NorvaVel
{
    /// <summary>
    /// Column names of the rows DmDtDataAccess reads and saves.
    /// </summary>
    internal static class DmDtTable
    {
        public const string IN_ID = "IN_ID";
        public const string CS_Code = "CS_Code";
        public const string CS_Ma_Me = "CS_Ma_Me";
        public const string CS_Ma = "CS_Ma";
        public const string CO_Text1_Vn = "CO_Text1_Vn";
        public const string CO_Text1_Me = "CO_Text1_Me";
        public const string CO_Text1 = "CO_Text1";
        public const string CO_Text2_Vn = "CO_Text2_Vn";
        public const string CO_Text2_Me = "CO_Text2_Me";
        public const string CO_Text2 = "CO_Text2";
        public const string CO_Text3 = "CO_Text3";
        public const string CO_Memo = "CO_Memo";
        public const string CD_Date01 = "CD_Date01";
        public const string CD_Date02 = "CD_Date02";
        public const string CD_Date03 = "CD_Date03";
        public const string CD_Date04 = "CD_Date04";
        public const string CB_YesNo01 = "CB_YesNo01";
        public const string CB_YesNo02 = "CB_YesNo02";
        public const string CB_YesNo03 = "CB_YesNo03";
        public const string CB_YesNo04 = "CB_YesNo04";
        public const string CO_Code1 = "CO_Code1";
        public const string CO_Code2 = "CO_Code2";
        public const string CO_Code3 = "CO_Code3";
        public const string CO_Code4 = "CO_Code4";
        public const string CN_Number1 = "CN_Number1";
        public const string CN_Number2 = "CN_Number2";
        public const string CN_Number3 = "CN_Number3";
        public const string CN_Number4 = "CN_Number4";
        public const string UpdateUser = "UpdateUser";
        public const string UpdateComputer = "UpdateComputer";
        public const string AddTime = "AddTime";
    }
}
