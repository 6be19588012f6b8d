/*
 * Tests SettingsValue, which keeps its values as XML in a PluginParam row keyed by a fixed Guid
 * and writes a default row when none exists, and SettingDialog, which shows those values along
 * with some columns of the SystemDefault row with Id 1 and saves both. Keep snapshots the stored
 * XML and the listed SystemDefault columns before each test, and Restore writes them back
 * afterwards, so a test may change them freely. Dialog tests go through Open: the action handed to
 * Modal.Next drives the dialog while ShowDialog blocks, and the result is returned once the action
 * has closed it. Private handlers are reached through Invoke, and message texts are read back
 * afterwards from CMessageBox and Modal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Partner.Tests
{
    /// <summary>The program settings: SettingsValue (the PluginParam XML row) and the settings dialog.</summary>
    [TestFixture]
    public class SettingsTests
    {
        /// <summary>
        /// Id of the PluginParam row holding the settings XML; every query here and Restore use it.
        /// </summary>
        static readonly Guid Key = new Guid("da8d14a5-9890-443d-a46d-d8d337369709");
        /// <summary>
        /// The SystemDefault columns the dialog can write; Keep and Restore snapshot and reset
        /// exactly these, and each name also becomes its parameter name.
        /// </summary>
        static readonly string[] Defaults = { "PartnerNameCheckingCharNumbers", "PartnerNameCheckingFromBegin", "PartnerNameDifferenceIndex", "VATNrClientNoId", "EUVATNrClientNoId", "GroupVATNrClientNoId" };
        /// <summary>
        /// Null when no row existed before the test; Restore then leaves the row deleted.
        /// </summary>
        object storedXml;
        object[] storedDefaults;

        static string StoredXml()
        {
            return (string)TestDb.Scalar("SELECT Value FROM PluginParam WHERE Id = @id", "@id", Key);
        }

        static object SystemDefault(string column)
        {
            // The column name is concatenated because SQL cannot take a column as a parameter;
            // only the fixed names in Defaults are passed here.
            return TestDb.Scalar("SELECT " + column + " FROM SystemDefault WHERE Id = 1");
        }

        // Other tests read these settings: keep the stored row and the system default as they were.
        [SetUp]
        public void Keep()
        {
            // Clears any Modal state an earlier test left, before the snapshot is taken.
            Modal.Reset();
            storedXml = StoredXml();
            // Two slots per column: six columns give twelve entries.
            storedDefaults = new object[Defaults.Length * 2];
            for (int i = 0; i < Defaults.Length; i++)
            {
                storedDefaults[2 * i] = "@" + Defaults[i];
                storedDefaults[2 * i + 1] = SystemDefault(Defaults[i]);
            }
        }

        [TearDown]
        public void Restore()
        {
            // Deleting and then inserting only if a row was stored gives back the earlier value,
            // or its absence, whether the test edited, created or removed the row.
            TestDb.Exec("DELETE FROM PluginParam WHERE Id = @id", "@id", Key);
            if (storedXml != null) TestDb.Exec("INSERT INTO PluginParam (Id, Value) VALUES (@id, @v)", "@id", Key, "@v", storedXml);
            // Builds "PartnerNameCheckingCharNumbers = @PartnerNameCheckingCharNumbers, ..." so
            // that each name matches a pair in storedDefaults.
            string set = string.Join(", ", Array.ConvertAll(Defaults, column => column + " = @" + column));
            TestDb.Exec("UPDATE SystemDefault SET " + set + " WHERE Id = 1", storedDefaults);
            Modal.Reset();
        }

        [Test]
        public void LoadStoresTheDefaultRowThenReadsTheStoredOne()
        {
            // Without the row, SettingsValue starts from its built-in values (0, true, 3, empty)
            // and Load has to write a default row.
            TestDb.Exec("DELETE FROM PluginParam WHERE Id = @id", "@id", Key);
            SettingsValue settings = new SettingsValue();
            Assert.AreEqual(0, settings.PhoneChannelId);
            Assert.IsTrue(settings.IsIdentByClienNo);
            Assert.AreEqual(3, settings.PartnerNameCheckingCharNumbers);
            Assert.AreEqual(string.Empty, settings.ArchiveDb);

            // Load succeeds and switches to the stored defaults: phone and home page 1,
            // identification by client number off, client number 0, and the char count taken from
            // SystemDefault rather than 3.
            Assert.IsTrue(settings.Load());
            Assert.AreEqual(1, settings.PhoneChannelId);
            Assert.AreEqual(1, settings.HomePageId);
            Assert.IsFalse(settings.IsIdentByClienNo);
            Assert.AreEqual(0, settings.ClientNo);
            Assert.AreEqual(SystemDefault("PartnerNameCheckingCharNumbers"), settings.PartnerNameCheckingCharNumbers);
            string xml = StoredXml();
            StringAssert.Contains("<xs:schema", xml);
            StringAssert.Contains("<HomePageId>1</HomePageId>", xml);

            // Edits the raw XML, setting HomePageId to 4 and adding PartnerClientNo 2; a fresh
            // Load reads both back as HomePageId and ClientNo, while PhoneChannelId stays 1.
            TestDb.Exec("UPDATE PluginParam SET Value = @v WHERE Id = @id", "@id", Key, "@v",
                xml.Replace("<HomePageId>1</HomePageId>", "<HomePageId>4</HomePageId><PartnerClientNo>2</PartnerClientNo>"));
            settings = new SettingsValue();
            settings.Load();
            Assert.AreEqual(4, settings.HomePageId);
            Assert.AreEqual(2, settings.ClientNo);
            Assert.AreEqual(1, settings.PhoneChannelId);
        }

        /// <summary>
        /// Searches nested controls too; an unknown name fails the test with an index error.
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Opens the settings dialog as the menu does (modal) and runs the action on it.</summary>
        static DialogResult Open(Action<SettingDialog> action)
        {
            Modal.Next<SettingDialog>(action);
            using (SettingDialog dialog = new SettingDialog())
            {
                DialogResult result = dialog.ShowDialog();
                // Runs once ShowDialog has returned, that is after the action has closed the
                // dialog.
                Modal.Reset();
                return result;
            }
        }

        static void Invoke(SettingDialog dialog, string handler)
        {
            // Handlers take a sender and event args; both are passed as null, and an unknown
            // handler name fails with a null reference.
            typeof(SettingDialog).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, null });
        }

        [Test]
        public void DialogOpensWithTheStoredValuesAndOkSavesThem()
        {
            SettingsValue settings = new SettingsValue();
            settings.Load();
            // Picks a value unlike the stored one (3 if 2 is stored, else 2) so that the save can
            // be seen; vat and chars use 4/1 and 5/6 the same way.
            int phone = settings.PhoneChannelId == 2 ? 3 : 2;
            object storedVat = SystemDefault("VATNrClientNoId");
            int vat = (int)storedVat == 4 ? 1 : 4;
            int chars = settings.PartnerNameCheckingCharNumbers == 5 ? 6 : 5;
            object shownPhone = null, shownVat = null, shownChars = null;
            DialogResult result = Open(dialog =>
            {
                // Read before any change, to prove that the dialog opened with the stored values.
                shownPhone = Get<ComboBox>(dialog, "phoneCombo").SelectedValue;
                shownVat = Get<ComboBox>(dialog, "vatCombo").SelectedValue;
                shownChars = (int)Get<NumericUpDown>(dialog, "charNumericUpDown").Value;
                Get<ComboBox>(dialog, "phoneCombo").SelectedValue = phone;
                Get<ComboBox>(dialog, "vatCombo").SelectedValue = vat;
                Get<NumericUpDown>(dialog, "charNumericUpDown").Value = chars;
                dialog.OkBtn.PerformClick();
            });
            Assert.AreEqual(settings.PhoneChannelId, shownPhone);
            Assert.AreEqual(storedVat, shownVat);
            Assert.AreEqual(settings.PartnerNameCheckingCharNumbers, shownChars);
            Assert.AreEqual(DialogResult.OK, result);
            // VAT and char count are checked in SystemDefault, while the phone channel is checked
            // in the XML through a fresh Load.
            Assert.AreEqual(vat, SystemDefault("VATNrClientNoId"));
            Assert.AreEqual(chars, SystemDefault("PartnerNameCheckingCharNumbers"));
            settings = new SettingsValue();
            settings.Load();
            Assert.AreEqual(phone, settings.PhoneChannelId);
        }

        [Test]
        public void SystemDefaultEditedAloneIsSavedAlsoWhenTheStoredSettingsAreEmpty()
        {
            // Ensures the row exists, so that the first pass uses the default XML.
            new SettingsValue().Load();
            // Two passes, one with the stored XML and one with the row's Value set to an empty
            // string; in both, OK must save the char count and leave a row that Load can read.
            foreach (string stored in new[] { StoredXml(), "" })
            {
                TestDb.Exec("UPDATE PluginParam SET Value = @v WHERE Id = @id", "@id", Key, "@v", stored);
                int chars = (int)SystemDefault("PartnerNameCheckingCharNumbers") == 5 ? 6 : 5;
                DialogResult result = Open(dialog =>
                {
                    Get<NumericUpDown>(dialog, "charNumericUpDown").Value = chars;
                    dialog.OkBtn.PerformClick();
                    // If OK left the dialog open, Cancel closes it so that ShowDialog returns and
                    // the assertion fails instead of hanging.
                    if (dialog.DialogResult != DialogResult.OK) dialog.CancelBtn.PerformClick();
                });
                Assert.AreEqual(DialogResult.OK, result);
                Assert.AreEqual(chars, SystemDefault("PartnerNameCheckingCharNumbers"));
                Assert.IsTrue(new SettingsValue().Load(), "the stored settings can be read");
            }
        }

        [Test]
        public void ChannelsChosenWithTheKeyboardAreSaved()
        {
            TestDb.Exec("DELETE FROM PluginParam WHERE Id = @id", "@id", Key);
            new SettingsValue().Load();
            string[] combos = { "emailCombo", "HomePageCombo", "partnerEmailCombo" };
            object[] chosen = new object[combos.Length];
            Open(dialog =>
            {
                for (int i = 0; i < combos.Length; i++)
                {
                    ComboBox combo = Get<ComboBox>(dialog, combos[i]);
                    // Records the Id of the item below the current selection, which Down should
                    // select and Return confirm.
                    chosen[i] = ((DataRowView)combo.Items[combo.SelectedIndex + 1])["Id"];
                    combo.Focus();
                    Modal.Press(combo, Keys.Down, Keys.Return);
                }
                // A mouse click at a point inside the button, instead of PerformClick.
                Modal.Click(dialog.OkBtn, new System.Drawing.Point(5, 5));
            });
            SettingsValue settings = new SettingsValue();
            settings.Load();
            // The order follows combos: emailCombo to EmailChannelId, HomePageCombo to HomePageId,
            // partnerEmailCombo to PartnerEmailId.
            Assert.AreEqual(chosen, new object[] { settings.EmailChannelId, settings.HomePageId, settings.PartnerEmailId });
        }

        [Test]
        public void OkSavesNothingWhenTheSystemDefaultRowFails()
        {
            new SettingsValue().Load();
            string xml = StoredXml(), detail = null;
            DialogResult result = Open(dialog =>
            {
                // Changes both an XML value and a SystemDefault value, so that either write would
                // show.
                Get<ComboBox>(dialog, "phoneCombo").SelectedValue = xml.Contains("<PhoneChannelId>2<") ? 3 : 2;
                Get<ComboBox>(dialog, "vatCombo").SelectedValue = (int)SystemDefault("VATNrClientNoId") == 4 ? 1 : 4;
                // The system-default row changes its key meanwhile: its update finds no row and fails.
                TestDb.Exec("UPDATE SystemDefault SET Id = 0 WHERE Id = 1");
                // The finally puts the key back even if the click throws, so that Restore's update
                // on Id 1 still finds the row.
                try { dialog.OkBtn.PerformClick(); }
                finally { TestDb.Exec("UPDATE SystemDefault SET Id = 1 WHERE Id = 0"); }
                detail = Cobra.Base.CMessageBox.LastDetail;
                dialog.CancelBtn.PerformClick();
            });
            // Cancel is expected because the failed save kept the dialog open; the unchanged XML
            // shows that the phone change was not written either.
            Assert.AreEqual(DialogResult.Cancel, result);
            StringAssert.Contains("Concurrency", detail);
            Assert.AreEqual(xml, StoredXml());
        }

        [Test]
        public void MandatoryIdentifierNeedsAUniqueType()
        {
            TestDb.Exec("DELETE FROM PluginParam WHERE Id = @id", "@id", Key);
            object notUnique = TestDb.Scalar("SELECT MIN(Id) FROM ClientNo WHERE IsUnique = 0");
            object unique = TestDb.Scalar("SELECT MIN(Id) FROM ClientNo WHERE IsUnique = 1");
            // Slots 0 and 1 hold the two rejection messages, 2 the XML between tries, and 3 the
            // combo text shown at opening.
            string[] texts = new string[4];
            DialogResult result = Open(dialog =>
            {
                ComboBox clientNo = Get<ComboBox>(dialog, "clientNoCombo");
                texts[3] = clientNo.Text; // none stored: none shown
                Get<CheckBox>(dialog, "mustPartnerCheckBox").Checked = true;
                // Mandatory with no type is rejected with the first message, a non-unique type
                // with the second, and a unique type saves and closes.
                clientNo.SelectedIndex = -1;
                dialog.OkBtn.PerformClick();
                texts[0] = Cobra.Base.CMessageBox.LastText;
                clientNo.SelectedValue = notUnique;
                dialog.OkBtn.PerformClick();
                texts[1] = Cobra.Base.CMessageBox.LastText;
                // Taken after two rejected tries, to show that MustIdentToPartner was not saved as
                // true.
                texts[2] = StoredXml();
                clientNo.SelectedValue = unique;
                dialog.OkBtn.PerformClick();
            });
            Assert.AreEqual("", texts[3]);
            Assert.AreEqual("Partner azonosító típus megadása kötelező!", texts[0]);
            Assert.AreEqual("Partner azonosítónak egyedi típusúnak kell lenni", texts[1]);
            StringAssert.DoesNotContain("<MustIdentToPartner>true", texts[2]);
            Assert.AreEqual(DialogResult.OK, result);
            SettingsValue settings = new SettingsValue();
            settings.Load();
            Assert.IsTrue(settings.MustIdentToPartner);
            Assert.AreEqual(unique, settings.ClientNo);
        }

        [Test]
        public void IdentifierTypeAddedInItsEditorIsListed()
        {
            // An eight-character random suffix keeps the name apart from existing rows.
            string name = "Azonosító " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int listed = -1;
            Open(dialog =>
            {
                // A second action, for the editor that the label click opens: it adds a row, types
                // the name into the editing cell and confirms.
                Modal.Next<Cobra.Base.DialogBase>(editor =>
                {
                    Get<Button>(editor, "newBtn").PerformClick();
                    Get<DataGridView>(editor, "grid").EditingControl.Text = name;
                    editor.OkBtn.PerformClick();
                });
                // After the editor closes, the combo should list the new name; FindStringExact
                // gives -1 if it is absent.
                Invoke(dialog, "ClientNoLabel_Click");
                listed = Get<ComboBox>(dialog, "clientNoCombo").FindStringExact(name);
                dialog.CancelBtn.PerformClick();
            });
            Assert.AreEqual(false, TestDb.Scalar("SELECT IsUnique FROM ClientNo WHERE Name = @n", "@n", name));
            // Runs before the listing check, so a failed listing still removes the row, which
            // Restore does not cover.
            TestDb.Exec("DELETE FROM ClientNo WHERE Name = @n", "@n", name);
            Assert.GreaterOrEqual(listed, 0);
        }

        [Test]
        public void ArchiveDatabaseIsCreatedOnceAndMeasured()
        {
            string name = "PartnerArchive" + Guid.NewGuid().ToString("N").Substring(0, 8);
            bool archiveEnabled = true;
            string[] texts = new string[3];
            string size = null;
            Open(dialog =>
            {
                archiveEnabled = Get<GroupBox>(dialog, "archiveGroupBox").Enabled;
                TextBox archiveDb = Get<TextBox>(dialog, "archiveDbTextBox");
                // First call with no name gives a message, the second with the test database's own
                // catalog name finds it existing, and the third with a fresh name asks and then
                // succeeds.
                Invoke(dialog, "createDbBtn_Click");
                texts[0] = Cobra.Base.CMessageBox.LastText;
                archiveDb.Text = new SqlConnectionStringBuilder(TestDb.ConnectionString).InitialCatalog;
                // Answers Yes to the question box that the next call may raise.
                Modal.Answer(DialogResult.Yes);
                Invoke(dialog, "createDbBtn_Click");
                texts[1] = Cobra.Base.CMessageBox.LastText;
                archiveDb.Text = name;
                dialog.ValidateChildren(ValidationConstraints.None); // the typed name leaves the box
                Modal.Answer(DialogResult.Yes);
                Invoke(dialog, "createDbBtn_Click");
                // The last two messages Modal recorded: the question and the success text.
                texts[2] = string.Join("\n", Modal.Messages.GetRange(Modal.Messages.Count - 2, 2).ToArray());
                // Measures the database; "-" in the label would mean no size was shown.
                Invoke(dialog, "dbSizeLinkLabel_LinkClicked");
                size = Get<Label>(dialog, "dbSizeDecimalLabel").Text;
                dialog.CancelBtn.PerformClick();
            });
            Assert.IsFalse(archiveEnabled);
            Assert.AreEqual("Adatbázis név nincs megadva", texts[0]);
            Assert.AreEqual("A megadott néven már létezik adatbázis", texts[1]);
            Assert.AreEqual("Művelet indulhat?\nA művelet sikeresen befejeződött.", texts[2]);
            SqlConnectionStringBuilder archive = new SqlConnectionStringBuilder(TestDb.ConnectionString) { InitialCatalog = name };
            // Opening a connection to the new catalog throws unless the database was created.
            using (SqlConnection connection = new SqlConnection(archive.ConnectionString)) connection.Open();
            // The name is stored even though the dialog was later closed with Cancel.
            StringAssert.Contains("<ArchiveDb>" + name + "</ArchiveDb>", StoredXml());
            Assert.AreNotEqual("-", size);
            // Parsed with the current culture.
            Assert.GreaterOrEqual(decimal.Parse(size), 0m);
        }
    }
}
