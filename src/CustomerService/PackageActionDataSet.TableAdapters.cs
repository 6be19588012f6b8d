/*
 * Table adapters behind the package-action form. Two fill the Template table, one from the e-mail
 * template table and one from the SMS template table. One fills the Partner table with a partner
 * and its head-office channel values, and one inserts partner events. Each passes its SQL text and
 * its name/value parameter pairs to the Fill or Update of TableAdapterBase.
 */
namespace Partner.PackageActionDataSetTableAdapters
{
    public class TemplateTableAdapter : TableAdapterBase
    {
        public int FillEmail(PackageActionDataSet.TemplateDataTable dataTable)
        {
            return Fill(dataTable, "SELECT Id, Name, Subject, BodyText, BodyHtml, IsHtml FROM LorlaliaEmailTemplate ORDER BY Name");
        }

        public int FillSms(PackageActionDataSet.TemplateDataTable dataTable)
        {
            // Body is aliased as BodyText so that SMS rows land in the same Template column as
            // e-mail rows. Subject, BodyHtml and IsHtml are not selected here, which is why the
            // form treats a null IsHtml as plain text.
            return Fill(dataTable, "SELECT Id, Name, Body AS BodyText FROM LorlaliaSmsTemplate ORDER BY Name");
        }
    }

    public class PartnerTableAdapter : TableAdapterBase
    {
        /// <summary>The partner (by id or avatar) with its head office's e-mail and phone channel values.</summary>
        public int Fill(PackageActionDataSet.PartnerDataTable dataTable, int partnerId, int avatarId, int emailChannelId, int phoneChannelId)
        {
            // MIN picks one value when the head office (department 1) has several channel values
            // of a kind, and gives null when it has none. Id OR AvatarId lets the caller search by
            // whichever key it has and pass 0 for the other.
            return Fill(dataTable, "SELECT p.Id, p.Name, p.AvatarId, " +
                "(SELECT MIN(Value) FROM DepartmentChannel WHERE PartnerId = p.Id AND DepartmentId = 1 AND ChannelId = @EmailChannelId) AS Email, " +
                "(SELECT MIN(Value) FROM DepartmentChannel WHERE PartnerId = p.Id AND DepartmentId = 1 AND ChannelId = @PhoneChannelId) AS Phone " +
                "FROM Partner p WHERE p.Id = @PartnerId OR p.AvatarId = @AvatarId",
                "@PartnerId", partnerId, "@AvatarId", avatarId, "@EmailChannelId", emailChannelId, "@PhoneChannelId", phoneChannelId);
        }
    }

    public class PartnerEventTableAdapter : TableAdapterBase
    {
        /// <summary>Inserts the new events; the type is looked up by its name (none when no type has it).</summary>
        public int Update(PackageActionDataSet.PartnerEventDataTable dataTable)
        {
            // The type id comes from a subquery on the type name, so an unknown name inserts a
            // null TypeId. The trailing SELECT on SCOPE_IDENTITY() reads back the inserted row,
            // including its new Id.
            return Update(dataTable,
                "INSERT INTO PartnerEvent (PartnerId, EventDate, Name, TypeId, Description, ContoUserId) " +
                "VALUES (@PartnerId, @EventDate, @Name, (SELECT MIN(Id) FROM PartnerEventType WHERE Name = @TypeName), @Description, @ContoUserId); " +
                "SELECT Id, PartnerId, EventDate, Name, Description, ContoUserId FROM PartnerEvent WHERE Id = SCOPE_IDENTITY()",
                null, null);
        }
    }
}
