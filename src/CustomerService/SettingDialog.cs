/*
 * A settings dialog laid out with FieldDialog rows. On load it shows the current values from
 * SettingsValue and reads the raw PluginParam XML for its guid into settingParamDataSet, keeping
 * the first SettingTable row. HasChanges copies the controls into that row and asks the dataset
 * whether anything differs. AcceptChanges writes the whole dataset back as XML into the
 * PluginParam row, adding that row when it is missing. A failure while loading shows a warning and
 * makes the dialog read-only.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Custom;
using Cobra.Util;

namespace Partner.CustomerService
{
    /// <summary>
    /// The customer-service settings (IsTodo, IsPackage, VoiceFilePath, IsIdentByClienNo) in the settings row that
    /// SettingsValue reads (PluginParam XML); the row's other values are written back as they were.
    /// </summary>
    public class SettingDialog : FieldDialog
    {
        /// <summary>
        /// The key of this dialog's row in PluginParam, used both for loading and for saving.
        /// </summary>
        private static readonly Guid guid = new Guid("da8d14a5-9890-443d-a46d-d8d337369709");
        private SettingDataSet settingDataSet = new SettingDataSet();
        private SettingParamDataSet settingParamDataSet = new SettingParamDataSet();
        private Partner.SettingDataSetTableAdapters.PluginParamTableAdapter pluginParamTableAdapter = new Partner.SettingDataSetTableAdapters.PluginParamTableAdapter();
        /// <summary>
        /// The settings row that the controls are copied into; while it is null, HasChanges reports
        /// no changes.
        /// </summary>
        private SettingParamDataSet.SettingTableRow row;
        private CheckBox todoCheckBox;
        private CheckBox packageCheckBox;
        private CheckBox identByClientNoCheckBox;
        private TextEdit voiceFilePathEdit;

        public SettingDialog()
        {
            InitializeComponent();
            SetConnection();
        }

        private void SettingDialog_Load(object sender, EventArgs e)
        {
            try
            {
                // SettingsValue stores the default row when there is none yet.
                SettingsValue settingsValue = new SettingsValue();
                settingsValue.Load();
                pluginParamTableAdapter.Fill(settingDataSet.PluginParam, guid);
                // When there is no stored row or its value is empty, the dataset stays empty and a
                // blank row is added below.
                string xml = settingDataSet.PluginParam.Count > 0 ? settingDataSet.PluginParam[0].Value : string.Empty;
                if (xml.Length > 0) PluginParam.ReadXml(settingParamDataSet, xml);
                if (settingParamDataSet.SettingTable.Count == 0)
                    settingParamDataSet.SettingTable.AddSettingTableRow(settingParamDataSet.SettingTable.NewSettingTableRow());
                // Marks the loaded or added row as unchanged, so that only edits made afterwards
                // count in HasChanges.
                settingParamDataSet.AcceptChanges();
                row = settingParamDataSet.SettingTable[0];
                // The controls are filled from SettingsValue, not from the row that was just read.
                todoCheckBox.Checked = settingsValue.IsTodo;
                packageCheckBox.Checked = settingsValue.IsPackage;
                identByClientNoCheckBox.Checked = settingsValue.IsIdentByClienNo;
                voiceFilePathEdit.Text = settingsValue.VoiceFilePath;
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.Message);
                ReadOnly = true;
            }
        }

        private static void Set(DataRow row, string column, object value)
        {
            // Assigns only when the value differs, so the row stays unchanged when the user
            // changed nothing. For example, true over true leaves it untouched, but a DBNull
            // column never equals a bool and counts as a change.
            if (!Equals(row[column], value)) row[column] = value;
        }

        protected override bool HasChanges()
        {
            if (row == null) return false;
            Set(row, "IsTodo", todoCheckBox.Checked);
            Set(row, "IsPackage", packageCheckBox.Checked);
            Set(row, "IsIdentByClienNo", identByClientNoCheckBox.Checked);
            // Trimmed, so spaces added around the path don't count as a change.
            Set(row, "VoiceFilePath", voiceFilePathEdit.Text.Trim());
            return settingParamDataSet.HasChanges();
        }

        protected override void AcceptChanges()
        {
            StringWriter str = new StringWriter();
            // WriteSchema stores the column types with the data. The row's other columns are
            // written back as they were read.
            settingParamDataSet.WriteXml(str, XmlWriteMode.WriteSchema);
            if (settingDataSet.PluginParam.Count == 0)
                settingDataSet.PluginParam.AddPluginParamRow(guid, string.Empty);
            settingDataSet.PluginParam[0].Value = str.ToString();
            pluginParamTableAdapter.Update(settingDataSet.PluginParam);
        }

        protected override void RejectChanges()
        {
            // Restores the row to its loaded values, undoing what HasChanges copied in.
            settingParamDataSet.RejectChanges();
        }

        private void InitializeComponent()
        {
            todoCheckBox = AddRow(null, new CheckBox { Text = "Teendő rögzítése alapértelmezés szerint" }, "todoCheckBox", 21);
            packageCheckBox = AddRow(null, new CheckBox { Text = "Egyedi küldemény alapértelmezés szerint" }, "packageCheckBox", 21);
            identByClientNoCheckBox = AddRow(null, new CheckBox { Text = "Partner azonosítása partner azonosítóval" }, "identByClientNoCheckBox", 21);
            voiceFilePathEdit = AddRow("Hangfájlok helye:", new TextEdit(), "voiceFilePathEdit", 21);
            Name = "CustomerServiceSettingDialog";
            Text = "Ügyfélszolgálat beállítások";
            Load += new EventHandler(SettingDialog_Load);
        }
    }
}
