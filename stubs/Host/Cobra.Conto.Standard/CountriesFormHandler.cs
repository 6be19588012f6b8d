// Stand-in for the host framework: the editor of the countries (table Country); Id picks a row and, after
// OK, is the chosen row's Id.
using System.Windows.Forms;
using Cobra.Conto.Data;

namespace Cobra.Conto.Standard
{
    public class CountriesFormHandler
    {
        public string Id { get; set; }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (TableEditor editor = new TableEditor("Országok", "Country", false, null, null, "Id:Kód", "Name:Megnevezés", "AddressFormat:Címformátum"))
            {
                editor.SelectedKey = Id;
                DialogResult result = editor.ShowDialog(owner);
                if (result == DialogResult.OK) Id = editor.SelectedKey as string;
                return result;
            }
        }
    }
}
