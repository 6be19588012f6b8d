// Stand-in for the host framework: src/ imports the namespace Cobra.Common but uses none of its types.
namespace Cobra.Common
{
    internal static class NamespaceMarker { }
}
