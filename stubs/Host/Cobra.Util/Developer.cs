// Stand-in for the host framework (Cobra.Util): written from the callers in src/.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cobra.Util
{
    public static class Developer
    {
        /// <summary>
        /// Writes every control value bound through the source that differs from its data (also of controls that
        /// never had the focus; a combo box without a selection is left out), then ends the current edit.
        /// </summary>
        public static void EndEditBinding(BindingSource source)
        {
            if (source.Count > 0)
                foreach (Binding binding in source.CurrencyManager.Bindings)
                {
                    PropertyDescriptor field = source.GetItemProperties(null).Find(binding.BindingMemberInfo.BindingField, true);
                    PropertyDescriptor property = TypeDescriptor.GetProperties(binding.Control).Find(binding.PropertyName, true);
                    object value = property == null ? null : property.GetValue(binding.Control);
                    if (field != null && value != null && Text(value) != Text(field.GetValue(source.Current))) binding.WriteValue();
                }
            source.EndEdit();
        }

        private static string Text(object value)
        {
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value);
        }
    }
}
