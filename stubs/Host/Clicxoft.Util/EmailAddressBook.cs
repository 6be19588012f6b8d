// Stand-in for the host framework: the e-mail address book, a plain window showing what it was given.
using Cobra.Base;
using Cobra.Conto.Data;

namespace Clicxoft.Util
{
    public class EmailAddressBook : BaseForm
    {
        public EmailAddressBook()
        {
            HostWindow.Fill(this, MainPanel, "E-mail címtár");
        }
    }
}
