// Stand-in for the host framework: the bulk SMS window, a plain window showing what it was given.
using Cobra.Base;
using Cobra.Conto.Data;

namespace SmsSender
{
    public class GroupSmsImport : BaseForm
    {
        public GroupSmsImport(int productId, int phoneChannelId)
        {
            HostWindow.Fill(this, MainPanel, "Kör-SMS", "Termék: " + productId, "Telefon csatorna: " + phoneChannelId);
        }
    }
}
