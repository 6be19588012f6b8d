// Stand-in for the host framework: src/ imports the namespace Clicxoft.CustomerService but uses none of its types.
namespace Clicxoft.CustomerService
{
    internal static class NamespaceMarker { }
}
