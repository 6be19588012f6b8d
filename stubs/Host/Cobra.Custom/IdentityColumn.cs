// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>An id column (the designers hide it).</summary>
    public class IdentityColumn : DataGridViewTextBoxColumn
    {
    }
}
