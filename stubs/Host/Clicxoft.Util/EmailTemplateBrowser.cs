// Stand-in for the host framework: the e-mail template browser, a plain window showing what it was given.
using Cobra.Base;
using Cobra.Conto.Data;

namespace Clicxoft.Util
{
    public class EmailTemplateBrowser : BaseForm
    {
        public EmailTemplateBrowser(int productId)
        {
            HostWindow.Fill(this, MainPanel, "E-mail sablonok", "Termék: " + productId);
        }
    }
}
