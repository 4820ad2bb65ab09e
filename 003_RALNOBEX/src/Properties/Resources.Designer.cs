namespace RALNOBEX.Properties
{
    using System.Drawing;

    /// <summary>
    /// The program's images. The image files are not in the repository, so each one is a blank
    /// placeholder of the size its name gives (16 x 16 where it gives none), made anew on every read.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Add { get { return Blank(16, 16); } }
        internal static Bitmap AttachedFile { get { return Blank(16, 16); } }
        internal static Bitmap Back { get { return Blank(16, 16); } }
        internal static Bitmap Calculator { get { return Blank(16, 16); } }
        internal static Bitmap Cancel { get { return Blank(16, 16); } }
        internal static Bitmap Close { get { return Blank(16, 16); } }
        internal static Bitmap Contents { get { return Blank(16, 16); } }
        internal static Bitmap DELETE_16x16 { get { return Blank(16, 16); } }
        internal static Bitmap Delete { get { return Blank(16, 16); } }
        internal static Bitmap Design { get { return Blank(16, 16); } }
        internal static Bitmap Done { get { return Blank(16, 16); } }
        internal static Bitmap Edit { get { return Blank(16, 16); } }
        internal static Bitmap Excel { get { return Blank(16, 16); } }
        internal static Bitmap ExcelLogo_24x24 { get { return Blank(24, 24); } }
        internal static Bitmap Exit { get { return Blank(16, 16); } }
        internal static Bitmap HeaderBanner { get { return Blank(16, 16); } }
        internal static Bitmap HeaderButton1 { get { return Blank(16, 16); } }
        internal static Bitmap HeaderButton2 { get { return Blank(16, 16); } }
        internal static Bitmap Help { get { return Blank(16, 16); } }
        internal static Bitmap HelpItem1 { get { return Blank(16, 16); } }
        internal static Bitmap HelpItem6 { get { return Blank(16, 16); } }
        internal static Bitmap History { get { return Blank(16, 16); } }
        internal static Bitmap IMG_ABOUT_LOGO { get { return Blank(16, 16); } }
        internal static Bitmap ImgBlank { get { return Blank(16, 16); } }
        internal static Bitmap Log { get { return Blank(16, 16); } }
        internal static Bitmap Logo { get { return Blank(16, 16); } }
        internal static Bitmap Menu3Item3 { get { return Blank(16, 16); } }
        internal static Bitmap Menu3Item4 { get { return Blank(16, 16); } }
        internal static Bitmap Menu3Item6 { get { return Blank(16, 16); } }
        internal static Bitmap MenuAddPrinter { get { return Blank(16, 16); } }
        internal static Bitmap MenuItem5 { get { return Blank(16, 16); } }
        internal static Bitmap MenuSettings { get { return Blank(16, 16); } }
        internal static Bitmap MenuStartItem8 { get { return Blank(16, 16); } }
        internal static Bitmap Merge { get { return Blank(16, 16); } }
        internal static Bitmap ModulButton0 { get { return Blank(16, 16); } }
        internal static Bitmap ModulButton1 { get { return Blank(16, 16); } }
        internal static Bitmap New { get { return Blank(16, 16); } }
        internal static Bitmap NoImage { get { return Blank(16, 16); } }
        internal static Bitmap NoPicture { get { return Blank(16, 16); } }
        internal static Bitmap Post { get { return Blank(16, 16); } }
        internal static Bitmap Preview { get { return Blank(16, 16); } }
        internal static Bitmap Print { get { return Blank(16, 16); } }
        internal static Bitmap PrintPreview { get { return Blank(16, 16); } }
        internal static Bitmap Save { get { return Blank(16, 16); } }
        internal static Bitmap SaveAndAdd { get { return Blank(16, 16); } }
        internal static Bitmap Save_Icon { get { return Blank(16, 16); } }
        internal static Bitmap Sns { get { return Blank(16, 16); } }
        internal static Bitmap Start { get { return Blank(16, 16); } }
        internal static Bitmap Sum { get { return Blank(16, 16); } }
        internal static Bitmap SundayPut { get { return Blank(16, 16); } }
        internal static Bitmap Undo { get { return Blank(16, 16); } }
        internal static Bitmap cancel { get { return Blank(16, 16); } }
        internal static Bitmap delete8 { get { return Blank(16, 16); } }
        internal static Bitmap designfile { get { return Blank(16, 16); } }
        internal static Bitmap dmusic { get { return Blank(16, 16); } }
        internal static Bitmap document_print { get { return Blank(16, 16); } }
        internal static Bitmap down { get { return Blank(16, 16); } }
        internal static Bitmap edit { get { return Blank(16, 16); } }
        internal static Bitmap editor_ex { get { return Blank(16, 16); } }
        internal static Bitmap editor_ok { get { return Blank(16, 16); } }
        internal static Bitmap editsave { get { return Blank(16, 16); } }
        internal static Bitmap exit { get { return Blank(16, 16); } }
        internal static Bitmap find_32_32 { get { return Blank(32, 32); } }
        internal static Bitmap garbage { get { return Blank(16, 16); } }
        internal static Bitmap icon_template { get { return Blank(16, 16); } }
        internal static Bitmap kdelete { get { return Blank(16, 16); } }
        internal static Bitmap layedit_edit { get { return Blank(16, 16); } }
        internal static Bitmap mapi { get { return Blank(16, 16); } }
        internal static Bitmap mst_button { get { return Blank(16, 16); } }
        internal static Bitmap nguoi { get { return Blank(16, 16); } }
        internal static Bitmap page_gear_32_32 { get { return Blank(32, 32); } }
        internal static Bitmap previewfile { get { return Blank(16, 16); } }
        internal static Bitmap printer_32_32 { get { return Blank(32, 32); } }
        internal static Bitmap switch_user_icon { get { return Blank(16, 16); } }
        internal static Bitmap tooledit { get { return Blank(16, 16); } }
        internal static Bitmap toolsave { get { return Blank(16, 16); } }
        internal static Bitmap trophy_32_32 { get { return Blank(32, 32); } }

        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }
    }
}
