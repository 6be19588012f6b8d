// Stand-in for the host framework: the editor of the partner identifier types (table ClientNo).
using System.Windows.Forms;
using Cobra.Conto.Data;

namespace Cobra.Conto.Partner
{
    public class ClientNoFormHandler
    {
        public DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (TableEditor editor = new TableEditor("Partner azonosítók", "ClientNo", true, null, null, "Id:Kód", "Name:Megnevezés", "IsUnique:Egyedi"))
                return editor.ShowDialog(owner);
        }
    }
}
