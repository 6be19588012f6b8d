// Stand-in for the host framework: the to-do browser, a plain window showing what it was given.
using Cobra.Base;
using Cobra.Conto.Data;

namespace Cobra.Conto.Partner.PartnerTodo
{
    public class PartnerTodoBrowser : BaseForm
    {
        public PartnerTodoBrowser()
        {
            HostWindow.Fill(this, MainPanel, "Teendők");
        }
    }
}
