/*
 * Loads and saves the program settings: the system defaults, plugin parameters keyed by Guid, and
 * the channel and client number lists. The update commands end with a SELECT of the same row, so
 * the values the database holds after the save are copied back into the DataRow.
 */
using System;

namespace Partner.SettingDataSetTableAdapters
{
    public class SystemDefaultTableAdapter : TableAdapterBase
    {
        private const string Columns = "Id, PartnerNameCheckingCharNumbers, PartnerNameCheckingFromBegin, PartnerNameDifferenceIndex, VATNrClientNoId, EUVATNrClientNoId, GroupVATNrClientNoId";

        public int Fill(SettingDataSet.SystemDefaultDataTable dataTable)
        {
            return Fill(dataTable, "SELECT " + Columns + " FROM SystemDefault");
        }

        public int Update(SettingDataSet.SystemDefaultDataTable dataTable)
        {
            // Only existing rows can be saved, since an added or deleted row makes SqlDataAdapter
            // throw. Id itself is never written, and the row is found by its original Id.
            return Update(dataTable, null,
                "UPDATE SystemDefault SET PartnerNameCheckingCharNumbers = @PartnerNameCheckingCharNumbers, PartnerNameCheckingFromBegin = @PartnerNameCheckingFromBegin, " +
                "PartnerNameDifferenceIndex = @PartnerNameDifferenceIndex, VATNrClientNoId = @VATNrClientNoId, EUVATNrClientNoId = @EUVATNrClientNoId, " +
                "GroupVATNrClientNoId = @GroupVATNrClientNoId WHERE (Id = @Original_Id); SELECT " + Columns + " FROM SystemDefault WHERE (Id = @Original_Id)",
                null);
        }
    }

    public class PluginParamTableAdapter : TableAdapterBase
    {
        public int Fill(SettingDataSet.PluginParamDataTable dataTable, Guid Id)
        {
            return Fill(dataTable, "SELECT Id, Value FROM PluginParam WHERE (Id = @Id)", "@Id", Id);
        }

        public int Update(SettingDataSet.PluginParamDataTable dataTable)
        {
            // A plugin's first save inserts its parameter row and later saves update it. The
            // insert rereads the row by its current Id, the update by its original Id.
            return Update(dataTable,
                "INSERT INTO PluginParam (Id, Value) VALUES (@Id, @Value); SELECT Id, Value FROM PluginParam WHERE (Id = @Id)",
                "UPDATE PluginParam SET Value = @Value WHERE (Id = @Original_Id); SELECT Id, Value FROM PluginParam WHERE (Id = @Original_Id)",
                null);
        }
    }

    public class ChannelTableAdapter : TableAdapterBase
    {
        public int Fill(SettingDataSet.ChannelDataTable dataTable)
        {
            return Fill(dataTable, "SELECT Id, Name FROM Channel");
        }
    }

    public class ClientNoTableAdapter : TableAdapterBase
    {
        public int Fill(SettingDataSet.ClientNoDataTable dataTable)
        {
            return Fill(dataTable, "SELECT Id, Name, IsUnique FROM ClientNo");
        }
    }
}
