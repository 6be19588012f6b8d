// Stand-in for the host framework: src/ imports the namespace Cobra.Conto.Frame but uses none of its types.
namespace Cobra.Conto.Frame
{
    internal static class NamespaceMarker { }
}
