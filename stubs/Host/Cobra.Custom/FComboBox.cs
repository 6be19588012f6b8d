// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System;
using System.Windows.Forms;
using Cobra.Profile;
using Cobra.Util;

namespace Cobra.Custom
{
    /// <summary>Picks the filter type (SqlFilter.Value) of a filter box.</summary>
    public class FComboBox : ComboBox
    {
        public FComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FormattingEnabled = true;
            foreach (SqlFilter.Value value in Enum.GetValues(typeof(SqlFilter.Value))) Items.Add(value);
            FilterType = ClientProfile.DefaultFilterType;
        }

        /// <summary>The chosen filter type; the profile's default when nothing is chosen.</summary>
        public SqlFilter.Value FilterType
        {
            get { return SelectedItem is SqlFilter.Value ? (SqlFilter.Value)SelectedItem : ClientProfile.DefaultFilterType; }
            set { SelectedItem = value; }
        }

        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            if (e.ListItem is SqlFilter.Value) e.Value = SqlFilter.Caption((SqlFilter.Value)e.ListItem);
            base.OnFormat(e);
        }
    }
}
