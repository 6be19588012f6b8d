/*
 * Adapters for the customer-service dataset. They read and write PartnerEvent rows together with
 * the partner's name and avatar and the user's name. They also list a partner's contacts, count
 * events per partner or per user, and find a partner by client number. Date conditions are
 * half-open, from DateFrom inclusive to DateTo exclusive, which matches the DateTo that
 * DateRangeBrowser passes.
 */
using System;

namespace Partner.CustomerServiceDataSetTableAdapters
{
    public class PartnerEventTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// This is the shared column list. The inner join leaves out events whose partner row does
        /// not exist, while the left join keeps events with no user, whose FullName is then null.
        /// The string ends in a space so that a WHERE clause can be appended directly.
        /// </summary>
        private const string Select = "SELECT e.Id, e.PartnerId, e.EventDate, e.Name, e.TypeId, e.Description, e.ContoUserId, e.ContactId, " +
            "p.Name AS PartnerName, u.FullName, p.AvatarId FROM PartnerEvent e INNER JOIN Partner p ON p.Id = e.PartnerId " +
            "LEFT OUTER JOIN ContoUser u ON u.Id = e.ContoUserId ";

        /// <summary>The event with this id (none for 0).</summary>
        public int FillById(CustomerServiceDataSet.PartnerEventDataTable dataTable, int Id)
        {
            return Fill(dataTable, Select + "WHERE (e.Id = @Id)", "@Id", Id);
        }

        /// <summary>The events from dateFrom up to (not including) dateTo of the partners whose name is like partnerName, newest first.</summary>
        public int Fill(CustomerServiceDataSet.PartnerEventDataTable dataTable, DateTime DateFrom, DateTime DateTo, string PartnerName)
        {
            return Fill(dataTable, Select + "WHERE (e.EventDate >= @DateFrom) AND (e.EventDate < @DateTo) AND (p.Name LIKE @PartnerName) " +
                "ORDER BY e.EventDate DESC, e.Id DESC", "@DateFrom", DateFrom, "@DateTo", DateTo, "@PartnerName", PartnerName);
        }

        public int Update(CustomerServiceDataSet.PartnerEventDataTable dataTable)
        {
            // Each batch, insert and update alike, ends by running Select for the row it wrote.
            // After an insert the row is found by SCOPE_IDENTITY, so the new Id and the joined
            // names come back with it. The delete command is null.
            return Update(dataTable,
                "INSERT INTO PartnerEvent (PartnerId, EventDate, Name, TypeId, Description, ContoUserId, ContactId) " +
                "VALUES (@PartnerId, @EventDate, @Name, @TypeId, @Description, @ContoUserId, @ContactId); " + Select + "WHERE (e.Id = SCOPE_IDENTITY())",
                "UPDATE PartnerEvent SET PartnerId = @PartnerId, EventDate = @EventDate, Name = @Name, TypeId = @TypeId, Description = @Description, " +
                "ContoUserId = @ContoUserId, ContactId = @ContactId WHERE (Id = @Original_Id); " + Select + "WHERE (e.Id = @Original_Id)",
                null);
        }

        /// <summary>The id of the partner whose client number (of the given type, any type for 0) is this value; null when none.</summary>
        public int? PartnerIdByClientNo(int ClientNoId, string Value)
        {
            // The connection is opened only if it was closed, and only then closed again in
            // finally. A connection the caller already had open stays open.
            bool closed = Connection.State == System.Data.ConnectionState.Closed;
            if (closed) Connection.Open();
            try
            {
                // A ClientNoId of 0 switches off the type condition. TOP 1 returns a single
                // partner when several share the same value.
                object id = Command("SELECT TOP 1 PartnerId FROM PartnerClientNo WHERE (Value = @Value) AND (@ClientNoId = 0 OR ClientNoId = @ClientNoId)",
                    "@Value", Value, "@ClientNoId", ClientNoId).ExecuteScalar();
                // ExecuteScalar gives null when there is no row and DBNull when PartnerId is null;
                // both become a null result.
                return id == null || id is DBNull ? (int?)null : Convert.ToInt32(id);
            }
            finally { if (closed) Connection.Close(); }
        }
    }

    public class ContactTableAdapter : TableAdapterBase
    {
        /// <summary>The contact persons of the partner.</summary>
        public int Fill(CustomerServiceDataSet.ContactDataTable dataTable, int PartnerId)
        {
            return Fill(dataTable, "SELECT DISTINCT c.Id, c.Name FROM Contact c INNER JOIN DepartmentContact dc ON dc.ContactId = c.Id " +
                "WHERE (dc.PartnerId = @PartnerId) ORDER BY c.Name", "@PartnerId", PartnerId);
        }
    }

    public class SummaryTableAdapter : TableAdapterBase
    {
        /// <summary>The number of events per partner in the date range.</summary>
        public int FillByPartner(CustomerServiceDataSet.SummaryDataTable dataTable, DateTime DateFrom, DateTime DateTo)
        {
            return Fill(dataTable, "e.PartnerId", "p.Name", "INNER JOIN Partner p ON p.Id = e.PartnerId", DateFrom, DateTo);
        }

        /// <summary>The number of events per user in the date range (Id 0: no user).</summary>
        public int FillByUser(CustomerServiceDataSet.SummaryDataTable dataTable, DateTime DateFrom, DateTime DateTo)
        {
            // ISNULL maps events with no user to Id 0. Their names are null from the left join, so
            // they form one group.
            return Fill(dataTable, "ISNULL(e.ContoUserId, 0)", "u.FullName", "LEFT OUTER JOIN ContoUser u ON u.Id = e.ContoUserId", DateFrom, DateTo);
        }

        private int Fill(CustomerServiceDataSet.SummaryDataTable dataTable, string id, string name, string join, DateTime DateFrom, DateTime DateTo)
        {
            // The id and name fragments are spliced into SELECT, GROUP BY and ORDER BY. For
            // example, FillByPartner builds SELECT e.PartnerId AS Id, p.Name AS Name, COUNT(*) …
            // GROUP BY e.PartnerId, p.Name ORDER BY p.Name.
            return Fill(dataTable, "SELECT " + id + " AS Id, " + name + " AS Name, COUNT(*) AS EventCount FROM PartnerEvent e " + join +
                " WHERE (e.EventDate >= @DateFrom) AND (e.EventDate < @DateTo) GROUP BY " + id + ", " + name + " ORDER BY " + name,
                "@DateFrom", DateFrom, "@DateTo", DateTo);
        }
    }
}
