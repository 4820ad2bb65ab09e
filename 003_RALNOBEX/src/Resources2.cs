[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources2
{
	
	private static System.Resources.ResourceManager resourceMan;
	
	private static System.Globalization.CultureInfo resourceCulture;
	
	[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	internal Resources2()
	{
	}
}
