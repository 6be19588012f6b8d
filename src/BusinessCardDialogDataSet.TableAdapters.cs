/*
 * Data access for the business card dialog: each adapter passes TableAdapterBase a SQL text with
 * its parameter names and values, either to fill a table of BusinessCardDialogDataSet or to write
 * its rows back. After an insert, the contact and channel writes read the stored row back through
 * SCOPE_IDENTITY, so a new row gets its database Id. The contact and department channel adapters
 * each share one base and differ only by type. The channel a table holds comes from the ChannelId
 * passed to Fill.
 */
using System.Data;

namespace Partner.BusinessCardDialogDataSetTableAdapters
{
    public class ChannelTableAdapter : TableAdapterBase
    {
        public int Fill(BusinessCardDialogDataSet.ChannelDataTable dataTable)
        {
            // Every channel row, in no set order.
            return Fill(dataTable, "SELECT Id, Name FROM Channel");
        }
    }

    public class ContactTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Ends in WHERE, so each use appends its own condition. Fill and the insert's read-back
        /// therefore return the same columns.
        /// </summary>
        private const string Select = "SELECT Id, Name, FileAs, LanguageId, Gender, AvatarId FROM Contact WHERE ";

        public int Fill(BusinessCardDialogDataSet.ContactDataTable dataTable, int Id)
        {
            return Fill(dataTable, Select + "(Id = @Id)", "@Id", Id);
        }

