// Stand-in for the host framework: the contact window, a plain window showing the contact it is given.
using Cobra.Base;

namespace Cobra.Conto.Partner
{
    public class ContactDialog : DialogBase
    {
        public ContactDialog(int contactId)
        {
            Text = "Kontakt adatai";
            DataPanel.Controls.Add(RecordView.Create(contactId,
                "SELECT Name FROM Contact WHERE Id = @p",
                "SELECT ch.Name, cc.Value FROM ContactChannel cc INNER JOIN Channel ch ON ch.Id = cc.ChannelId WHERE cc.ContactId = @p",
                "SELECT p.Name, dc.Title FROM DepartmentContact dc INNER JOIN Partner p ON p.Id = dc.PartnerId WHERE dc.ContactId = @p"));
        }
    }
}
