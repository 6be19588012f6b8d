/*
 * Read-only queries for the CRM partner dialog. One adapter fills the partner list from name and
 * address patterns, a row limit and a category, and another fills the category choices by table
 * type. The rest each fill one detail table for a partner id, or for an avatar id in the category
 * case. Each query passes TableAdapterBase the SQL with its parameter names and values. Left outer
 * joins keep a row whose lookup is missing, with null in the looked-up column, while inner joins
 * drop it.
 */
namespace Partner.CRMDialogDataSetTableAdapters
{
    public class PartnerTableAdapter : TableAdapterBase
    {
        /// <summary>The first top partners whose name and head office address match, in the category (0: any), with that address.</summary>
        public int Fill(CRMDialogDataSet.PartnerDataTable dataTable, int top, string nameFilter, string addressFilter, int categoryId)
        {
            // ORDER BY is applied before TOP, so the rows are the first top partners by name.
            // ISNULL turns a missing head-office address into an empty text: with the address
            // pattern '%' such a partner still matches, but with 'Buda%' it is dropped.
            // @CategoryId = 0 skips the category test; any other id keeps only partners whose
            // avatar has that category.
            return Fill(dataTable, "SELECT TOP (@Top) p.Id AS PartnerId, p.Name AS PartnerName, p.AvatarId, d.RealAddress AS Address FROM Partner p " +
                "LEFT OUTER JOIN Department d ON d.PartnerId = p.Id AND d.Id = 1 " +
                "WHERE p.Name LIKE @Name AND ISNULL(d.RealAddress, N'') LIKE @Address AND (@CategoryId = 0 OR EXISTS " +
                "(SELECT * FROM AvatarCategory ac WHERE ac.AvatarId = p.AvatarId AND ac.CategoryId = @CategoryId)) ORDER BY p.Name",
                "@Top", top, "@Name", nameFilter, "@Address", addressFilter, "@CategoryId", categoryId);
        }
    }