        /// <summary>A new contact gets its Avatar row first; the insert reads back the new Id.</summary>
        public int Update(BusinessCardDialogDataSet.ContactDataTable dataTable)
        {
            // The order matters. The first SCOPE_IDENTITY() is the new Avatar row's Id, stored as
            // the contact's AvatarId. The second comes after the Contact insert, so it is the new
            // contact's Id and the read-back returns that contact. The update leaves AvatarId as
            // it is and finds the row by its original Id.
            return Update(dataTable,
                "INSERT INTO Avatar (TableTypeId) VALUES (23); INSERT INTO Contact (Name, FileAs, LanguageId, Gender, AvatarId) " +
                "VALUES (@Name, @FileAs, @LanguageId, @Gender, SCOPE_IDENTITY()); " + Select + "(Id = SCOPE_IDENTITY())",
                "UPDATE Contact SET Name = @Name, FileAs = @FileAs, LanguageId = @LanguageId, Gender = @Gender WHERE (Id = @Original_Id)", null);
        }
    }

    /// <summary>The contact's ContactChannel rows of one channel (e-mail or phone).</summary>
    public class ContactChannelAdapterBase : TableAdapterBase
    {
        private const string Select = "SELECT Id, ContactId, ChannelId, Value FROM ContactChannel WHERE ";

        public int Fill(DataTable dataTable, int ContactId, int ChannelId)
        {
            // ContactChannelTableAdapter and ContactChannelPhoneTableAdapter both run this, and
            // the ChannelId passed in decides which channel's values the table gets.
            return Fill(dataTable, Select + "(ContactId = @ContactId) AND (ChannelId = @ChannelId)", "@ContactId", ContactId, "@ChannelId", ChannelId);
        }

        public int Update(DataTable dataTable)
        {
            // The update may move a row to another contact or channel, and a later Fill for the
            // old pair no longer returns it.
            return Update(dataTable,
                "INSERT INTO ContactChannel (ContactId, ChannelId, Value) VALUES (@ContactId, @ChannelId, @Value); " + Select + "(Id = SCOPE_IDENTITY())",
                "UPDATE ContactChannel SET ContactId = @ContactId, ChannelId = @ChannelId, Value = @Value WHERE (Id = @Original_Id)", null);
        }
    }

    public class ContactChannelTableAdapter : ContactChannelAdapterBase { }

    public class ContactChannelPhoneTableAdapter : ContactChannelAdapterBase { }

    /// <summary>The partner's head-office (department 1) DepartmentChannel rows of one channel.</summary>
    public class DepartmentChannelAdapterBase : TableAdapterBase
    {
        private const string Select = "SELECT Id, PartnerId, DepartmentId, ChannelId, Value FROM DepartmentChannel WHERE ";

        public int Fill(DataTable dataTable, int PartnerId, int ChannelId)
        {
            return Fill(dataTable, Select + "(PartnerId = @PartnerId) AND (DepartmentId = 1) AND (ChannelId = @ChannelId)", "@PartnerId", PartnerId, "@ChannelId", ChannelId);
        }

        public int Update(DataTable dataTable)
        {
            // The insert takes DepartmentId from the row, while Fill reads department 1 only. A
            // new row therefore shows in a later Fill only when its DepartmentId is 1. The update
            // writes Value alone, so partner, department and channel stay as they were read.
            return Update(dataTable,
                "INSERT INTO DepartmentChannel (PartnerId, DepartmentId, ChannelId, Value) VALUES (@PartnerId, @DepartmentId, @ChannelId, @Value); " + Select + "(Id = SCOPE_IDENTITY())",
                "UPDATE DepartmentChannel SET Value = @Value WHERE (Id = @Original_Id)", null);
        }
    }

    public class DepartmentChannelTableAdapter : DepartmentChannelAdapterBase { }

    public class DepartmentChannelPhoneTableAdapter : DepartmentChannelAdapterBase { }

    public class DepartmentChannelEmailTableAdapter : DepartmentChannelAdapterBase { }

    public class DepartmentContactTableAdapter : TableAdapterBase
    {
        public int Fill(BusinessCardDialogDataSet.DepartmentContactDataTable dataTable, int PartnerId, int ContactId)
        {
            return Fill(dataTable, "SELECT PartnerId, DepartmentId, ContactId, Title FROM DepartmentContact WHERE (PartnerId = @PartnerId) AND (ContactId = @ContactId)",
                "@PartnerId", PartnerId, "@ContactId", ContactId);
        }

        public int Update(BusinessCardDialogDataSet.DepartmentContactDataTable dataTable)
        {
            // There is no read-back after the insert, because the row's key (PartnerId,
            // DepartmentId, ContactId) is supplied by the row itself. The update can change
            // ContactId and Title but keeps the partner and department, and it matches the row by
            // all three original key values.
            return Update(dataTable,
                "INSERT INTO DepartmentContact (PartnerId, DepartmentId, ContactId, Title) VALUES (@PartnerId, @DepartmentId, @ContactId, @Title)",
                "UPDATE DepartmentContact SET ContactId = @ContactId, Title = @Title " +
                "WHERE (PartnerId = @Original_PartnerId) AND (DepartmentId = @Original_DepartmentId) AND (ContactId = @Original_ContactId)", null);
        }
    }

    /// <summary>A partner with its head-office address and its phone, home page and e-mail channel values.</summary>
    public class PartnerTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Each channel value is the smallest (MIN) of the head office's values for that channel,
        /// so a partner with two phones shows one. The value is null when there is none.
        /// </summary>
        private const string Select = "SELECT p.Id AS PartnerId, p.Name AS PartnerName, d.RealAddress AS Address, d.RealZip, d.RealCity, d.RealStreet, " +
            "(SELECT MIN(Value) FROM DepartmentChannel WHERE (PartnerId = p.Id) AND (DepartmentId = 1) AND (ChannelId = @PhoneChannelId)) AS Phone, " +
            "(SELECT MIN(Value) FROM DepartmentChannel WHERE (PartnerId = p.Id) AND (DepartmentId = 1) AND (ChannelId = @HomePageId)) AS HomaPage, " +
            "(SELECT MIN(Value) FROM DepartmentChannel WHERE (PartnerId = p.Id) AND (DepartmentId = 1) AND (ChannelId = @EmailChannelId)) AS Email";

        /// <summary>
        /// The left join keeps partners that have no department 1; their address columns are then
        /// null.
        /// </summary>
        private const string From = " FROM Partner p LEFT OUTER JOIN Department d ON d.PartnerId = p.Id AND d.Id = 1";

        /// <summary>The partner the contact is linked to, with the contact's title there.</summary>
        public int Fill(BusinessCardDialogDataSet.PartnerDataTable dataTable, int ContactId, int PhoneChannelId, int HomePageId, int EmailChannelId)
        {
            // The inner join to DepartmentContact yields one row per link. A contact linked to the
            // partner through two departments gives two rows, and a contact with no link gives
            // none.
            return Fill(dataTable, Select + ", dc.Title" + From + " INNER JOIN DepartmentContact dc ON dc.PartnerId = p.Id WHERE (dc.ContactId = @ContactId)",
                "@ContactId", ContactId, "@PhoneChannelId", PhoneChannelId, "@HomePageId", HomePageId, "@EmailChannelId", EmailChannelId);
        }

        public int FillNew(BusinessCardDialogDataSet.PartnerDataTable dataTable, int PartnerId, int PhoneChannelId, int HomePageId, int EmailChannelId)
        {
            return Fill(dataTable, Select + From + " WHERE (p.Id = @PartnerId)",
                "@PartnerId", PartnerId, "@PhoneChannelId", PhoneChannelId, "@HomePageId", HomePageId, "@EmailChannelId", EmailChannelId);
        }
    }

    /// <summary>
    /// Contacts whose name matches the pattern or that have the e-mail or phone value, with an e-mail
    /// (a value holding '@') and a phone (a value with neither '@' nor '.').
    /// </summary>
    public class CheckContactTableAdapter : TableAdapterBase
    {
        public int Fill(BusinessCardDialogDataSet.CheckContactDataTable dataTable, string Name, string Email, string Phone)
        {
            // The name is matched with LIKE, but the e-mail and phone are matched by equality. MIN
            // picks the alphabetically first value when several fit. A value holding '.' but no
            // '@' is neither Email nor SmS.
            return Fill(dataTable, "SELECT c.Name, " +
                "(SELECT MIN(Value) FROM ContactChannel WHERE (ContactId = c.Id) AND (Value LIKE '%@%')) AS Email, " +
                "(SELECT MIN(Value) FROM ContactChannel WHERE (ContactId = c.Id) AND (Value NOT LIKE '%@%') AND (Value NOT LIKE '%.%')) AS SmS " +
                "FROM Contact c WHERE (c.Name LIKE @Name) OR EXISTS (SELECT Id FROM ContactChannel WHERE (ContactId = c.Id) AND ((Value = @Email) OR (Value = @Phone))) ORDER BY c.Name",
                "@Name", Name, "@Email", Email, "@Phone", Phone);
        }
    }
}
