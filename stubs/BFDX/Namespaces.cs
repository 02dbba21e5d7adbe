// Stands in for the radio maker's library. The app imports these namespaces but uses nothing from
// them; a namespace exists in C# only when it holds a type, so each holds one internal placeholder.
// (BFDX, BFDX.IO and BFDX.PO.UIText are imported the same way but already hold real types.)

namespace BFDX.Common
{
    internal static class NamespacePlaceholder { }
}

namespace BFDX_Windows_Forms
{
    internal static class NamespacePlaceholder { }
}

namespace BFDX_SnNumber
{
    internal static class NamespacePlaceholder { }
}
