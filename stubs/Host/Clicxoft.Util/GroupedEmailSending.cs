// Stand-in for the host framework: the bulk e-mail window, a plain window showing what it was given.
using Cobra.Base;
using Cobra.Conto.Data;

namespace Clicxoft.Util
{
    public class GroupedEmailSending : BaseForm
    {
        public GroupedEmailSending(int productId, int emailChannelId)
        {
            HostWindow.Fill(this, MainPanel, "Kör-email", "Termék: " + productId, "E-mail csatorna: " + emailChannelId);
        }
    }
}
