// Stand-in for the host framework: the report (list format) browser, a plain window showing what it was given.
using Cobra.Base;
using Cobra.Conto.Data;

namespace Cobra.Conto.Report
{
    public class ReportBrowser : BaseForm
    {
        public ReportBrowser(int productId)
        {
            HostWindow.Fill(this, MainPanel, "Lista formátumok", "Termék: " + productId);
        }
    }
}
