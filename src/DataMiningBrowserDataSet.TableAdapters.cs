/*
 * Table adapters for the data-mining partner search. Three lookup fills load client-number kinds,
 * countries, and the categories of one table type, each ordered by name. PartnerTableAdapter.Fill
 * runs the filtered search itself.
 */
namespace Partner.DataMiningBrowserDataSetTableAdapters
{
    public class PartnerTableAdapter : TableAdapterBase
    {
        /// <summary>One row per partner department; categoryFilter is an id list with a trailing comma ("3,7,"), "" for any;
        /// communicationFilter matches one of the department's channel values, "" or "%" for any.</summary>
        public int Fill(DataMiningBrowserDataSet.PartnerDataTable dataTable, string categoryFilter, int top, int clientNoId,
            string nameFilter, string clientNoFilter, string countryId, string addressFilter, string communicationFilter)
        {
            // Name, address and client number are LIKE patterns, so the caller supplies the
            // wildcards. An empty countryId or a clientNoId of 0 turns that filter off, and TOP
            // caps the row count. The LEFT JOIN keeps partners without a client number of the
            // chosen kind, and ISNULL turns their value into '' so that '%' still matches.
            // Categories are matched between commas: the filter "3,7," becomes ",3,7,", which
            // matches category 7 through '%,7,%' but not 17. Null country, category and
            // communication filters are passed as ''.
            return Fill(dataTable,
                "SELECT TOP (@Top) p.Id AS PartnerId, d.Id AS DepartmentId, p.Name AS PartnerName, pc.Value AS ClientNoValue, " +
                "d.RealAddress AS Address, p.AvatarId, p.[timestamp] AS PartnerTimeStamp " +
                "FROM dbo.Partner p INNER JOIN dbo.Department d ON d.PartnerId = p.Id " +
                "LEFT OUTER JOIN dbo.PartnerClientNo pc ON pc.PartnerId = p.Id AND pc.ClientNoId = @ClientNoId " +
                "WHERE p.Name LIKE @NameFilter AND (@ClientNoId = 0 OR ISNULL(pc.Value, '') LIKE @ClientNoFilter) " +
                "AND (@CountryId = '' OR d.RealCountryId = @CountryId) AND ISNULL(d.RealAddress, '') LIKE @AddressFilter " +
                "AND (@CategoryFilter = '' OR EXISTS (SELECT * FROM dbo.AvatarCategory ac WHERE ac.AvatarId = p.AvatarId " +
                "AND ',' + @CategoryFilter LIKE '%,' + CAST(ac.CategoryId AS nvarchar(10)) + ',%')) " +
                "AND (@CommunicationFilter IN ('', '%') OR EXISTS (SELECT * FROM dbo.DepartmentChannel dc WHERE dc.PartnerId = p.Id " +
                "AND dc.DepartmentId = d.Id AND dc.Value LIKE @CommunicationFilter)) " +
                "ORDER BY p.Name, p.Id, d.Id",
                "@Top", top, "@ClientNoId", clientNoId, "@NameFilter", nameFilter, "@ClientNoFilter", clientNoFilter,
                "@CountryId", countryId ?? "", "@AddressFilter", addressFilter, "@CategoryFilter", categoryFilter ?? "",
                "@CommunicationFilter", communicationFilter ?? "");
        }
    }

    public class ClientNoTableAdapter : TableAdapterBase
    {
        public int Fill(DataMiningBrowserDataSet.ClientNoDataTable dataTable)
        {
            return Fill(dataTable, "SELECT Id, Name FROM dbo.ClientNo ORDER BY Name");
        }
    }

    public class CountryTableAdapter : TableAdapterBase
    {
        public int Fill(DataMiningBrowserDataSet.CountryDataTable dataTable)
        {
            return Fill(dataTable, "SELECT Id, Name FROM dbo.Country ORDER BY Name");
        }
    }

    public class CategoryTableAdapter : TableAdapterBase
    {
        public int Fill(DataMiningBrowserDataSet.CategoryDataTable dataTable, int tableTypeId)
        {
            return Fill(dataTable, "SELECT Id, Name FROM dbo.Category WHERE TableTypeId = @TableTypeId ORDER BY Name",
                "@TableTypeId", tableTypeId);
        }
    }
}
