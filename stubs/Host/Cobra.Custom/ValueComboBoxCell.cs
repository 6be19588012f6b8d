// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>
    /// The combo cell of the host's grids. With a ValueMember it works as under .NET: the cell keeps the picked item's
    /// value, shows its DisplayMember and opens its drop-down on its own item. Mono's cell shows the value, keeps the
    /// shown text and parses it with the converter of the value already there, which refuses a name.
    /// </summary>
    public class ValueComboBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>Gives a combo column of the grid this cell as it is added; the settings made on the column after that
        /// (the designers' DataSource, DisplayMember, ValueMember) go to this cell.</summary>
        public static void Use(DataGridViewColumn column)
        {
            DataGridViewComboBoxColumn combo = column as DataGridViewComboBoxColumn;
            if (combo != null) combo.CellTemplate = new ValueComboBoxCell();
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            object item = Find(ValueMember, value);
            return item != null ? Member(item, DisplayMember)
                : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            object item = Find(DisplayMember, formattedValue);
            return item != null ? Member(item, ValueMember)
                : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox combo = (ComboBox)DataGridView.EditingControl;
            object value = GetValue(rowIndex);
            if (Find(ValueMember, value) != null) combo.SelectedValue = value;
            else if (DataSource != null)
            {
                combo.SelectedIndex = -1;
                combo.SelectedIndex = -1;   // Mono moves the list's position back onto the first item once
            }
        }

        /// <summary>The item of the list whose member has that value; null when the cell has no ValueMember.</summary>
        private object Find(string member, object value)
        {
            if (DataSource == null || string.IsNullOrEmpty(ValueMember) || value == null) return null;
            foreach (object item in (IList)ListBindingHelper.GetList(DataSource, null))
                if (Equals(Member(item, member), value)) return item;
            return null;
        }

        private static object Member(object item, string member)
        {
            return TypeDescriptor.GetProperties(item)[member].GetValue(item);
        }
    }
}
