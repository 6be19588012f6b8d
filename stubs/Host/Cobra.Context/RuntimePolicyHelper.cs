// Stand-in for the host framework (Cobra.Context): written from the callers in src/.
namespace Cobra.Context
{
    /// <summary>Runtime activation policy; nothing to set under this runtime.</summary>
    public static class RuntimePolicyHelper
    {
        public static bool Initialized { get; private set; }

        public static void Initialize() { Initialized = true; }
    }
}
