// Stand-in for the host framework: the newsletter SMTP settings, a plain window showing what it was given.
using Cobra.Base;
using Cobra.Conto.Data;

namespace Clicxoft.Util
{
    public class SmtpConfigDialog : BaseForm
    {
        public SmtpConfigDialog()
        {
            HostWindow.Fill(this, MainPanel, "Hírlevél SMTP beállítás");
        }
    }
}
