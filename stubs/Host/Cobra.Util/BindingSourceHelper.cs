// Stand-in for the host framework (Cobra.Util): written from the callers in src/.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cobra.Util
{
    public static class BindingSourceHelper
    {
        /// <summary>The index of the first item whose properties equal all the keys, or -1.</summary>
        public static int Find(BindingSource source, Key[] keys)
        {
            PropertyDescriptorCollection properties = source.GetItemProperties(null);
            for (int i = 0; i < source.Count; i++)
            {
                bool match = true;
                foreach (Key key in keys)
                {
                    object value = properties.Find(key.PropertyName, true).GetValue(source[i]);
                    match &= value != null && !(value is DBNull) && Convert.ToString(value) == Convert.ToString(key.Value);
                }
                if (match) return i;
            }
            return -1;
        }

        public class Key
        {
            public string PropertyName { get; set; }
            public object Value { get; set; }
        }
    }
}
