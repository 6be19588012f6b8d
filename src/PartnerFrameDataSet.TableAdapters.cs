/*
 * Loads a user's due to-dos and the data for editing them. It saves only a to-do's deadline and
 * closed flag, plus new links between a to-do and an event.
 */
namespace Partner.PartnerFrameDataSetTableAdapters
{
    public class PartnerTodoBrowserTableAdapter : TableAdapterBase
    {
        /// <summary>The user's open to-dos due by the reference date.</summary>
        public int Fill(PartnerFrameDataSet.PartnerTodoBrowserDataTable dataTable, System.DateTime refDate, int userId)
        {
            // Overdue to-dos are included, since any deadline up to and including @RefDate
            // matches. ISNULL gives EventId 0 when a to-do has no event, and the LEFT JOIN keeps a
            // to-do whose user row is missing, with FullName NULL.
            return Fill(dataTable, "SELECT t.Id, t.PartnerId, ISNULL(t.EventId, 0) AS EventId, u.FullName, t.Todo, t.DeadLine, t.Note " +
                "FROM PartnerTodo t LEFT JOIN ContoUser u ON u.Id = t.ContoUserId " +
                "WHERE t.IsClosed = 0 AND t.DeadLine <= @RefDate AND t.ContoUserId = @UserId ORDER BY t.DeadLine",
                "@RefDate", refDate, "@UserId", userId);
        }
    }

    public class PartnerTodoTableAdapter : TableAdapterBase
    {
        public int Fill(PartnerFrameDataSet.PartnerTodoDataTable dataTable, int id)
        {
            return Fill(dataTable, "SELECT Id, PartnerId, Todo, DeadLine, PeriodType, DayOfPeriod, IsClosed FROM PartnerTodo WHERE Id = @Id", "@Id", id);
        }

        public int Update(PartnerFrameDataSet.PartnerTodoDataTable dataTable)
        {
            // Only modified rows can be saved: with no insert or delete command, SqlDataAdapter
            // throws on an added or deleted row.
            return Update(dataTable, null, "UPDATE PartnerTodo SET DeadLine = @DeadLine, IsClosed = @IsClosed WHERE Id = @Original_Id", null);
        }
    }

    public class PartnerTodoEventTableAdapter : TableAdapterBase
    {
        public int Update(PartnerFrameDataSet.PartnerTodoEventDataTable dataTable)
        {
            // Insert only: each added row becomes one new link row.
            return Update(dataTable, "INSERT INTO PartnerTodoEvent (PartnerTodoId, PartnerEventId) VALUES (@PartnerTodoId, @PartnerEventId)", null, null);
        }
    }

    public class ContoUserTableAdapter : TableAdapterBase
    {
        public int Fill(PartnerFrameDataSet.ContoUserDataTable dataTable)
        {
            return Fill(dataTable, "SELECT Id, FullName FROM ContoUser ORDER BY FullName");
        }
    }
}
