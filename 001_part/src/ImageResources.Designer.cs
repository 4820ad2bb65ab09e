using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
internal sealed class ImageResources
{
    private static ResourceManager _resourceMan;
    private static CultureInfo _resourceCulture;

    internal ImageResources()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (ReferenceEquals(_resourceMan, null))
        {
            ResourceManager temp = new ResourceManager(StringResolver.GetString(428543862), typeof(ImageResources).Assembly);
            _resourceMan = temp;
        }
        return _resourceMan;
    }

    internal static CultureInfo GetResourceCulture()
    {
        return _resourceCulture;
    }

    internal static void SetResourceCulture(CultureInfo value)
    {
        _resourceCulture = value;
    }

    internal static Bitmap GetBitmapOne()
    {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(428543915), _resourceCulture);
        return ((Bitmap)(obj));
    }

    internal static Bitmap GetBitmapTwo()
    {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(428543909), _resourceCulture);
        return ((Bitmap)(obj));
    }

    internal static Bitmap GetBitmapThree()
    {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(428543920), _resourceCulture);
        return ((Bitmap)(obj));
    }

    internal static Bitmap GetBitmapFour()
    {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(428543951), _resourceCulture);
        return ((Bitmap)(obj));
    }

    internal static Bitmap GetBitmapFive()
    {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(428543962), _resourceCulture);
        return ((Bitmap)(obj));
    }

    internal static Bitmap GetBitmapSix()
    {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(428543977), _resourceCulture);
        return ((Bitmap)(obj));
    }

    internal static Bitmap GetBitmapSeven()
    {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(428543970), _resourceCulture);
        return ((Bitmap)(obj));
    }
}
