/*
 * Integration tests that drive the simplified partner browser and partner dialog against the test
 * database. They reach private controls by reflection and answer modal dialogs through Modal.
 * Fixture setup replaces the program's stored settings row with one built from the test's channel
 * and client-number ids, and fixture teardown writes the saved value back. Seed stores partners
 * the way the program reads them. Each test opens the browser filtered by a unique tag, queues
 * dialog actions with Modal.Next before the call that shows the dialogs, then checks the grid and
 * the database rows.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Clicxoft.Util;
using Cobra.Base;
using Cobra.Conto.Common;
using Cobra.Custom;
using Cobra.Util;
using NUnit.Framework;

namespace Partner.Tests
{
    /// <summary>Issue 4: the simplified partner browser and dialog, joined as the program joins them.</summary>
    [TestFixture]
    public class MiniPartnerTests
    {
        /// <summary>
        /// Key of the one PluginParam row holding the settings; setup, teardown and
        /// FailingStepRollsTheWholeSaveBack all replace this row.
        /// </summary>
        static readonly Guid SettingsId = new Guid("da8d14a5-9890-443d-a46d-d8d337369709");
        // conto.sql: channels 1 E-mail, 3 Mobil (SMS), 4 Honlap; client number type 4 Vevőkód.
        const int Email = 1, Sms = 3, HomePage = 4, ClientNoType = 4;
        /// <summary>
        /// The settings value found before the tests ran, kept as the object Scalar returned so
        /// RestoreSettings can write it back.
        /// </summary>
        object savedSettings;

        [TestFixtureSetUp]
        public void SetSettings()
        {
            // Read before anything is overwritten, so teardown can restore the database's own
            // settings.
            savedSettings = TestDb.Scalar("SELECT Value FROM PluginParam WHERE Id = @Id", "@Id", SettingsId);
            StoreSettings(SettingsXml(ClientNoType));
        }

        /// <summary>The program's settings with the test's channels and the given client number type.</summary>
        static string SettingsXml(int clientNoType)
        {
            // Builds a one-row typed settings table and returns it as XML, which is the form the
            // program reads from PluginParam.
            SettingParamDataSet settings = new SettingParamDataSet();
            SettingParamDataSet.SettingTableRow row = settings.SettingTable.NewSettingTableRow();
            row.EmailChannelId = Email;
            row.PhoneChannelId = Sms;
            row.HomePageId = HomePage;
            // The client number type picks the browser's third column and the PartnerClientNo row
            // the dialog writes. FailingStepRollsTheWholeSaveBack passes int.MaxValue here so that
            // step breaks a foreign key.
            row.PartnerClientNo = clientNoType;
            settings.SettingTable.AddSettingTableRow(row);
            StringWriter xml = new StringWriter();
            // WriteSchema puts the table schema into the XML with the data, so the typed table can
            // be rebuilt from the text alone.
            settings.WriteXml(xml, XmlWriteMode.WriteSchema);
            return xml.ToString();
        }

        [TestFixtureTearDown]
        public void RestoreSettings()
        {
            // "as string" turns a non-string saved value into null, and StoreSettings then only
            // deletes the row.
            StoreSettings(savedSettings as string);
        }

        static void StoreSettings(string xml)
        {
            // Deleting first keeps the insert from colliding with an existing row of this Id. With
            // null xml it also leaves no row at all.
            TestDb.Exec("DELETE FROM PluginParam WHERE Id = @Id", "@Id", SettingsId);
            if (xml != null) TestDb.Exec("INSERT INTO PluginParam (Id, Value) VALUES (@Id, @Value)", "@Id", SettingsId, "@Value", xml);
        }

        /// <summary>
        /// Runs before and after every test so queued dialog answers and collected messages never
        /// leak between tests.
        /// </summary>
        [SetUp, TearDown]
        public void ResetModal()
        {
            Modal.Reset();
        }

        static T Get<T>(object form, string field)
        {
            // Reads a non-public instance field by name. A misspelt name makes GetField return
            // null, and this line then throws.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void Set(object form, string field, string text)
        {
            // Only works on fields of type TextEdit; the cast in Get fails for any other control.
            Get<TextEdit>(form, field).Text = text;
        }

        static string Unique()
        {
            // "MP" plus 10 hex digits of a new Guid gives a 12-character name such as
            // "MP1a2b3c4d5e". Tests slice it: Substring(2, 6) gives a client number, and
            // Substring(0, 11) gives a prefix that sorts before the full name.
            return "MP" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        static object Db(string sql, int partnerId)
        {
            return TestDb.Scalar(sql, "@P", partnerId);
        }

        static int PartnerIdOf(string name)
        {
            // Names come from Unique, so the match is the partner this test created.
            return Convert.ToInt32(TestDb.Scalar("SELECT Id FROM Partner WHERE Name = @Name", "@Name", name));
        }

        static MiniPartnerBrowser OpenBrowser(string nameFilter)
        {
            MiniPartnerBrowser browser = new MiniPartnerBrowser();
            browser.Show();
            // The filter is set after Show, on the already displayed browser.
            Set(browser, "nameFilterEdit", nameFilter);
            // Lets the shown browser handle the filter change before the caller touches the grid.
            Modal.Pump();
            return browser;
        }

        static CBrowserGrid Grid(MiniPartnerBrowser browser)
        {
            // The grid lives in the browser's non-public field named "Browser".
            return Get<CBrowserGrid>(browser, "Browser");
        }

        /// <summary>A partner as the program stores it, with its head office, e-mail, SMS and client number.</summary>
        static int Seed(string name, string email, string sms, string clientNo)
        {
            // Adds a head office as department 1, with real and postal address stored separately
            // (both inherited flags 0). It also adds e-mail and SMS channel rows under the
            // settings' channel ids and a client number of type ClientNoType.
            int id = TestDb.NewPartner(name);
            TestDb.Exec("INSERT INTO Department (PartnerId, Id, Name, RealAddrInherited, PostAddrInherited, PostAddrReal, RealCountryId, RealZip, RealCity, RealAddress, " +
                "PostCountryId, PostZip, PostCity, PostStreet) VALUES (@P, 1, N'Székhely', 0, 0, 0, N'HU', N'6720', N'Szeged', N'6720 Szeged', N'HU', N'6701', N'Szeged', N'Pf. 1.'); " +
                "INSERT INTO DepartmentChannel (PartnerId, DepartmentId, ChannelId, Value) VALUES (@P, 1, @E, @Email), (@P, 1, @S, @Sms); " +
                "INSERT INTO PartnerClientNo (PartnerId, ClientNoId, Value) VALUES (@P, @C, @ClientNo)",
                "@P", id, "@E", Email, "@Email", email, "@S", Sms, "@Sms", sms, "@C", ClientNoType, "@ClientNo", clientNo);
            return id;
        }

        [Test]
        public void BrowserRefreshListsMatchingPartnersUpToTopCount()
        {
            // The tag is in both names, so partners from other tests stay out of the filtered
            // list.
            string tag = Unique();
            Seed(tag + " Alfa", "alfa@example.hu", "+36201111111", "V-1");
            Seed(tag + " Béta", "beta@example.hu", "+36202222222", "V-2");
            using (MiniPartnerBrowser browser = OpenBrowser(tag))
            {
                // The browser was only filtered, so an explicit refresh loads the rows.
                Grid(browser).PerformRefresh();
                Assert.AreEqual(2, Grid(browser).RowCount);
                DataGridViewCellCollection cells = Grid(browser).Rows[0].Cells;
                // Alfa is row 0. Its cells are name, real address, client number, e-mail and SMS
                // in that order.
                Assert.AreEqual(new object[] { tag + " Alfa", "6720 Szeged", "V-1", "alfa@example.hu", "+36201111111" },
                    new[] { cells[0].Value, cells[1].Value, cells[2].Value, cells[3].Value, cells[4].Value });
                // The header is the name of client number type 4 from the settings, not a fixed
                // caption.
                Assert.AreEqual("Vevőkód", Grid(browser).Columns[2].HeaderText);

                // TopCount caps the rows a refresh loads: of the two matching partners only one is
                // listed.
                Grid(browser).TopCount = 1;
                Grid(browser).PerformRefresh();
                Assert.AreEqual(1, Grid(browser).RowCount);
            }
        }

        /// <summary>Fills the dialog; the name check that OK opens will answer checkAnswer (none when null).</summary>
        static void Fill(MiniPartnerDialog dialog, string name, DialogResult? checkAnswer)
        {
            Set(dialog, "nameTextEdit", name);
            Set(dialog, "realZipTextEdit", "1011");
            Set(dialog, "realCityTextEdit", "Budapest");
            Set(dialog, "realStreetTextEdit", "Fő utca 1.");
            Set(dialog, "EmailChannelTextEdit", "info@example.hu");
            Set(dialog, "SmsChannelTextEdit", "+36301234567");
            Set(dialog, "honlapTextEdit", "www.example.hu");
            // Drops the "MP" prefix and takes six hex digits, so the client number is unique per
            // test as well.
            Set(dialog, "ClientNoTextEdit", name.Substring(2, 6));
            // Index 1 selects the combo's second entry. The insert test reads its SelectedValue
            // back to compare with the stored category.
            Get<CComboBox>(dialog, "categoryCombo").SelectedIndex = 1;
            // Queued last, so the next modal dialog, the name check opened by OK, gets this
            // answer. A null answer queues nothing.
            if (checkAnswer != null) Modal.Next<CheckPartnerDialog>(check => check.DialogResult = checkAnswer.Value);
        }

        [Test]
        public void InsertMultiSavesPartnerWithHeadOfficeChannelsClientNoAndCategorySelectsItAndStopsOnCancel()
        {
            // before is the first 11 characters of name. Filtering by it matches both partners,
            // and before sorts ahead of the longer new name.
            string name = Unique(), before = name.Substring(0, 11);
            // Set inside the dialog callback and asserted after the insert finishes.
            int category = 0;
            Seed(before, "b@example.hu", "+36206666666", "V-6");
            using (MiniPartnerBrowser browser = OpenBrowser(before))
            {
                // The first dialog is filled and saved. It then queues a Cancel for the next
                // dialog, which is what ends the insert loop.
                Modal.Next<MiniPartnerDialog>(dialog =>
                {
                    Fill(dialog, name, DialogResult.OK);
                    dialog.OkBtn.PerformClick();
                    category = (int)Get<CComboBox>(dialog, "categoryCombo").SelectedValue;
                    Modal.Next<MiniPartnerDialog>(next => next.CancelBtn.PerformClick());
                });
                // The multi-insert mode; the test expects it to open a fresh dialog after each
                // saved one and to stop on Cancel.
                Grid(browser).PerformInsert(true);
                // Modal.Reset throws when a queued action was never used (see
                // OpenMultiGoesOnAfterOkAndStopsAtTheFirstCancel), so this also proves both
                // dialogs were shown.
                Modal.Reset();

                int id = PartnerIdOf(name);
                // Two rows now. The current row is index 1, the new partner, which sorts after
                // before and is selected after saving.
                Assert.AreEqual(new[] { 2, 1 }, new[] { Grid(browser).RowCount, Grid(browser).CurrentRow.Index });
                Assert.AreEqual(id, browser.PartnerId);
                // Only a real address was entered, so the postal address gets the same "zip city,
                // street" text, e.g. "1011 Budapest, Fő utca 1.".
                Assert.AreEqual("Székhely|1011 Budapest, Fő utca 1.|1011 Budapest, Fő utca 1.",
                    Db("SELECT Name + '|' + RealAddress + '|' + PostAddress FROM Department WHERE PartnerId = @P AND Id = 1", id));
                // One query per channel id, joined in Email, Sms, HomePage order.
                Assert.AreEqual("info@example.hu;+36301234567;www.example.hu", string.Join(";", Array.ConvertAll(new[] { Email, Sms, HomePage }, c =>
                    (string)TestDb.Scalar("SELECT Value FROM DepartmentChannel WHERE PartnerId = @P AND DepartmentId = 1 AND ChannelId = @C", "@P", id, "@C", c))));
                Assert.AreEqual(name.Substring(2, 6), Db("SELECT Value FROM PartnerClientNo WHERE PartnerId = @P AND ClientNoId = " + ClientNoType, id));
                // The category is stored against the partner's avatar, not the partner row.
                Assert.AreEqual(category, Db("SELECT ac.CategoryId FROM AvatarCategory ac INNER JOIN Partner p ON p.AvatarId = ac.AvatarId WHERE p.Id = @P", id));
                // The same table type value the category editor test gives a new category.
                Assert.AreEqual(97, Db("SELECT a.TableTypeId FROM Avatar a INNER JOIN Partner p ON p.Id = @P WHERE a.Id = p.AvatarId", id));
            }
        }

        [Test]
        public void OpenEditSaveReselectsPartner()
        {
            string name = Unique();
            int id = Seed(name, "old@example.hu", "+36203333333", "V-3");
            // A second match whose name "name A" sorts after the edited partner until the rename
            // to "name Kft." moves it behind.
            Seed(name + " A", "a@example.hu", "+36207777777", "V-7");
            using (MiniPartnerBrowser browser = OpenBrowser(name))
            {
                Grid(browser).PerformRefresh();
                Modal.Next<MiniPartnerDialog>(dialog =>
                {
                    // The dialog loads the seeded values, including the city from the head office
                    // and the client number.
                    Assert.AreEqual(name + "|Szeged|old@example.hu|V-3", string.Join("|", Array.ConvertAll(new[] { "nameTextEdit", "realCityTextEdit", "EmailChannelTextEdit", "ClientNoTextEdit" },
                        edit => Get<TextEdit>(dialog, edit).Text)));
                    Set(dialog, "nameTextEdit", name + " Kft.");
                    Set(dialog, "realStreetTextEdit", "Tisza u. 2.");
                    Set(dialog, "EmailChannelTextEdit", "new@example.hu");
                    dialog.OkBtn.PerformClick();
                });
                // Opens the current row's dialog once; row 0 is the partner seeded with id.
                Grid(browser).PerformOpen(false);
                Modal.Reset();

                Assert.AreEqual(name + " Kft.", Db("SELECT Name FROM Partner WHERE Id = @P", id));
                // The new street rebuilds RealAddress from the seeded zip and city. Seed stored no
                // PostAddress, so the saved one is built from the postal parts as city, street and
                // zip on separate lines.
                Assert.AreEqual("6720 Szeged, Tisza u. 2.|" + string.Join(Environment.NewLine, new[] { "Szeged", "Pf. 1.", "6701" }),
                    Db("SELECT RealAddress + '|' + PostAddress FROM Department WHERE PartnerId = @P AND Id = 1", id));
                Assert.AreEqual("new@example.hu", Db("SELECT Value FROM DepartmentChannel WHERE PartnerId = @P AND ChannelId = " + Email, id));
                // A count of 1 shows the e-mail row was updated rather than added again.
                Assert.AreEqual(1, Db("SELECT COUNT(*) FROM DepartmentChannel WHERE PartnerId = @P AND ChannelId = " + Email, id));
                // The renamed partner sorts after the other one now, and the browser follows it.
                Assert.AreEqual(1, Grid(browser).CurrentRow.Index);
                Assert.AreEqual(id, browser.PartnerId);
            }
        }

        [Test]
        public void OpenMultiGoesOnAfterOkAndStopsAtTheFirstCancel()
        {
            string name = Unique();
            foreach (string suffix in new[] { " A", " B", " C" }) Seed(name + suffix, "m@example.hu", "+36208888888", "V-8");
            using (MiniPartnerBrowser browser = OpenBrowser(name))
            {
                Grid(browser).PerformRefresh();
                // Queued in order: OK on the first dialog, Cancel on the second, and a Cancel for
                // a third that must never appear.
                Modal.Next<MiniPartnerDialog>(dialog => dialog.OkBtn.PerformClick());
                Modal.Next<MiniPartnerDialog>(dialog => dialog.CancelBtn.PerformClick());
                Modal.Next<MiniPartnerDialog>(dialog => dialog.CancelBtn.PerformClick());
                Grid(browser).PerformOpen(true);
                // Reset throws because the third action went unused, which proves the loop stopped
                // at the first Cancel.
                Assert.Throws<Exception>(Modal.Reset, "no dialog after the cancelled one");
            }
        }

        [Test]
        public void PresetNameFilterIsQueriedWithThePresetFilterTypeAndSelectNeedsARow()
        {
            string name = Unique();
            // The name contains name but does not start with it, so only a Contains filter lists
            // it.
            Seed("Q" + name, "q@example.hu", "+36209999999", "V-9");
            // Both are set before Show, so the first load already uses the Contains filter type.
            using (MiniPartnerBrowser browser = new MiniPartnerBrowser { NameFilter = name, FSelectedIndex = (int)SqlFilter.Value.Contains })
            {
                browser.Show();
                Modal.Pump();
                Assert.AreEqual(1, Grid(browser).RowCount);
            }
            // With the default filter type the Q-prefixed partner is not listed, so this browser's
            // grid is empty.
            using (MiniPartnerBrowser browser = OpenBrowser(name))
            {
                browser.SelectMode = true;
                Grid(browser).PerformActivate();
                Assert.AreEqual(DialogResult.None, browser.DialogResult, "an empty list selects nothing");
            }
        }

        /// <summary>Shows the dialog of the partner; the action runs on it once it is shown.</summary>
        static DialogResult ShowDialog(int partnerId, Action<MiniPartnerDialog> action)
        {
            // Modal.Next is queued before ShowDialog, which blocks until the dialog closes; the
            // action itself has to close it.
            using (MiniPartnerDialog dialog = new MiniPartnerDialog(partnerId))
            {
                Modal.Next(action);
                return dialog.ShowDialog();
            }
        }

        [Test]
        public void EmptyNameOfNewPartnerShowsTheMessageSavesNothingAndCancelCloses()
        {
            // Counted before the dialog, so the test can show that nothing was added.
            object partners = TestDb.Scalar("SELECT COUNT(*) FROM Partner");
            DialogResult result = ShowDialog(0, dialog =>
            {
                Get<TextEdit>(dialog, "nameTextEdit").Focus();
                Modal.Next<CheckPartnerDialog>(check => check.DialogResult = DialogResult.OK);
                Modal.Click(dialog.OkBtn, new System.Drawing.Point(5, 5));
                Modal.Click(dialog.CancelBtn, new System.Drawing.Point(5, 5));
            });
            Assert.AreEqual(DialogResult.Cancel, result);
            // The invalid-value text is the only message shown.
            Assert.AreEqual(Cobra.Base.InvalidValueException.DefaultText, Modal.AllMessages);
            Assert.AreEqual(partners, TestDb.Scalar("SELECT COUNT(*) FROM Partner"));
        }

        [Test]
        public void DeclinedNameCheckAbortsNewPartner()
        {
            string name = Unique();
            // An existing partner with the same name, for the name check to find.
            Seed(name, "d@example.hu", "+36205555555", "V-5");
            DialogResult result = ShowDialog(0, dialog =>
            {
                Fill(dialog, name, DialogResult.Cancel);
                dialog.OkBtn.PerformClick();
                dialog.CancelBtn.PerformClick();
            });
            Assert.AreEqual(DialogResult.Cancel, result);
            Assert.AreEqual("Adatrögzítés megszakítva!", Modal.AllMessages);
            // Still exactly the seeded partner: declining the check saved nothing.
            Assert.AreEqual(1, TestDb.Scalar("SELECT COUNT(*) FROM Partner WHERE Name = @Name", "@Name", name));
        }

        [Test]
        public void FailingStepRollsTheWholeSaveBack()
        {
            string name = Unique();
            // A client number type with no matching row, so the save fails at the client number
            // step.
            StoreSettings(SettingsXml(int.MaxValue));
            try
            {
                ShowDialog(0, dialog =>
                {
                    Fill(dialog, name, DialogResult.OK);
                    dialog.OkBtn.PerformClick();
                    dialog.CancelBtn.PerformClick();
                });
            }
            finally { StoreSettings(SettingsXml(ClientNoType)); }
            // The database error's detail text is what the message box last showed.
            StringAssert.Contains("FOREIGN KEY", CMessageBox.LastDetail);
            // No partner row remains, so the earlier steps of the save were rolled back too.
            Assert.AreEqual(0, TestDb.Scalar("SELECT COUNT(*) FROM Partner WHERE Name = @Name", "@Name", name));
        }

        [Test]
        public void WrongIdIsReported()
        {
            using (MiniPartnerDialog dialog = new MiniPartnerDialog(int.MaxValue))
                Assert.AreEqual(DialogResult.Cancel, dialog.ShowDialog());
            // The dialog reports this message and returns Cancel for an id no partner has.
            Assert.AreEqual("Hibás belső azonosító", Modal.AllMessages);
        }

        static void AddRowAndSave(DialogBase editor, params object[] columnValues)
        {
            // Reads the editor's non-public table and adds one row built from name/value pairs
            // before saving.
            DataTable table = Get<DataTable>(editor, "table");
            DataRow row = table.NewRow();
            // Even positions are column names and odd positions their values. An odd-length list
            // throws on the missing last value.
            for (int i = 0; i < columnValues.Length; i += 2) row[(string)columnValues[i]] = columnValues[i + 1];
            table.Rows.Add(row);
            editor.OkBtn.PerformClick();
        }

        static void ClickLabel(object form, string label)
        {
            // Labels have no PerformClick, so the protected OnClick is invoked to raise their
            // Click event.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(form, label), new object[] { EventArgs.Empty });
        }

        [Test]
        public void ZipCountryAndCategoryEditorsReturnTheirChoice()
        {
            // country is three upper-case hex digits, a code unlikely to exist yet.
            string country = Guid.NewGuid().ToString("N").Substring(0, 3).ToUpper(), category = Unique(), found = null;
            ShowDialog(0, dialog =>
            {
                MiniPartnerDataSet data = Get<MiniPartnerDataSet>(dialog, "miniPartnerDataSet");
                Set(dialog, "realZipTextEdit", "4024");
                // Accepts the zip browser's current choice for 4024.
                Modal.Next<ZipBrowserHandler>(zips => ((Button)zips.AcceptButton).PerformClick());
                Get<TextEdit>(dialog, "realZipTextEdit").PerformLookup();
                // The editor opened by clicking the country label gets a new country row and is
                // saved.
                Modal.Next<DialogBase>(editor => AddRowAndSave(editor, "Id", country, "Name", "Ország " + country));
                ClickLabel(dialog, "realCountryIdLabel");
                // The category editor gets a new category of table type 97.
                Modal.Next<DialogBase>(editor => AddRowAndSave(editor, "Name", category, "TableTypeId", 97));
                ClickLabel(dialog, "categiryLinkLabel");
                found = string.Join("|", new object[] { Get<TextEdit>(dialog, "realCityTextEdit").Text, Get<CComboBox>(dialog, "realCountryIdCComboBox").SelectedValue,
                    data.Country.FindById(country) != null, data.Category.Select("Name = '" + category + "'").Length, Get<CComboBox>(dialog, "categoryCombo").SelectedIndex });
                dialog.CancelBtn.PerformClick();
            });
            // The city for 4024 is Debrecen. The country combo keeps HU and the category combo has
            // no selection (-1), though the new country and category are both in the dialog's
            // dataset.
            Assert.AreEqual("Debrecen|HU|True|1|-1", found);
        }
    }
}
