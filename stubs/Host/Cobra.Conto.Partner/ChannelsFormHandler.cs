// Stand-in for the host framework: the editor of the communication channels (table Channel).
using System.Windows.Forms;
using Cobra.Conto.Data;

namespace Cobra.Conto.Partner
{
    public class ChannelsFormHandler
    {
        public DialogResult ShowDialog()
        {
            using (TableEditor editor = new TableEditor("Kommunikációs csatornák", "Channel", true, null, null, "Id:Kód", "Name:Megnevezés"))
                return editor.ShowDialog();
        }
    }
}
