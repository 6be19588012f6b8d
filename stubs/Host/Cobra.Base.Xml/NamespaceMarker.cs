// Stand-in for the host framework: src/ imports the namespace Cobra.Base.Xml but uses none of its types.
namespace Cobra.Base.Xml
{
    internal static class NamespaceMarker { }
}
