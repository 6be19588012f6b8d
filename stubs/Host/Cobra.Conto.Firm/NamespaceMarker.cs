// Stand-in for the host framework: src/ imports the namespace Cobra.Conto.Firm but uses none of its types.
namespace Cobra.Conto.Firm
{
    internal static class NamespaceMarker { }
}
