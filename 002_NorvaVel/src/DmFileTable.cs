namespace NorvaVel
{
    /// <summary>
    /// Column names of the rows DmFileDataAccess reads and saves: the columns FormDmFileLister edits, each under
    /// the up_DmFile_A01 parameter that carries it.
    /// </summary>
    internal static class DmFileTable
    {
        public const string IN_ID = "Ma_Yeu_To";
        public const string CS_Code = "Ten_Tep_BC";
        public const string CS_C_File = "Tieu_De";
        public const string CS_C_File_F = "Tieu_De_C";
        public const string CI_Order = "So_Ket_Tham";
        public const string CL_C_File_Me = "IsDanh_GD_In";
        public const string CL_C_File = "IsIn_Tat_Ca";
        public const string CB_NhomChinh = "IsBao_Cao";
        public const string CI_LoaiPhuKauKem = "IsBao_Cao_Duyet";
        public const string CI_Format = "So_Ket_Tham_Chon_So_Hoa_Don";
        public const string CI_Font = "So_Ket_Tham_EXT";
    }
}
