// Stand-in for the host framework: the check of the report (list format) definitions at start.
namespace Clicxoft.ReportLoader
{
    public class CheckReports
    {
        /// <summary>This program ships no report definitions, so there is nothing to verify or load.</summary>
        public void Verify()
        {
        }
    }
}
