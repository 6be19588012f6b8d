// Stand-in for the host framework: the SMS template browser, a plain window showing what it was given.
using Cobra.Base;
using Cobra.Conto.Data;

namespace Clicxoft.Util
{
    public class SmsTemplate : BaseForm
    {
        public SmsTemplate(int productId)
        {
            HostWindow.Fill(this, MainPanel, "SMS sablonok", "Termék: " + productId);
        }
    }
}
