namespace Partner.ContoUserChannelsDataSetTableAdapters
{
    public class ContoUserChannelTableAdapter : TableAdapterBase
    {
        /// <summary>Every user with the e-mail and SMS channel values of its ContoUserChannel row, if any.</summary>
        public int Fill(ContoUserChannelsDataSet.ContoUserChannelDataTable dataTable)
        {
            return Fill(dataTable, "SELECT u.Id AS ContoUserId, u.FullName, c.EmailChannel, c.SmsChannel " +
                "FROM ContoUser u LEFT JOIN ContoUserChannel c ON c.ContoUserId = u.Id ORDER BY u.FullName");
        }

        /// <summary>Saves the changed users' channels, creating the ContoUserChannel row of a user who has none.</summary>
        public int Update(ContoUserChannelsDataSet.ContoUserChannelDataTable dataTable)
        {
            return Update(dataTable, null,
                "UPDATE ContoUserChannel SET EmailChannel = @EmailChannel, SmsChannel = @SmsChannel WHERE ContoUserId = @ContoUserId; " +
                "INSERT INTO ContoUserChannel (ContoUserId, EmailChannel, SmsChannel) SELECT @ContoUserId, @EmailChannel, @SmsChannel " +
                "WHERE NOT EXISTS (SELECT 1 FROM ContoUserChannel WHERE ContoUserId = @ContoUserId)", null);
        }
    }
}
