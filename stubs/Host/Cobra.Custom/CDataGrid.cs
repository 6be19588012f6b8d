// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>An editable grid; plain DataGridView behaviour, except that its combo columns keep the picked
    /// item's value and show its DisplayMember, as under .NET (ValueComboBoxCell).</summary>
    public class CDataGrid : DataGridView
    {
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            ValueComboBoxCell.Use(e.Column);
            base.OnColumnAdded(e);
        }
    }
}
