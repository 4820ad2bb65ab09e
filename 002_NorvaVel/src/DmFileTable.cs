namespace NorvaVel
{
    /// <summary>
    /// Column names of the rows DmFileDataAccess reads and saves.
    /// </summary>
    internal static class DmFileTable
    {
        public const string IN_ID = "IN_ID";
        public const string CS_Code = "CS_Code";
        public const string CS_C_File = "CS_C_File";
        public const string CS_C_File_F = "CS_C_File_F";
        public const string CI_Order = "CI_Order";
        public const string CL_C_File_Me = "CL_C_File_Me";
        public const string CL_C_File = "CL_C_File";
        public const string CB_NhomChinh = "CB_NhomChinh";
        public const string CI_LoaiPhuKauKem = "CI_LoaiPhuKauKem";
        public const string CI_Format = "CI_Format";
        public const string CI_Font = "CI_Font";
    }
}
