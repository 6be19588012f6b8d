// Stand-in for the host framework (Cobra.Profile): written from the callers in src/.
using System.Collections.Generic;

namespace Cobra.Profile
{
    /// <summary>System-wide defaults by key (plain defaults: Hungarian language and country).</summary>
    public static class SystemProfile
    {
        public static readonly Dictionary<string, string> Values = new Dictionary<string, string>
        {
            { "Data.Language.Default", "hu" },
            { "Data.Country.Default", "HU" }
        };

        public static string GetValueAsString(string key)
        {
            string value;
            return Values.TryGetValue(key, out value) ? value : string.Empty;
        }
    }
}
