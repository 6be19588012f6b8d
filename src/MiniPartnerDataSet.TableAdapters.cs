/*
 * Reads and saves the data set for editing one partner. Lookup tables are loaded whole or by id.
 * The partner, its head office, client number, channel values and categories are loaded by key and
 * written back through TableAdapterBase.Update, where each @Col takes the row's current value and
 * each @Original_Col its original value. No adapter here passes a delete command, so a deleted row
 * makes SqlDataAdapter throw on save. Adapters share a transaction only when the caller sets the
 * same Connection and Transaction on each one.
 */
using System.ComponentModel;
using System.Data;

namespace Partner.MiniPartnerDataSetTableAdapters
{
    public class PriceTypeTableAdapter : TableAdapterBase
    {
        public int Fill(MiniPartnerDataSet.PriceTypeDataTable dataTable)
        {
            return Fill(dataTable, "SELECT Id, Name, IsDefault FROM PriceType");
        }
    }

    public class PaymentTableAdapter : TableAdapterBase
    {
        public int Fill(MiniPartnerDataSet.PaymentDataTable dataTable)
        {
            return Fill(dataTable, "SELECT Id, Name, IsDefault FROM Payment");
        }
    }

    public class CountryTableAdapter : TableAdapterBase
    {
        public int Fill(MiniPartnerDataSet.CountryDataTable dataTable)
        {
            return Fill(dataTable, "SELECT Id, Name, AddressFormat FROM Country ORDER BY Name");
        }
    }

    public class SystemDefaultTableAdapter : TableAdapterBase
    {
        public int Fill(MiniPartnerDataSet.SystemDefaultDataTable dataTable)
        {
            return Fill(dataTable, "SELECT Id FROM SystemDefault");
        }
    }

    public class ClientNoTableAdapter : TableAdapterBase
    {
        public int Fill(MiniPartnerDataSet.ClientNoDataTable dataTable, int id)
        {
            return Fill(dataTable, "SELECT Id, Name FROM ClientNo WHERE Id = @Id", "@Id", id);
        }
    }

    public class ChannelTableAdapter : TableAdapterBase
    {
        public int Fill(MiniPartnerDataSet.ChannelDataTable dataTable, int id)
        {
            return Fill(dataTable, "SELECT Id, Name FROM Channel WHERE Id = @Id", "@Id", id);
        }
    }

    public class CategoryTableAdapter : TableAdapterBase
    {
        public int Fill(MiniPartnerDataSet.CategoryDataTable dataTable, int tableTypeId)
        {
            return Fill(dataTable, "SELECT Id, Name FROM Category WHERE TableTypeId = @TableTypeId ORDER BY Name", "@TableTypeId", tableTypeId);
        }
    }

    public class PartnerTableAdapter : TableAdapterBase
    {
        private const string Select = "SELECT Id, Name, PaymentId, PriceTypeId, VatRegistated, AvatarId, [timestamp] FROM Partner WHERE Id = ";

        public int Fill(MiniPartnerDataSet.PartnerDataTable dataTable, int id)
        {
            return Fill(dataTable, Select + "@Id", "@Id", id);
        }

        /// <summary>A new partner gets its Avatar row (table type 97, partners) first; Id, AvatarId and timestamp are read back.</summary>
        public int Update(MiniPartnerDataSet.PartnerDataTable dataTable)
        {
            // Order matters. Inside the Partner insert, SCOPE_IDENTITY() still returns the new
            // Avatar row's Id, which becomes AvatarId. After that insert it returns the Partner's
            // Id, which the final SELECT uses to read the new row back. The update writes only the
            // four editable columns, finds the row by its original Id and rereads it by its
            // current Id.
            return Update(dataTable,
                "INSERT INTO Avatar (TableTypeId) VALUES (97); " +
                "INSERT INTO Partner (Name, AvatarId, PaymentId, PriceTypeId, VatRegistated) VALUES (@Name, SCOPE_IDENTITY(), @PaymentId, @PriceTypeId, @VatRegistated); " +
                Select + "SCOPE_IDENTITY()",
                "UPDATE Partner SET Name = @Name, PaymentId = @PaymentId, PriceTypeId = @PriceTypeId, VatRegistated = @VatRegistated WHERE Id = @Original_Id; " +
                Select + "@Id",
                null);
        }
    }

    public class DepartmentTableAdapter : TableAdapterBase
    {
        private const string Columns = "LanguageId, RealAddrInherited, PostAddrInherited, PostAddrReal, RealCountryId, RealZip, RealRegion, RealCity, RealStreet, RealAddress, PostCountryId, PostZip, PostRegion, PostCity, PostStreet, PostAddress";

        /// <summary>The partner's head office (department 1).</summary>
        public int FillSeat(MiniPartnerDataSet.DepartmentDataTable dataTable, int partnerId)
        {
            return Fill(dataTable, "SELECT PartnerId, Id, Name, " + Columns + " FROM Department WHERE PartnerId = @PartnerId AND Id = 1", "@PartnerId", partnerId);
        }

        public int Update(MiniPartnerDataSet.DepartmentDataTable dataTable)
        {
            // Both commands are built from Columns, so a column added there is read, inserted and
            // updated alike. After the leading @, Columns.Replace turns "LanguageId,
            // RealAddrInherited, …" into "@LanguageId, @RealAddrInherited, …". The regex turns
            // each name into "LanguageId = @LanguageId". No SELECT follows either command, so
            // nothing is read back.
            return Update(dataTable,
                "INSERT INTO Department (PartnerId, Id, Name, " + Columns + ") VALUES (@PartnerId, @Id, @Name, @" + Columns.Replace(", ", ", @") + ")",
                "UPDATE Department SET Name = @Name, " + System.Text.RegularExpressions.Regex.Replace(Columns, @"\w+", "$0 = @$0") +
                " WHERE PartnerId = @Original_PartnerId AND Id = @Original_Id",
                null);
        }
    }

