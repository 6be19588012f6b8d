// Stand-in for the host framework: the phone book, a plain window showing what it was given.
using Cobra.Base;
using Cobra.Conto.Data;

namespace SmsSender
{
    public class PhoneBookBrowser : BaseForm
    {
        public PhoneBookBrowser(int productId)
        {
            HostWindow.Fill(this, MainPanel, "Telefonkönyv", "Termék: " + productId);
        }
    }
}
