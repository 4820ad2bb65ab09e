using System.Drawing;

/// <summary>
/// Images called under the name c. The image files are not in the repository, so each one is a
/// blank placeholder, made as Properties.Resources makes its own.
/// </summary>
internal static class c
{
	/// <summary>The button image of one module in FormMain (16 x 16, as Resources.ModulButton0/1).</summary>
	internal static Image dj()
	{
		return new Bitmap(16, 16);
	}
}
