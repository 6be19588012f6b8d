// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System;
using System.Globalization;

namespace Cobra.Custom
{
    /// <summary>A date box: Value is the DateTime typed (yyyy.MM.dd.), or DBNull when empty or not a date.</summary>
    public class DateEdit : TextEdit
    {
        private static readonly string[] Formats = { "yyyy.MM.dd.", "yyyy.MM.dd", "yyyy.M.d.", "yyyy.M.d", "yyyy-MM-dd" };

        public override object Value
        {
            get
            {
                DateTime date;
                if (DateTime.TryParseExact(Text.Trim(), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                    || DateTime.TryParse(Text, out date))
                    return date.Date;
                return DBNull.Value;
            }
            set { Text = value is DateTime ? ((DateTime)value).ToString("yyyy.MM.dd.", CultureInfo.InvariantCulture) : value == null || value is DBNull ? string.Empty : Convert.ToString(value); }
        }
    }
}