    public class PartnerClientNoTableAdapter : TableAdapterBase
    {
        public int Fill(MiniPartnerDataSet.PartnerClientNoDataTable dataTable, int partnerId, int clientNoId)
        {
            return Fill(dataTable, "SELECT PartnerId, ClientNoId, Value FROM PartnerClientNo WHERE PartnerId = @PartnerId AND ClientNoId = @ClientNoId",
                "@PartnerId", partnerId, "@ClientNoId", clientNoId);
        }

        public int Update(MiniPartnerDataSet.PartnerClientNoDataTable dataTable)
        {
            // The WHERE uses the original key values, so changing PartnerId or ClientNoId on a
            // loaded row moves the existing database row instead of adding a new one.
            return Update(dataTable, "INSERT INTO PartnerClientNo (PartnerId, ClientNoId, Value) VALUES (@PartnerId, @ClientNoId, @Value)",
                "UPDATE PartnerClientNo SET Value = @Value WHERE PartnerId = @Original_PartnerId AND ClientNoId = @Original_ClientNoId", null);
        }
    }

    /// <summary>One channel's values of the partner's head office, from DepartmentChannel.</summary>
    public class DepartmentChannelTableAdapter<T> : TableAdapterBase where T : DataTable
    {
        public int Fill(T dataTable, int partnerId, int channelId)
        {
            // The department is fixed to 1 here, while Update takes DepartmentId from the row, so
            // a later Fill reads back only rows saved with DepartmentId 1.
            return Fill(dataTable, "SELECT PartnerId, DepartmentId, ChannelId, Value FROM DepartmentChannel WHERE PartnerId = @PartnerId AND DepartmentId = 1 AND ChannelId = @ChannelId",
                "@PartnerId", partnerId, "@ChannelId", channelId);
        }

        public int Update(T dataTable)
        {
            // The update also requires the stored Value to equal the row's original Value. If
            // another save changed it in the meantime, no row is affected and SqlDataAdapter
            // raises a DBConcurrencyException.
            return Update(dataTable, "INSERT INTO DepartmentChannel (PartnerId, DepartmentId, ChannelId, Value) VALUES (@PartnerId, @DepartmentId, @ChannelId, @Value)",
                "UPDATE DepartmentChannel SET Value = @Value WHERE PartnerId = @Original_PartnerId AND DepartmentId = @Original_DepartmentId AND ChannelId = @Original_ChannelId AND Value = @Original_Value",
                null);
        }
    }

    /// <summary>
    /// The three subclasses only fix the typed table. Which channel each one holds is decided by
    /// the channelId the caller passes to Fill.
    /// </summary>
    public class DepartmentEmailChannelTableAdapter : DepartmentChannelTableAdapter<MiniPartnerDataSet.DepartmentEmailChannelDataTable> { }

    public class DepartmentMobilChannelTableAdapter : DepartmentChannelTableAdapter<MiniPartnerDataSet.DepartmentMobilChannelDataTable> { }

    public class DepartmentHonlapChannelTableAdapter : DepartmentChannelTableAdapter<MiniPartnerDataSet.DepartmentHonlapChannelDataTable> { }

    public class AvatarCategoryTableAdapter : TableAdapterBase
    {
        /// <summary>The avatar's partner categories (table type 97).</summary>
        public int Fill(MiniPartnerDataSet.AvatarCategoryDataTable dataTable, int avatarId)
        {
            // The join leaves out the avatar's categories of other table types, so those are
            // neither shown nor saved through this table.
            return Fill(dataTable, "SELECT ac.AvatarId, ac.CategoryId FROM AvatarCategory ac INNER JOIN Category c ON c.Id = ac.CategoryId WHERE ac.AvatarId = @AvatarId AND c.TableTypeId = 97",
                "@AvatarId", avatarId);
        }

        public int Update(MiniPartnerDataSet.AvatarCategoryDataTable dataTable)
        {
            // Changing a row's CategoryId rewrites the pair matched by its original AvatarId and
            // CategoryId, rather than inserting a second pair.
            return Update(dataTable, "INSERT INTO AvatarCategory (AvatarId, CategoryId) VALUES (@AvatarId, @CategoryId)",
                "UPDATE AvatarCategory SET CategoryId = @CategoryId WHERE AvatarId = @Original_AvatarId AND CategoryId = @Original_CategoryId", null);
        }
    }

    /// <summary>Holds the adapters the designer hands it; the dialog saves through the adapters itself.</summary>
    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        public UpdateOrderOption UpdateOrder { get; set; }
        public bool BackupDataSetBeforeUpdate { get; set; }
        /// <summary>
        /// Each adapter builds its commands from its own Connection and Transaction, so holding the
        /// adapters here shares neither. The caller sets them on every adapter that takes part in
        /// one save.
        /// </summary>
        public PartnerTableAdapter PartnerTableAdapter { get; set; }
        public DepartmentTableAdapter DepartmentTableAdapter { get; set; }
        public PartnerClientNoTableAdapter PartnerClientNoTableAdapter { get; set; }
        public DepartmentEmailChannelTableAdapter DepartmentEmailChannelTableAdapter { get; set; }
        public DepartmentMobilChannelTableAdapter DepartmentMobilChannelTableAdapter { get; set; }
        public DepartmentHonlapChannelTableAdapter DepartmentHonlapChannelTableAdapter { get; set; }
        public AvatarCategoryTableAdapter AvatarCategoryTableAdapter { get; set; }
    }
}
