/*
 * Gathers the text numbers FormUserRights looks up as public constants; because they are const,
 * their values are built into each calling assembly, so changing one means rebuilding the callers
 * too.
 */
namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Numbers of the interface texts FormUserRights shows (EZInstance.GetTextString): each name
    /// carries its number.
    /// </summary>
    public static class TextLanguageStrings
    {
        public const int ID_0254_ResetRights = 254;
        public const int ID_0255_Function = 255;
        public const int ID_0263_Show = 263;
        public const int ID_0266_Edit = 266;
        public const int ID_0274_Exit = 274;
        public const int ID_0275_Save = 275;
        public const int ID_0526_Write = 526;
        public const int ID_0728_UserRights = 728;
        public const int ID_0731_OtherUserRights = 731;
        public const int ID_0732_FullControl = 732;
        public const int ID_0733_UIRights = 733;
        public const int ID_0734_FullBrowse = 734;
        public const int ID_0735_Remove = 735;
        public const int ID_0736_Export = 736;
        public const int ID_0737_ImportHtml = 737;
        public const int ID_0738_Audit = 738;
        /// <summary>
        /// Shares the word Export with ID_0736_Export, but stands for text 739 rather than 736, so
        /// the two constants pick different texts.
        /// </summary>
        public const int ID_0739_Export = 739;
        public const int ID_0740_Browse = 740;
    }
}
