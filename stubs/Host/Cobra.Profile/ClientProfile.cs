// Stand-in for the host framework (Cobra.Profile): written from the callers in src/.
using Cobra.Util;

namespace Cobra.Profile
{
    /// <summary>The user's operating settings (kept in memory; ClientProfileDialog edits them).</summary>
    public static class ClientProfile
    {
        private static SqlFilter.Value defaultFilterType = SqlFilter.Value.BeginsWith;

        public static SqlFilter.Value DefaultFilterType
        {
            get { return defaultFilterType; }
            set { defaultFilterType = value; }
        }
    }
}
