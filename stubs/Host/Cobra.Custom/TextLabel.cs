// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>A label showing a value; plain.</summary>
    public class TextLabel : Label
    {
    }
}
