// Stand-in for the host framework: the editor of the categories (table Category), limited to one table
// type when TableTypeIdFilter is set (97: partner categories).
using System.Windows.Forms;
using Cobra.Conto.Data;

namespace Cobra.Conto.Link
{
    public class CategoriesFormHandler
    {
        public int TableTypeIdFilter { get; set; }

        public DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (TableEditor editor = TableTypeIdFilter > 0
                ? new TableEditor("Kategóriák", "Category", true, "TableTypeId", TableTypeIdFilter, "Id:Kód", "Name:Megnevezés")
                : new TableEditor("Kategóriák", "Category", true, null, null, "Id:Kód", "Name:Megnevezés", "TableTypeId:Tábla típus"))
                return editor.ShowDialog(owner);
        }
    }
}
