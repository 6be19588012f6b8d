// Stand-in for the host framework: src/ imports the namespace Clicxoft.Common but uses none of its types.
namespace Clicxoft.Common
{
    internal static class NamespaceMarker { }
}
