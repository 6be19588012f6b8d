// Stand-in for the host framework: the partner window, a plain window showing the partner it is given.
using Cobra.Base;

namespace Cobra.Conto.Partner
{
    public class SimplePartnerDialog : DialogBase
    {
        public SimplePartnerDialog(int partnerId)
        {
            Text = "Partner adatai";
            DataPanel.Controls.Add(RecordView.Create(partnerId,
                "SELECT Name FROM Partner WHERE Id = @p",
                "SELECT RealAddress FROM Department WHERE PartnerId = @p AND Id = 1 AND RealAddress IS NOT NULL",
                "SELECT ch.Name, dc.Value FROM DepartmentChannel dc INNER JOIN Channel ch ON ch.Id = dc.ChannelId WHERE dc.PartnerId = @p",
                "SELECT c.Name, dc.Title FROM DepartmentContact dc INNER JOIN Contact c ON c.Id = dc.ContactId WHERE dc.PartnerId = @p"));
        }
    }
}
