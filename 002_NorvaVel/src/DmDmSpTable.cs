/*
 * Holds, as string constants, the column names under which DmDmSpDataAccess reads and saves its
 * rows. Each value is spelled exactly like its constant's name, so renaming a column means
 * changing both together.
 */
namespace NorvaVel
{
    /// <summary>
    /// Column names of the rows DmDmSpDataAccess reads and saves.
    /// </summary>
    internal static class DmDmSpTable
    {
        /// <summary>
        /// IN_ID, UpdateUser, UpdateComputer and AddTime use the same strings as the DmDtTable
        /// constants of the same names.
        /// </summary>
        public const string IN_ID = "IN_ID";
        public const string CS_WorkingYear = "CS_WorkingYear";
        /// <summary>
        /// Each constant ending in _Me pairs with one of the same name without that suffix
        /// (CS_Ma_F_Me with CS_Ma_F, CS_Ma_Sp_Me with CS_Ma_Sp, and so on). Each member of a pair
        /// names a separate column.
        /// </summary>
        public const string CS_Ma_F_Me = "CS_Ma_F_Me";
        public const string CS_Ten_F_Vn = "CS_Ten_F_Vn";
        public const string CS_Code = "CS_Code";
        public const string CS_Ma_F = "CS_Ma_F";
        /// <summary>
        /// CB_Sp_Ngoai_Kh and CB_Sp_Hang_Phu are the only columns here prefixed CB_ instead of CS_.
        /// </summary>
        public const string CB_Sp_Ngoai_Kh = "CB_Sp_Ngoai_Kh";
        public const string CS_Ma_Kich_Co = "CS_Ma_Kich_Co";
        public const string CS_Ma_Sp_Me = "CS_Ma_Sp_Me";
        public const string CS_Ma_Sp = "CS_Ma_Sp";
        public const string CS_Ma_Hd = "CS_Ma_Hd";
        public const string CB_Sp_Hang_Phu = "CB_Sp_Hang_Phu";
        public const string CS_Ma_Tt_Me = "CS_Ma_Tt_Me";
        public const string CS_Ma_Tt = "CS_Ma_Tt";
        public const string CS_Ma_Nh_Me = "CS_Ma_Nh_Me";
        public const string CS_Ma_Nh = "CS_Ma_Nh";
        public const string CS_Ma_Loai_Me = "CS_Ma_Loai_Me";
        public const string CS_Ma_Loai = "CS_Ma_Loai";
        public const string CS_Ma_Dong_Me = "CS_Ma_Dong_Me";
        public const string CS_Ma_Dong = "CS_Ma_Dong";
        public const string CS_Ma_Nhom_Me = "CS_Ma_Nhom_Me";
        public const string CS_Ma_Nhom = "CS_Ma_Nhom";
        public const string CS_Ma_Sp_Chinh_Me = "CS_Ma_Sp_Chinh_Me";
        public const string CS_Ma_Sp_Chinh = "CS_Ma_Sp_Chinh";
        public const string UpdateUser = "UpdateUser";
        public const string UpdateComputer = "UpdateComputer";
        public const string AddTime = "AddTime";
    }
}
