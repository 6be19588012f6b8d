// Stand-in for the host framework (Cobra.Util): written from the callers in src/.
using System;

namespace Cobra.Util
{
    /// <summary>Filter types and the LIKE patterns built from them.</summary>
    public class SqlFilter
    {
        public enum Value { BeginsWith, Contains, EndsWith, Exact }

        private static readonly string[] Captions = { "Kezdete", "Tartalmazza", "Vége", "Pontosan" };

        public static string Caption(Value type) { return Captions[(int)type]; }

        /// <summary>A LIKE pattern: '%' for an empty text, else the text ('*' as '%') with '%' where the type says.</summary>
        public static string BuildFilter(Value type, string text)
        {
            text = (text ?? string.Empty).Trim().Replace('*', '%');
            if (text.Length == 0) return "%";
            switch (type)
            {
                case Value.BeginsWith: return text + "%";
                case Value.Contains: return "%" + text + "%";
                case Value.EndsWith: return "%" + text;
                default: return text;
            }
        }

        /// <summary>The type from its stored name (Value.ToString()); the profile's default for an unknown name.</summary>
        public static Value GetFilterType(string name)
        {
            foreach (Value value in Enum.GetValues(typeof(Value)))
                if (string.Equals(value.ToString(), (name ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase)) return value;
            return Cobra.Profile.ClientProfile.DefaultFilterType;
        }
    }
}
