/*
 * Loads plugin settings and system defaults from the database and exposes them as typed read-only
 * properties. Load reads the first SystemDefault row and the PluginParam row keyed by a fixed Guid
 * inside one transaction. The PluginParam row holds the plugin settings as an XML string, which is
 * parsed into settingParamDataSet. If that row is missing, a default settings row is built,
 * serialized with its schema and inserted. Each property falls back to a fixed default when its
 * row was never loaded or its column is null, so reading before Load is allowed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Cobra.Db;
using Cobra.Util;
using System.IO;
using Partner.SettingDataSetTableAdapters;

namespace Partner
{
    public class SettingsValue
    {
        /// <summary>
        /// Both table adapters are given the shared connection and transaction only inside Load.
        /// </summary>
        private SettingDataSet settingDataSet = new SettingDataSet();
        private SystemDefaultTableAdapter systemDefaultTableAdapter = new SystemDefaultTableAdapter();
        private SettingParamDataSet settingParamDataSet = new SettingParamDataSet();
        private Partner.SettingDataSetTableAdapters.PluginParamTableAdapter pluginParamTableAdapter = new Partner.SettingDataSetTableAdapters.PluginParamTableAdapter();

        /// <summary>
        /// Stays null until Load creates or parses a settings row; every srow-based property then
        /// returns its fallback value.
        /// </summary>
        private SettingParamDataSet.SettingTableRow srow = null;
        private SettingDataSet.SystemDefaultRow sysrow = null;
        /// <summary>
        /// Key for both the lookup and the insert of the PluginParam row, so the two paths always
        /// address the same record.
        /// </summary>
        private Guid guid = new Guid("da8d14a5-9890-443d-a46d-d8d337369709");

        public int PhoneChannelId
        {
            // For example, before Load, or with a null PhoneChannelId column, this returns 0.
            get { return (srow != null && !srow.IsPhoneChannelIdNull()) ? srow.PhoneChannelId : 0; }
        }
        public int EmailChannelId
        {
            get { return (srow != null && !srow.IsEmailChannelIdNull()) ? srow.EmailChannelId : 0; }
        }
        public int HomePageId
        {
            get { return (srow != null && !srow.IsHomePageIdNull()) ? srow.HomePageId : 0; }
        }
        public int PartnerEmailId
        {
            get { return (srow != null && !srow.IsPartnerEmailIdNull()) ? srow.PartnerEmailId : 0; }
        }
        public int ClientNo
        {
            get { return (srow != null && !srow.IsPartnerClientNoNull()) ? srow.PartnerClientNo : 0; }
        }
        public int PartnerNameCheckingCharNumbers
        {
            // Falls back to 3 when the SystemDefault table had no rows.
            get { return (sysrow != null && !sysrow.IsPartnerNameCheckingCharNumbersNull()) ? sysrow.PartnerNameCheckingCharNumbers : 3; }
        }
        public bool PartnerNameCheckingFromBegin
        {
            get { return (sysrow != null && !sysrow.IsPartnerNameCheckingFromBeginNull()) ? sysrow.PartnerNameCheckingFromBegin : true; }
        }
        public bool IsTodo
        {
            get { return (srow != null && !srow.IsIsTodoNull()) ? srow.IsTodo : true; }
        }
        public bool IsPackage
        {
            get { return (srow != null && !srow.IsIsPackageNull()) ? srow.IsPackage : true; }
        }
        public bool IsIdentByClienNo
        {
            get { return (srow != null && !srow.IsIsIdentByClienNoNull()) ? srow.IsIdentByClienNo : true; }
        }
        public bool MustIdentToPartner
        {
            get { return (srow != null && !srow.IsMustIdentToPartnerNull()) ? srow.MustIdentToPartner : false; }
        }
        public string VoiceFilePath
        {
            get { return (srow != null && !srow.IsVoiceFilePathNull()) ? srow.VoiceFilePath : string.Empty; }
        }
        public string ArchiveDb
        {
            get { return (srow != null && !srow.IsArchiveDbNull()) ? srow.ArchiveDb : string.Empty; }
        }

        /// <summary>
        /// Returns true on success and otherwise throws; the connection is closed on both paths.
        /// </summary>
        public bool Load()
        {
            // The connection is opened and the transaction begun before the try block, so a
            // failure at these steps is not rolled back by the catch below.
            SqlConnection connection = ConnectionManager.GetSqlConnection();
            connection.Open();
            SqlTransaction transaction = connection.BeginTransaction();
            
            // On any exception the catch rolls back, closes the connection and rethrows, so a
            // failed Load writes nothing.
            try
            {
                pluginParamTableAdapter.Connection = connection;
                pluginParamTableAdapter.Transaction = transaction;

                systemDefaultTableAdapter.Connection = connection;
                systemDefaultTableAdapter.Transaction = transaction;
                systemDefaultTableAdapter.Fill(settingDataSet.SystemDefault);
                // Only the first SystemDefault row is used; with no rows, sysrow keeps its
                // previous value.
                if (settingDataSet.SystemDefault.Rows.Count > 0)
                {
                    sysrow = (SettingDataSet.SystemDefaultRow)(settingDataSet.SystemDefault.Rows[0]);
                }

                pluginParamTableAdapter.Fill(settingDataSet.PluginParam, guid);
                // With no stored row, defaults are created and written so that later loads take
                // the parse branch instead.
                if (settingDataSet.PluginParam.Rows.Count == 0)
                {
                    srow = settingParamDataSet.SettingTable.NewSettingTableRow();
                    srow.PhoneChannelId = 1;
                    srow.EmailChannelId = 1;
                    srow.HomePageId = 1;
                    srow.IsTodo = true;
                    srow.IsPackage = true;
                    srow.VoiceFilePath = string.Empty;
                    // This stored default is false, while the property's fallback for a missing
                    // value is true.
                    srow.IsIdentByClienNo = false;
                    srow.MustIdentToPartner = false;
                    settingParamDataSet.SettingTable.AddSettingTableRow(srow);
                    srow = (SettingParamDataSet.SettingTableRow)(settingParamDataSet.SettingTable.Rows[0]);


                    SettingDataSet.PluginParamRow row = settingDataSet.PluginParam.NewPluginParamRow();
                    row.Id = guid;
                    row.Value = string.Empty;
                    settingDataSet.PluginParam.AddPluginParamRow(row);
                    StringWriter sw = new StringWriter();
                    // The schema is written along with the data so the stored string can be read
                    // back into the typed dataset.
                    settingParamDataSet.WriteXml(sw, XmlWriteMode.WriteSchema);
                    settingDataSet.PluginParam.Rows[0]["Value"] = sw;
                    pluginParamTableAdapter.Update(settingDataSet.PluginParam);
                }
                else if ((string)settingDataSet.PluginParam.Rows[0][settingDataSet.PluginParam.ValueColumn] != string.Empty)
                {
                    try
                    {
                        PluginParam.ReadXml(settingParamDataSet, (string)settingDataSet.PluginParam.Rows[0]["Value"]); 
                        srow = (SettingParamDataSet.SettingTableRow)(settingParamDataSet.SettingTable.Rows[0]);
                    }
                    catch (Exception ex)
                    {
                        // Only the message is carried into the new exception; the outer catch then
                        // rolls back the transaction.
                        throw new Exception(ex.Message);
                    }
                }
                // Commit comes before the close, so the inserted default row is kept.
                transaction.Commit();
                connection.Close();
            }
            catch (Exception ex) { transaction.Rollback(); connection.Close(); throw ex; }
            // Reaching this line means success; every failure leaves the method by a throw.
            return true;
        }
    }
}