    public class CategoryLookupTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.CategoryLookupDataTable dataTable, int tableTypeId)
        {
            // Categories of one table type, ordered by name; the dialog asks for type 97.
            return Fill(dataTable, "SELECT Id, Name FROM Category WHERE TableTypeId = @TableTypeId ORDER BY Name", "@TableTypeId", tableTypeId);
        }
    }

    public class PartnerClientNoTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.PartnerClientNoDataTable dataTable, int partnerId)
        {
            // The aliases are bracketed because of their accented names. A client number whose
            // ClientNoId has no ClientNo row is dropped by the inner join.
            return Fill(dataTable, "SELECT pc.PartnerId, c.Name AS [Típus], pc.Value AS [Érték] FROM PartnerClientNo pc " +
                "INNER JOIN ClientNo c ON c.Id = pc.ClientNoId WHERE pc.PartnerId = @PartnerId ORDER BY c.Name", "@PartnerId", partnerId);
        }
    }

    public class DepartmentChannelTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.DepartmentChannelDataTable dataTable, int partnerId)
        {
            // Covers all departments of the partner, not just department 1, ordered by department
            // and then channel name.
            return Fill(dataTable, "SELECT dc.PartnerId, dc.DepartmentId, ch.Name AS ChannelName, dc.Value AS ChannelValue FROM DepartmentChannel dc " +
                "INNER JOIN Channel ch ON ch.Id = dc.ChannelId WHERE dc.PartnerId = @PartnerId ORDER BY dc.DepartmentId, ch.Name", "@PartnerId", partnerId);
        }
    }

    public class CategoryTableAdapter : TableAdapterBase
    {
        /// <summary>The categories of the record with the given avatar.</summary>
        public int Fill(CRMDialogDataSet.CategoryDataTable dataTable, int avatarId)
        {
            // One row per category assigned to the avatar through AvatarCategory.
            return Fill(dataTable, "SELECT c.Id, c.Name FROM AvatarCategory ac INNER JOIN Category c ON c.Id = ac.CategoryId " +
                "WHERE ac.AvatarId = @AvatarId ORDER BY c.Name", "@AvatarId", avatarId);
        }
    }

    public class DepartmentContactTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.DepartmentContactDataTable dataTable, int partnerId)
        {
            // One row per link, so a contact linked through two departments is listed twice.
            return Fill(dataTable, "SELECT c.Name AS ContactName, dc.Title FROM DepartmentContact dc INNER JOIN Contact c ON c.Id = dc.ContactId " +
                "WHERE dc.PartnerId = @PartnerId ORDER BY c.Name", "@PartnerId", partnerId);
        }
    }

    public class PartnerEventTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.PartnerEventDataTable dataTable, int partnerId)
        {
            // Events without a known type are kept with a null TypeName, and the newest come
            // first.
            return Fill(dataTable, "SELECT e.Id, e.PartnerId, e.EventDate, t.Name AS TypeName, e.Name AS PartnerEventName, e.Description FROM PartnerEvent e " +
                "LEFT OUTER JOIN PartnerEventType t ON t.Id = e.TypeId WHERE e.PartnerId = @PartnerId ORDER BY e.EventDate DESC", "@PartnerId", partnerId);
        }
    }

    public class PartnerTodoTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.PartnerTodoDataTable dataTable, int partnerId)
        {
            return Fill(dataTable, "SELECT Id, PartnerId, Todo, DeadLine, PeriodType, DayOfPeriod, IsClosed, Note FROM PartnerTodo " +
                "WHERE PartnerId = @PartnerId ORDER BY DeadLine", "@PartnerId", partnerId);
        }
    }

    public class ContractTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.ContractDataTable dataTable, int partnerId)
        {
            // A contract with no responsible user, or an unknown one, is kept with a null
            // ResponsibleUser.
            return Fill(dataTable, "SELECT c.Id, c.AvatarId, c.VoucherNum, c.VoucherDate, c.Name, c.Subject, u.FullName AS ResponsibleUser, c.ProjectId, " +
                "c.ProcessStatus, c.Note FROM Contract c LEFT OUTER JOIN ContoUser u ON u.Id = c.ResponsibleUserId " +
                "WHERE c.PartnerId = @PartnerId ORDER BY c.VoucherDate DESC", "@PartnerId", partnerId);
        }
    }

    public class DebitManagementTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.DebitManagementDataTable dataTable, int partnerId)
        {
            // The earliest payment deadline comes first.
            return Fill(dataTable, "SELECT d.Id, d.Identifier, d.Name, d.DebitAmount, d.PaymentDeadline, s.Name AS StatusName FROM DebitManagement d " +
                "LEFT OUTER JOIN DebitStatus s ON s.Id = d.StatusId WHERE d.PartnerId = @PartnerId ORDER BY d.PaymentDeadline", "@PartnerId", partnerId);
        }
    }

    public class XTaskTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.XTaskDataTable dataTable, int partnerId)
        {
            // ProcessStatus and TypeId come back as numbers, not names.
            return Fill(dataTable, "SELECT Id, Name, VoucherNum, TaskName, PlanedDeadline, ProcessStatus, IsClosed, TypeId FROM XTask " +
                "WHERE PartnerId = @PartnerId ORDER BY PlanedDeadline", "@PartnerId", partnerId);
        }
    }

    public class InvoiceTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.InvoiceDataTable dataTable, int partnerId)
        {
            // Both lookups are left outer, so an invoice with no file or payment mode still
            // appears.
            return Fill(dataTable, "SELECT i.Id, f.FileName AS InvoiceFileName, i.InvoiceDate, i.VoucherNum, i.CurrencyId, p.Name AS PaymentName, " +
                "i.Total, i.PaidAmount, i.RemainAmount FROM Invoice i LEFT OUTER JOIN InvoiceFile f ON f.Id = i.InvoiceFileId " +
                "LEFT OUTER JOIN Payment p ON p.Id = i.PaymentId WHERE i.PartnerId = @PartnerId ORDER BY i.InvoiceDate DESC", "@PartnerId", partnerId);
        }
    }

    public class ServiceWorksheetBrowserTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.ServiceWorksheetBrowserDataTable dataTable, int partnerId)
        {
            // InvoiceVouchernum is null for a worksheet with no linked invoice.
            return Fill(dataTable, "SELECT w.Id, w.VoucherDate, w.VoucherNum, w.ProductType, w.ProcessStatus, i.VoucherNum AS InvoiceVouchernum " +
                "FROM ServiceWorksheet w LEFT OUTER JOIN Invoice i ON i.Id = w.InvoiceId WHERE w.PartnerId = @PartnerId ORDER BY w.VoucherDate DESC",
                "@PartnerId", partnerId);
        }
    }

    public class RegistrarTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.RegistrarDataTable dataTable, int partnerId)
        {
            // Direction becomes text here: 1 and 2 get fixed labels, and any other value, null
            // included, becomes an empty string.
            return Fill(dataTable, "SELECT Id, AvatarId, Reference, CASE Direction WHEN 1 THEN N'Bejövő' WHEN 2 THEN N'Kimenő' ELSE N'' END AS Direction, " +
                "ReferNr, RegistrarTime, Subject, Note FROM Registrar WHERE PartnerId = @PartnerId ORDER BY RegistrarTime DESC", "@PartnerId", partnerId);
        }
    }

    public class LeasingTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.LeasingDataTable dataTable, int partnerId)
        {
            return Fill(dataTable, "SELECT Id, ProjectDate, VoucherNum, Name, StartDate, EndDate, Note FROM Leasing " +
                "WHERE PartnerId = @PartnerId ORDER BY ProjectDate DESC", "@PartnerId", partnerId);
        }
    }

    public class SalesTableAdapter : TableAdapterBase
    {
        public int Fill(CRMDialogDataSet.SalesDataTable dataTable, int partnerId)
        {
            // Date and Value are bracketed so they are read as column names.
            return Fill(dataTable, "SELECT Id, VoucherNum, [Date], Subject, [Value], Description FROM Sales " +
                "WHERE PartnerId = @PartnerId ORDER BY [Date] DESC", "@PartnerId", partnerId);
        }
    }

    /// <summary>
    /// Declares nothing of its own beyond TableAdapterBase.
    /// </summary>
    public class ClicxoftDatabaseRevisonTableAdapter : TableAdapterBase
    {
    }
}
