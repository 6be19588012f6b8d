/*
 * Loads and saves program settings held in two datasets. SettingDataSet carries the lookup lists
 * (ClientNo, Channel), the single SystemDefault row and the PluginParam row keyed by the guid
 * field. SettingParamDataSet holds one SettingTable row that is stored as schema-bearing XML in
 * that PluginParam row's Value column. Setting_Load fills both datasets and, when needed, creates
 * and saves default rows. On accept, UpdateAll writes the XML and the system defaults in one
 * transaction. The link labels open editors and then refill the lookup lists, and the archive
 * controls create an archive database or show its size.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Partner;
using Cobra.Util;
using Cobra.Conto.Firm;
using System.Data.SqlClient;
using System.IO;
using Partner.Properties;
using Cobra.Conto.Link;


namespace Partner
{
    public partial class SettingDialog : DialogBase
    {
        /// <summary>
        /// This row is null until it is created on first run, read from the stored plugin
        /// parameters, or added blank when they are empty or cannot be read.
        /// </summary>
        SettingParamDataSet.SettingTableRow row = null;

        public SettingDialog()
        {
            InitializeComponent();
            this.SetConnection();
        }


        private void Setting_Load(object sender, EventArgs e)
        {
            // When the loaded licence lacks the archive feature, the whole archive group box is
            // disabled, which blocks database creation and the size check.
            ClicXoftLicence.Licence.LicenceInformation licenceInformation = new ClicXoftLicence.Licence.LicenceInformation();
            licenceInformation.Loaded();

            if (!licenceInformation.IsAttachArchive)
                this.archiveGroupBox.Enabled = false;


            // Partner egyedi azonosítóinak betöltése 
            try
            {
                // The lookup tables are filled before SystemDefault so the bound combos have their
                // lists when the default ids are selected. An empty SystemDefault table makes
                // Rows[0] throw, and the outer catch shows the message.
                this.clientNoTableAdapter.Fill(settingDataSet.ClientNo);
                // Partneri csatornák betöltése
                this.channelTableAdapter.Fill(this.settingDataSet.Channel);               
                // Alapértelmezések betöltése
                this.systemDefaultTableAdapter.Fill(this.settingDataSet.SystemDefault);
                
                // Uj adatok betöltése
                SettingDataSet.SystemDefaultRow systemDefaultRow = (SettingDataSet.SystemDefaultRow)this.settingDataSet.SystemDefault.Rows[0];

                // Missing identifier ids fall back to 1 and a missing difference index falls back
                // to 0. They are saved at once, so later loads and the bound combos always see
                // non-null values.
                if (systemDefaultRow.IsVATNrClientNoIdNull()) systemDefaultRow.VATNrClientNoId = 1;
                if (systemDefaultRow.IsEUVATNrClientNoIdNull()) systemDefaultRow.EUVATNrClientNoId = 1;
                if (systemDefaultRow.IsGroupVATNrClientNoIdNull()) systemDefaultRow.GroupVATNrClientNoId = 1;
                if (systemDefaultRow.IsPartnerNameDifferenceIndexNull()) systemDefaultRow.PartnerNameDifferenceIndex = 0;
                
                systemDefaultTableAdapter.Update(settingDataSet.SystemDefault);

                // A stored index above 0 selects the difference-index mode; 0 selects the name
                // mode. The two radio buttons sit in different containers, so checking one does
                // not clear the other, and byNameRadioBtn must be unchecked explicitly. That
                // unchecking also runs byNameRadioBtn_CheckedChanged.
                if (systemDefaultRow.PartnerNameDifferenceIndex > 0)
                {
                    byDiffIndexRadioBtn.Checked = true;
                    byNameRadioBtn.Checked = false;

                    difIndexNumericUpDown.Enabled = true;
                    charNumericUpDown.Enabled = false;
                    nameBeginCheckBox.Enabled = false;  
                }
                       

                // Bővítményparám adatainak betöltése
                this.pluginParamTableAdapter.Fill(settingDataSet.PluginParam, guid);
                // No parameter row exists yet for this guid. A row with an empty Value is inserted
                // and saved first, then a default settings row is built, serialised and saved into
                // it.
                if (settingDataSet.PluginParam.Rows.Count == 0) // még nem került letárolásra valamelyik esetben sem!
                {
                    // Bővítmény paraméter beállítása
                    SettingDataSet.PluginParamRow prow = this.settingDataSet.PluginParam.NewPluginParamRow();
                    prow.Id = guid;
                    prow.Value = string.Empty;
                    this.settingDataSet.PluginParam.Rows.Add(prow);
                    this.pluginParamTableAdapter.Update(this.settingDataSet.PluginParam);

                    // Channel and home page ids default to 1, and both identification flags start
                    // as false, so OnValidate does not demand a partner identifier on first use.
                    row = this.settingParamDataSet.SettingTable.NewSettingTableRow();
                    row.PhoneChannelId = 1;
                    row.EmailChannelId = 1;
                    row.HomePageId = 1;
                    row.IsTodo = true;
                    row.IsPackage = true;
                    // Uj paraméterek
                    row.VoiceFilePath = string.Empty;
                    row.IsIdentByClienNo = false;
                    row.MustIdentToPartner = false;
                    this.settingParamDataSet.SettingTable.AddSettingTableRow(row);                    

                    System.IO.StringWriter str = new System.IO.StringWriter();
                    // The XML includes the schema, so ReadXml can rebuild the SettingTable on
                    // later loads.
                    this.settingParamDataSet.WriteXml(str, XmlWriteMode.WriteSchema);
                    this.settingDataSet.PluginParam.Rows[0]["Value"] = str;
                    this.pluginParamTableAdapter.Update(this.settingDataSet.PluginParam);
                }
                else
                {
                    // An empty stored value is skipped without reading. When it is empty or cannot
                    // be read, a blank row is added, whose empty columns read as the defaults.
                    if ((string)this.settingDataSet.PluginParam.Rows[0][this.settingDataSet.PluginParam.ValueColumn] != string.Empty)
                    {                        
                        // A read failure only warns. Row then stays null, and the blank row below
                        // is used instead. An XML with no SettingTable rows also lands here,
                        // because Rows[0] throws.
                        try
                        {
                            PluginParam.ReadXml(this.settingParamDataSet, (string)this.settingDataSet.PluginParam.Rows[0]["Value"]);

                            row = (SettingParamDataSet.SettingTableRow)(this.settingParamDataSet.SettingTable.Rows[0]);
                        }
                        catch (Exception ex)
                        {
                            CMessageBox.Warning(this, ex.Message);
                        }
                    }
                    if (row == null)
                    {
                        row = this.settingParamDataSet.SettingTable.NewSettingTableRow();
                        this.settingParamDataSet.SettingTable.AddSettingTableRow(row);
                    }
                }
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs before saving. A null MustIdentToPartner counts as false. When it is true, a
        /// partner identifier type must be chosen, the ClientNo row for the combo's selected id
        /// must exist, and that type must be unique; otherwise InvalidValueException stops the
        /// save.
        /// </summary>
        protected override void OnValidate()
        {
            if (this.row.IsMustIdentToPartnerNull()) this.row.MustIdentToPartner = false;
            if (this.row.MustIdentToPartner)
            {
                if (this.row.IsPartnerClientNoNull())
                {
                    throw new InvalidValueException("Partner azonosító típus megadása kötelező!");
                }
                else
                {
                    // The lookup uses the combo's SelectedValue, which is bound to the same
                    // PartnerClientNo column checked above.
                    SettingDataSet.ClientNoRow rowc = this.settingDataSet.ClientNo.FindById((int)this.clientNoCombo.SelectedValue);
                    if (rowc == null)
                    {
                        throw new InvalidValueException("Partner azonosító típus megadása kötelező!");
                    }
                    if (!rowc.IsUnique)
                    {
                        throw new InvalidValueException("Partner azonosítónak egyedi típusúnak kell lenni");
                    }
                }
            }
        }


        protected override void AcceptChanges()
        {
            UpdateAll();
        }


        /// <summary>
        /// Both adapters are enlisted in one transaction on the shared connection. The settings XML
        /// is written before the system defaults, so either both changes persist or neither does.
        /// </summary>
        private void UpdateAll()
        { 
            // Tranzakció elkészítése
            SqlConnection conn = Connection;
            if (conn.State == ConnectionState.Closed) conn.Open();
            SqlTransaction trn = conn.BeginTransaction();

            try
            {
                // Adapterek feltöltése
                this.systemDefaultTableAdapter.Connection = conn;
                this.systemDefaultTableAdapter.Transaction = trn;

                this.pluginParamTableAdapter.Connection = conn;
                this.pluginParamTableAdapter.Transaction = trn;


                // Bővítménytábla frissítése
                System.IO.StringWriter str = new System.IO.StringWriter();
                this.settingParamDataSet.WriteXml(str, XmlWriteMode.WriteSchema);
                // Rows[0] relies on Setting_Load having found or created the parameter row.
                this.settingDataSet.PluginParam.Rows[0]["Value"] = str;
                this.pluginParamTableAdapter.Update(this.settingDataSet.PluginParam);

                //Alapértelmezések frissítése
                this.systemDefaultTableAdapter.Update(this.settingDataSet.SystemDefault);              


                // Commit
                trn.Commit();
                // Rows are marked unchanged only after the commit. On a rollback they keep their
                // pending state, so HasChanges still reports them.
                this.settingDataSet.AcceptChanges();
                this.settingParamDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                // The error is rethrown so the caller sees the save fail. The finally block closes
                // the connection in every case, even when it was already open on entry.
                trn.Rollback();
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }


        /// <summary>
        /// Reverts both datasets, including the SettingTable edits that exist only as XML in
        /// storage.
        /// </summary>
        protected override void RejectChanges()
        {
            this.settingDataSet.RejectChanges();
            this.settingParamDataSet.RejectChanges();
        }


        protected override bool HasChanges()
        {
            // Pending edits in the bound controls are ended first so they reach the rows before
            // the change check runs. Both the settings and the system defaults are checked.
            Cobra.Util.Developer.EndEditBinding(settingTableBindingSource);
            Cobra.Util.Developer.EndEditBinding(systemDefaultBindingSource);
            return this.settingParamDataSet.HasChanges() || this.settingDataSet.HasChanges();
        }


        /// <summary>
        /// The channel list is refilled only when the editor returns OK. ClearBeforeFill replaces
        /// the table, so all four channel-bound combos see the edited entries.
        /// </summary>
        private void phoneLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ChannelsFormHandler tf = new ChannelsFormHandler();

            if (tf.ShowDialog() == DialogResult.OK)
            {
                this.channelTableAdapter.Fill(this.settingDataSet.Channel);
            }
        }


        /// <summary>
        /// The same refresh, applied to the ClientNo list used by the partner identifier and VAT
        /// combos.
        /// </summary>
        private void ClientNoLabel_Click(object sender, EventArgs e)
        {
            ClientNoFormHandler cf = new ClientNoFormHandler();

            if (cf.ShowDialog() == DialogResult.OK)
            {
                this.clientNoTableAdapter.Fill(this.settingDataSet.ClientNo);
            }
        }


        private void byNameRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (byNameRadioBtn.Checked)
            {
                // Going back to name mode resets the bound PartnerNameDifferenceIndex to 0, which
                // is the value Setting_Load reads as name mode on the next open.
                difIndexNumericUpDown.Value = 0;
                difIndexNumericUpDown.Enabled = false;

                charNumericUpDown.Enabled = true;
                nameBeginCheckBox.Enabled = true;
            }
            else
            {
                difIndexNumericUpDown.Enabled = true;

                charNumericUpDown.Enabled = false;
                nameBeginCheckBox.Enabled = false;                
            }
        }

        /// <summary>
        /// Archív Database létrhozása
        /// </summary>
        private void createDbBtn_Click(object sender, EventArgs e)
        {
            if (archiveDbTextBox.TextLength == 0)
            {
                CMessageBox.Warning(this, "Adatbázis név nincs megadva");
                return;
            }

            if (CMessageBox.Show("Művelet indulhat?", "Adatbázis létrehozása", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                return;

            WaitBox wb = new WaitBox();

            // The current connection string is copied, and only the catalog is swapped for the
            // typed name.
            SqlConnectionStringBuilder cmdDB = new SqlConnectionStringBuilder();
            cmdDB.ConnectionString = this.Connection.ConnectionString;

            cmdDB.InitialCatalog = archiveDbTextBox.Text;// Ez lesz a létrehozandó database neve

            SqlConnection con = new SqlConnection(cmdDB.ConnectionString);

            wb.Line = "Hosszantartó művelet";

            wb.Start("Adatbázis létrehozása", false);
            try
            {
                // If the open succeeds, a database with that name already exists and nothing is
                // created. Any exception from Open leads to the creation path instead.
                con.Open();
                con.Close();
                wb.Stop();
                CMessageBox.Warning(this, "A megadott néven már létezik adatbázis");
            }
            catch
            {
                // isClosed records that this handler opened the shared connection, so the finally
                // block closes it only in that case.
                bool isClosed = false;
                if (this.Connection.State == ConnectionState.Closed)
                {
                    this.Connection.Open();
                    isClosed = true;
                }


                try
                {
                    Clicxoft.ReportLoader.CreateArchiveDb cb = new Clicxoft.ReportLoader.CreateArchiveDb();
                    cb.CreateDb(this.archiveDbTextBox.Text, this.Connection);

                    wb.Stop();

                    // Saves the settings, including the ArchiveDb name bound to the text box.
                    // UpdateAll closes the shared connection itself.
                    UpdateAll();
                    CMessageBox.Success();
                }
                catch (Exception ex)
                {
                    wb.Stop();
                    CMessageBox.Warning(this, "Hiba az adatázis létrehozása közben", ex.Message);
                }
                finally
                {
                    if (isClosed) this.Connection.Close();
                }
            }
        }

        private void dbSizeLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Connects to the catalog named in the text box, with the password in the
                // connection string replaced before the check.
                SqlConnectionStringBuilder cmdDB = new SqlConnectionStringBuilder();
                cmdDB.ConnectionString = this.Connection.ConnectionString;
                cmdDB.InitialCatalog = archiveDbTextBox.Text;
                cmdDB.Password = "<db-password>";

                SqlConnection con = new SqlConnection(cmdDB.ConnectionString);
                Clicxoft.ReportLoader.CheckDatabaSize ch = new Clicxoft.ReportLoader.CheckDatabaSize();

                // The reported size is divided by 1000 and rounded to two decimals, shown next to
                // the Gbyte label. For example, 2718 becomes 2.718 and then 2.72.
                decimal size = Math.Round(ch.DatabaseSize(archiveDbTextBox.Text,con) / 1000, 2);

                dbSizeDecimalLabel.Text = size.ToString();            
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, "Hiba az adatázis létrehozása közben", ex.Message);
            }
        }
    }
}    
