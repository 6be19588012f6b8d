/*
 * Loads the rows of the partner browser through TableAdapterBase.Fill, one SQL query per adapter,
 * with parameters given as name, value pairs. Fill clears the target table first unless
 * ClearBeforeFill is turned off.
 */
namespace Partner.MiniPartnerBrowserDataSetTableAdapters
{
    public class PartnerTableAdapter : TableAdapterBase
    {
        /// <summary>The first top partners whose name matches, with their head office address, client number, e-mail and SMS values.</summary>
        public int Fill(MiniPartnerBrowserDataSet.PartnerDataTable dataTable, int top, string nameFilter, int clientNoId, int emailChannelId, int phoneChannelId)
        {
            // Every join is a LEFT OUTER JOIN, so a partner with no head office, client number or
            // channel value still appears, with NULL in those columns. nameFilter goes to LIKE
            // unchanged, so the caller supplies any % wildcards. Aliases such as PartnerName must
            // match the table's column names, because Fill drops result columns the table lacks.
            return Fill(dataTable, "SELECT TOP (@Top) p.Id, p.Name AS PartnerName, d.RealAddress, c.Value AS ClientNo, e.Value AS Email, s.Value AS Sms, p.AvatarId, " +
                "d.RealCountryId, d.RealStreet, d.RealCity, d.RealZip FROM Partner p " +
                "LEFT OUTER JOIN Department d ON d.PartnerId = p.Id AND d.Id = 1 " +
                "LEFT OUTER JOIN PartnerClientNo c ON c.PartnerId = p.Id AND c.ClientNoId = @ClientNoId " +
                "LEFT OUTER JOIN DepartmentChannel e ON e.PartnerId = p.Id AND e.DepartmentId = 1 AND e.ChannelId = @EmailChannelId " +
                "LEFT OUTER JOIN DepartmentChannel s ON s.PartnerId = p.Id AND s.DepartmentId = 1 AND s.ChannelId = @PhoneChannelId " +
                "WHERE p.Name LIKE @Name ORDER BY p.Name",
                "@Top", top, "@Name", nameFilter, "@ClientNoId", clientNoId, "@EmailChannelId", emailChannelId, "@PhoneChannelId", phoneChannelId);
        }
    }

    public class ClientNoTableAdapter : TableAdapterBase
    {
        public int Fill(MiniPartnerBrowserDataSet.ClientNoDataTable dataTable, int id)
        {
            return Fill(dataTable, "SELECT Id, Name FROM ClientNo WHERE Id = @Id", "@Id", id);
        }
    }
}
