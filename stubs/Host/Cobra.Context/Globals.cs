// Stand-in for the host framework (Cobra.Context): written from the callers in src/.
namespace Cobra.Context
{
    /// <summary>Values of the running session.</summary>
    public static class Globals
    {
        /// <summary>The tax year in use (ContoUser.TaxYearId); set at login.</summary>
        public static int CurrentTaxYearId { get; set; }
    }
}
