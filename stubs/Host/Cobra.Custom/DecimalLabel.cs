// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>A label showing a number; plain.</summary>
    public class DecimalLabel : Label
    {
    }
}
