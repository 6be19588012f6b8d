// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>A combo box; plain ComboBox behaviour.</summary>
    public class CComboBox : ComboBox
    {
    }
}
