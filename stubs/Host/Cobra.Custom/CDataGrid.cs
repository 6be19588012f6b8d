// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>An editable grid; plain DataGridView behaviour, except that a combo cell with a ValueMember keeps
    /// the picked item's value and shows its DisplayMember, as under .NET (Mono's cell keeps the shown text).</summary>
    public class CDataGrid : DataGridView
    {
        private bool picking;

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            ComboBox combo = EditingControl as ComboBox;
            if (!picking && combo != null && !string.IsNullOrEmpty(combo.ValueMember) && combo.SelectedValue != null
                && CurrentCell.ColumnIndex == e.ColumnIndex && CurrentCell.RowIndex == e.RowIndex)
            {
                picking = true;
                try { CurrentCell.Value = combo.SelectedValue; }   // raises this event again, with the value
                finally { picking = false; }
                return;
            }
            base.OnCellValueChanged(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn column = Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (column != null && column.DataSource != null && !string.IsNullOrEmpty(column.ValueMember) && e.Value != null)
            {
                foreach (object item in (IList)ListBindingHelper.GetList(column.DataSource, null))
                {
                    PropertyDescriptorCollection members = TypeDescriptor.GetProperties(item);
                    if (Equals(members[column.ValueMember].GetValue(item), e.Value))
                    {
                        e.Value = members[column.DisplayMember].GetValue(item);
                        e.FormattingApplied = true;
                        break;
                    }
                }
            }
            base.OnCellFormatting(e);
        }
    }
}
