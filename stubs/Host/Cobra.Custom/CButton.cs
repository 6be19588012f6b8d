// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>A button; plain.</summary>
    public class CButton : Button
    {
    }
}
