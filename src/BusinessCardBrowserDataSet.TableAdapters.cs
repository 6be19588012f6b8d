namespace Partner.BusinessCardBrowserDataSetTableAdapters
{
    public class ContactTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One row per contact whose name matches and that has a channel value matching the channel
        /// filter (any contact when the filter also matches an empty text), with its e-mail, phone and a partner.
        /// </summary>
        public int Fill(BusinessCardBrowserDataSet.ContactDataTable dataTable, string NameFilter, string ChannelFilter, int EmailChannelId, int PhoneChannelId)
        {
            return Fill(dataTable,
                "SELECT c.Id, c.Name AS ContactName, " +
                "(SELECT MIN(Value) FROM ContactChannel WHERE (ContactId = c.Id) AND (ChannelId = @EmailChannelId)) AS Email, " +
                "(SELECT MIN(Value) FROM ContactChannel WHERE (ContactId = c.Id) AND (ChannelId = @PhoneChannelId)) AS Phone, " +
                "(SELECT MIN(p.Name) FROM DepartmentContact dc INNER JOIN Partner p ON p.Id = dc.PartnerId WHERE (dc.ContactId = c.Id)) AS PartnerName, " +
                "c.AvatarId FROM Contact c WHERE (c.Name LIKE @NameFilter) AND (('' LIKE @ChannelFilter) OR " +
                "EXISTS (SELECT Id FROM ContactChannel WHERE (ContactId = c.Id) AND (Value LIKE @ChannelFilter))) ORDER BY c.Name",
                "@NameFilter", NameFilter, "@ChannelFilter", ChannelFilter, "@EmailChannelId", EmailChannelId, "@PhoneChannelId", PhoneChannelId);
        }
    }
}
