[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources2
{
	
	private static System.Resources.ResourceManager resourceMan;
	
	private static System.Globalization.CultureInfo resourceCulture;
	
	[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	internal Resources2()
	{
	}

	internal static System.Drawing.Bitmap _FI1 { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap AddImage() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap Availability() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap br() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap bt() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap bx() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap bz() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap Cancel { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap cancel_16 { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap cb() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap cc() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap ce() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap CheckOff() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap CheckOn() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap cl() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap CloseImage() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap cv() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap cz() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap dc() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap DefaultCompanyPicture() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap DefaultPicture() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap Delete { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap delete_16x16 { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap DeleteIcon() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap Design { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap dg() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap dh() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap dq() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap dt() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap Edit { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap em_pnlperiod_delete { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap Exit { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap ExitImage { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap ExportToExcel { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap Find { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap Folder() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap G_ICON_PAPERCLIP { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap ImportFromExcel { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap Impossible() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap Preview { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap Print { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap PrintPreview { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap PropertyDetail { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap refresh { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap Save { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap SaveImage() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap StatusC() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap StatusO() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap StatusP() { return Blank(16, 16); }
	internal static System.Drawing.Bitmap Sum { get { return Blank(16, 16); } }
	internal static System.Drawing.Bitmap xxi() { return Blank(16, 16); }

	// The image files are not in the repository: each image is a blank placeholder, made anew on every read.
	private static System.Drawing.Bitmap Blank(int width, int height)
	{
		return new System.Drawing.Bitmap(width, height);
	}
}
