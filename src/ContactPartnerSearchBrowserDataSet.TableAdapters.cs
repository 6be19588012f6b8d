/*
 * Two adapters read the DepartmentContact link table in opposite directions. One lists the
 * contacts of a partner and the other the partners of a contact, each sorted by name.
 */
namespace Partner.ContactPartnerSearchBrowserDataSetTableAdapters
{
    public class ContactTableAdapter : TableAdapterBase
    {
        /// <summary>The contacts linked to the partner through DepartmentContact.</summary>
        public int Fill(ContactPartnerSearchBrowserDataSet.ContactDataTable dataTable, int PartnerId)
        {
            // DISTINCT turns a contact linked to the same partner through several
            // DepartmentContact rows into one row. The name is aliased ContactName, and the sort
            // uses that alias.
            return Fill(dataTable, "SELECT DISTINCT c.Id, c.Name AS ContactName FROM Contact c INNER JOIN DepartmentContact dc ON dc.ContactId = c.Id " +
                "WHERE (dc.PartnerId = @PartnerId) ORDER BY ContactName", "@PartnerId", PartnerId);
        }
    }

    public class PartnerTableAdapter : TableAdapterBase
    {
        /// <summary>The partners the contact is linked to through DepartmentContact.</summary>
        public int Fill(ContactPartnerSearchBrowserDataSet.PartnerDataTable dataTable, int ContactId)
        {
            return Fill(dataTable, "SELECT DISTINCT p.Id, p.Name AS PartnerName FROM Partner p INNER JOIN DepartmentContact dc ON dc.PartnerId = p.Id " +
                "WHERE (dc.ContactId = @ContactId) ORDER BY PartnerName", "@ContactId", ContactId);
        }
    }
}
