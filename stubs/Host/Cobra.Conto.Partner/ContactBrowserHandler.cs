// Stand-in for the host framework: opens the contact person browser, a plain window.
using Cobra.Conto.Data;

namespace Cobra.Conto.Partner
{
    public class ContactBrowserHandler
    {
        public void Show()
        {
            HostWindow.Show("Kontakt személyek");
        }
    }
}
