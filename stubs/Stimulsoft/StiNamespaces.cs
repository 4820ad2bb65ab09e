// A stand-in for the Stimulsoft report engine, not the real engine. The program names these namespaces
// in using lines but calls nothing in them; each holds one internal marker so that the namespace exists.

namespace Stimulsoft.Base.Localization
{
    internal static class NamespaceMarker
    {
    }
}

namespace Stimulsoft.Report.Blocks
{
    internal static class NamespaceMarker
    {
    }
}

namespace Stimulsoft.Report.Chart
{
    internal static class NamespaceMarker
    {
    }
}

namespace Stimulsoft.Report.Dialogs
{
    internal static class NamespaceMarker
    {
    }
}

namespace Stimulsoft.Report.Func
{
    internal static class NamespaceMarker
    {
    }
}

namespace Stimulsoft.Report.Preview
{
    internal static class NamespaceMarker
    {
    }
}

namespace Stimulsoft.Report.Versioning
{
    internal static class NamespaceMarker
    {
    }
}
