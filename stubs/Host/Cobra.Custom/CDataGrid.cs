// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>An editable grid; plain DataGridView behaviour.</summary>
    public class CDataGrid : DataGridView
    {
    }
}
