/*
 * Holds the item row's column-name constants and six required-field messages for FormDmVtEditor2.
 * The constants are fixed strings compiled into every caller. The messages are properties that
 * read the text table each time they are used. Changing a constant's value changes which column
 * every user reads and writes.
 */
namespace RALNOBEX.Lists
{
    /// <summary>
    /// Names used by FormDmVtEditor2 for the item (vat tu) catalogue: each column constant is the
    /// column of the item row it names; the EditorEvent_* messages are the same text strings
    /// FormDmVtEditor shows for the same missing fields.
    /// </summary>
    public static class cnst_VT
    {
        /// <summary>
        /// Fifteen columns: Gia1, Gia2 and Gia3 each come in five variants, DVT1 to DVT5. These use
        /// the same suffixes as the unit-code columns Ma_DVT1 to Ma_DVT5.
        /// </summary>
        public const string Gia1_DVT1 = "Gia1_DVT1";
        public const string Gia1_DVT2 = "Gia1_DVT2";
        public const string Gia1_DVT3 = "Gia1_DVT3";
        public const string Gia1_DVT4 = "Gia1_DVT4";
        public const string Gia1_DVT5 = "Gia1_DVT5";
        public const string Gia2_DVT1 = "Gia2_DVT1";
        public const string Gia2_DVT2 = "Gia2_DVT2";
        public const string Gia2_DVT3 = "Gia2_DVT3";
        public const string Gia2_DVT4 = "Gia2_DVT4";
        public const string Gia2_DVT5 = "Gia2_DVT5";
        public const string Gia3_DVT1 = "Gia3_DVT1";
        public const string Gia3_DVT2 = "Gia3_DVT2";
        public const string Gia3_DVT3 = "Gia3_DVT3";
        public const string Gia3_DVT4 = "Gia3_DVT4";
        public const string Gia3_DVT5 = "Gia3_DVT5";
        /// <summary>
        /// These four columns start at DVT2; there is no HQ_DVT1 column here.
        /// </summary>
        public const string HQ_DVT2 = "HQ_DVT2";
        public const string HQ_DVT3 = "HQ_DVT3";
        public const string HQ_DVT4 = "HQ_DVT4";
        public const string HQ_DVT5 = "HQ_DVT5";
        public const string Hinh_Anh = "Hinh_Anh";
        public const string Kho_Max = "Kho_Max";
        public const string Kho_Min = "Kho_Min";
        public const string Kiem_TLTC = "Kiem_TLTC";
        public const string LSX = "LSX";
        public const string Loai_VT = "Loai_VT";
        /// <summary>
        /// Five numbered unit-code columns, plus Ma_DVT_TA, which sits outside the numbered set.
        /// </summary>
        public const string Ma_DVT1 = "Ma_DVT1";
        public const string Ma_DVT2 = "Ma_DVT2";
        public const string Ma_DVT3 = "Ma_DVT3";
        public const string Ma_DVT4 = "Ma_DVT4";
        public const string Ma_DVT5 = "Ma_DVT5";
        public const string Ma_DVT_TA = "Ma_DVT_TA";
        /// <summary>
        /// Ma_LO pairs with Ten_LO, in the same way that Ma_NSX, Ma_Nhom, Ma_QG and Ma_VT pair with
        /// their Ten_ columns.
        /// </summary>
        public const string Ma_LO = "Ma_LO";
        public const string Ma_Loai1 = "Ma_Loai1";
        public const string Ma_Loai2 = "Ma_Loai2";
        public const string Ma_Loai3 = "Ma_Loai3";
        public const string Ma_NSX = "Ma_NSX";
        /// <summary>
        /// Ma_NX2 to Ma_NX4 pair with Ten_NX2 to Ten_NX4 below; the numbering starts at 2.
        /// </summary>
        public const string Ma_NX2 = "Ma_NX2";
        public const string Ma_NX3 = "Ma_NX3";
        public const string Ma_NX4 = "Ma_NX4";
        public const string Ma_Nhom = "Ma_Nhom";
        public const string Ma_QG = "Ma_QG";
        /// <summary>
        /// Spelled Ma_VT here and Ma_Vt in cnst_VT_Dmuc. A DataRow lookup by name falls back to a
        /// case-insensitive match when no exact match exists.
        /// </summary>
        public const string Ma_VT = "Ma_VT";
        public const string SL_DD = "SL_DD";
        public const string Ten_Hinh = "Ten_Hinh";
        public const string Ten_LO = "Ten_LO";
        public const string Ten_Loai_VT = "Ten_Loai_VT";
        public const string Ten_NSX = "Ten_NSX";
        public const string Ten_NX2 = "Ten_NX2";
        public const string Ten_NX3 = "Ten_NX3";
        public const string Ten_NX4 = "Ten_NX4";
        public const string Ten_Nhom = "Ten_Nhom";
        public const string Ten_QG = "Ten_QG";
        public const string Ten_VT = "Ten_VT";
        public const string Ten_VT2 = "Ten_VT2";
        public const string Thue = "Thue";
        public const string Ty_Le = "Ty_Le";
        public const string Ty_Le_Lai = "Ty_Le_Lai";

        /// <summary>Value of the Y/N production-order flag on a new item.</summary>
        public const string LSX_Default = "N";

        /// <summary>
        /// These are properties rather than constants: each read calls GetTextString again, so the
        /// text comes from the text table as it stands at that moment, not at program start.
        /// </summary>
        public static string EditorEvent_RequireInfor { get { return EZInstance.GetTextString(157); } }
        public static string EditorEvent_RequireName { get { return EZInstance.GetTextString(158); } }
        public static string EditorEvent_RequireDVT { get { return EZInstance.GetTextString(145); } }
        public static string EditorEvent_RequireLSX { get { return EZInstance.GetTextString(113); } }
        public static string EditorEvent_RequireDME { get { return EZInstance.GetTextString(159); } }
        public static string EditorEvent_RequireLOT { get { return EZInstance.GetTextString(87); } }
    }
}
