// Stand-in for the host framework: the program documentation browser, a plain window.
using Cobra.Base;
using Cobra.Conto.Data;

namespace Clicxoft.Common
{
    public class DocumentsBrowser : BaseForm
    {
        public DocumentsBrowser()
        {
            HostWindow.Fill(this, MainPanel, "Program dokumentáció(k)");
        }
    }
}
