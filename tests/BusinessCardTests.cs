/*
 * NUnit fixture that drives the business-card browser, the business-card dialog, the partner
 * dialogs it opens and the contact/partner finder against a live test database, checking both what
 * the forms show and the rows they write. Fixture setup stores channel ids in a plugin setting
 * row, and teardown puts the earlier value back. Each test seeds rows whose names start with a
 * fresh unique tag, so the browsers' filters see only that test's data. Dialogs opened by the
 * forms are handled by actions queued with Modal.Next, and message boxes by answers queued with
 * Modal.Answer; Modal is reset before and after every test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Partner;
using Cobra.Custom;
using NUnit.Framework;

namespace Partner.Tests
{
    /// <summary>Issue 5: business cards (browser and dialog) and the partner/contact finder, joined as the program joins them.</summary>
    [TestFixture]
    public class BusinessCardTests
    {
        // conto.sql channels: 1 E-mail, 2 Telefon, 4 Honlap.
        const int Email = 1, Phone = 2, HomePage = 4;
        /// <summary>
        /// Reads the serialized settings stored under SettingsId; the same id keys the delete and
        /// insert in Settings.
        /// </summary>
        const string SettingsSql = "SELECT Value FROM PluginParam WHERE Id = @Id";
        static readonly Guid SettingsId = new Guid("da8d14a5-9890-443d-a46d-d8d337369709");
        /// <summary>
        /// Value found before the fixture ran, or null when no settings row existed, so teardown
        /// can remove the row again in that case.
        /// </summary>
        object savedSettings;

        [TestFixtureSetUp]
        public void UseChannels()
        {
            // Captured before anything is written so RestoreChannels can put back exactly what was
            // there.
            savedSettings = TestDb.Scalar(SettingsSql, "@Id", SettingsId);
            SettingParamDataSet settings = new SettingParamDataSet();
            // The ids go in as column defaults, so the blank row from NewSettingTableRow picks
            // them up when it is added.
            settings.SettingTable.Columns["EmailChannelId"].DefaultValue = Email;
            settings.SettingTable.Columns["PhoneChannelId"].DefaultValue = Phone;
            settings.SettingTable.Columns["HomePageId"].DefaultValue = HomePage;
            settings.SettingTable.AddSettingTableRow(settings.SettingTable.NewSettingTableRow());
            StringWriter xml = new StringWriter();
            // The schema is written with the data so the stored XML carries the table's columns
            // along with the single row.
            settings.WriteXml(xml, XmlWriteMode.WriteSchema);
            Settings(xml.ToString());
        }

        [TestFixtureTearDown]
        public void RestoreChannels()
        {
            // A null saved value deletes the fixture's row without inserting, which restores a
            // database that had no settings.
            Settings(savedSettings);
        }

        static void Settings(object xml)
        {
            // Always deletes first, then inserts only when there is a value, so the call replaces
            // the row or removes it.
            TestDb.Exec("DELETE FROM PluginParam WHERE Id = @Id" + (xml == null ? "" : "; INSERT INTO PluginParam (Id, Value) VALUES (@Id, @V)"), "@Id", SettingsId, "@V", xml);
        }

        /// <summary>
        /// Registered for both setup and teardown, so no queued dialog action or answer leaks from
        /// one test into the next.
        /// </summary>
        [SetUp, TearDown]
        public void ResetModal()
        {
            Modal.Reset();
        }

        static T Get<T>(object form, string field)
        {
            // Reads a private instance field of the form by reflection; the cast fails when the
            // field has another type, and a misspelt name yields a null FieldInfo and so an
            // exception here.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Types the texts (field name, text pairs) into the form's boxes.</summary>
        static void TypeIn(object form, params string[] pairs)
        {
            // Pairs are read two at a time, so an odd count runs past the array's end on the last
            // name.
            for (int i = 0; i < pairs.Length; i += 2) Get<TextBox>(form, pairs[i]).Text = pairs[i + 1];
        }

        static string[] Texts(object form, params string[] fields)
        {
            // Reads the boxes in the order given, which lets a test compare them with an array of
            // expected texts.
            return Array.ConvertAll(fields, f => Get<TextBox>(form, f).Text);
        }

        /// <summary>Types a name into a partner/contact edit and leaves it, which picks the record.</summary>
        static void Pick(LookupEdit edit, string name)
        {
            edit.Text = name;
            // Validation is what turns the typed text into a selected record; setting Text alone
            // does not leave the edit.
            edit.FindForm().ValidateChildren();
        }

        /// <summary>Clicks after the running Modal action has returned, so nested dialogs meet a free timer.</summary>
        static void Click(Button button)
        {
            // BeginInvoke posts the click to the message queue, so it runs only after the current
            // handler has returned.
            button.BeginInvoke(new MethodInvoker(button.PerformClick));
        }

        static string Unique()
        {
            // The "N" format gives 32 hex digits with no dashes; the first 10 follow "BC", making
            // a 12-character tag such as BC plus ten hex digits.
            return "BC" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        static int NewId(string sql, params object[] pairs)
        {
            // SCOPE_IDENTITY is run in the same batch so it returns the identity made by that
            // batch's last insert.
            return Convert.ToInt32(TestDb.Scalar(sql + "; SELECT SCOPE_IDENTITY()", pairs));
        }

        static string Db(string sql, params object[] pairs)
        {
            // Convert.ToString turns null and DBNull into an empty string, so a missing row
            // compares as "" and counts compare as text such as "1".
            return Convert.ToString(TestDb.Scalar(sql, pairs));
        }

        static int SeedPartner(string name)
        {
            return TestDb.NewPartner(name);
        }

        /// <summary>A contact with an e-mail and a phone, linked to the given partners.</summary>
        static int SeedContact(string name, string email, string phone, params int[] partners)
        {
            // The Avatar row (table type 23, the type the change-log queries also filter on) is
            // inserted first, and the Contact takes its id from the inner SCOPE_IDENTITY; the
            // outer one added by NewId then returns the contact's id.
            int id = NewId("INSERT INTO Avatar (TableTypeId) VALUES (23); INSERT INTO Contact (Name, LanguageId, Gender, AvatarId) VALUES (@N, N'hu', 1, SCOPE_IDENTITY())", "@N", name);
            // One insert writes both channel rows, the e-mail under the Email id and the phone
            // under the Phone id.
            TestDb.Exec("INSERT INTO ContactChannel (ContactId, ChannelId, Value) VALUES (@C, @E, @Email), (@C, @P, @Phone)",
                "@C", id, "@E", Email, "@Email", email, "@P", Phone, "@Phone", phone);
            // With no partners given, the contact has no department link and its partner column in
            // the browser stays empty.
            foreach (int partner in partners)
                TestDb.Exec("INSERT INTO DepartmentContact (PartnerId, DepartmentId, ContactId, Title) VALUES (@P, 1, @C, N'titkár')", "@P", partner, "@C", id);
            return id;
        }

        /// <summary>Gives the table's first record (id 1; seeded when the database has none) the name and no contact-partner links.</summary>
        static int First(string table, string name, Func<int> seed)
        {
            // Seeds only when id 1 is missing, and the assert demands that the seed really
            // received id 1, which holds only on a table that never had a row.
            if (TestDb.Scalar("SELECT Id FROM " + table + " WHERE Id = 1") == null) Assert.AreEqual(1, seed(), "a fresh database");
            // The link column is built from the table name (PartnerId or ContactId), so any
            // earlier links of record 1 are removed before the test adds its own.
            TestDb.Exec("UPDATE " + table + " SET Name = @N WHERE Id = 1; DELETE FROM DepartmentContact WHERE " + table + "Id = 1", "@N", name);
            return 1;
        }

        static BusinessCardBrowser OpenBrowser(string nameFilter)
        {
            BusinessCardBrowser browser = new BusinessCardBrowser();
            // Pumping after Show lets the form's load handlers run before the filter is typed.
            browser.Show();
            Modal.Pump();
            TypeIn(browser, "nameFilterEdit", nameFilter);
            return browser;
        }

        /// <summary>The grid's rows as the values of the given columns joined by '|'.</summary>
        static List<string> Rows(DataGridView grid, params string[] columns)
        {
            List<string> rows = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
                rows.Add(string.Join("|", Array.ConvertAll(columns, c => Convert.ToString(row.Cells[c].Value))));
            return rows;
        }

        [Test]
        public void BrowserFiltersByNameAndChannel()
        {
            string tag = Unique();
            int partner = SeedPartner(tag + " Kft");
            SeedContact(tag + " Kiss Anna", "anna@" + tag + ".hu", "+36 1 111 1111", partner);
            SeedContact(tag + " Nagy Béla", "bela@" + tag + ".hu", "+36 1 222 2222");
            using (BusinessCardBrowser browser = OpenBrowser(tag))
            {
                CBrowserGrid grid = Get<CBrowserGrid>(browser, "Browser");
                grid.PerformRefresh();
                // With only the name filter, both tagged contacts are listed: Kiss Anna with her
                // partner, Nagy Béla with an empty partner column.
                CollectionAssert.AreEqual(new[] { tag + " Kiss Anna|anna@" + tag + ".hu|+36 1 111 1111|" + tag + " Kft", tag + " Nagy Béla|bela@" + tag + ".hu|+36 1 222 2222|" },
                    Rows(grid, "contactNameColumn", "emailColumn", "phoneColumn", "partnerNameColumn"));

                // The channel filter matches Béla's e-mail, so after a refresh only his row is
                // left.
                TypeIn(browser, "channelFilterEdit", "bela@" + tag);
                grid.PerformRefresh();
                CollectionAssert.AreEqual(new[] { tag + " Nagy Béla" }, Rows(grid, "contactNameColumn"));
            }
        }

        /// <summary>
        /// Change-log rows are keyed by the contact's avatar id and table type 23, not by the
        /// contact id.
        /// </summary>
        const string ChangeLogName = "SELECT l.NewValue FROM ChangeLog l INNER JOIN Contact c ON c.AvatarId = l.RecordId " +
            "WHERE c.Id = @C AND l.TableTypeId = 23 AND l.ColumnName = N'Name'";

        [Test]
        public void NewCardIsSavedInOneGoReselectedAndEditedOnReopening()
        {
            string tag = Unique(), name = tag + " Kovács Éva", firm = tag + " Kft";
            // card and boxes are parallel arrays: card[i] is the text expected in box i, and index
            // 3 is the partner edit.
            string[] card = { name, "eva@" + tag + ".hu", "+36 30 111 2233", firm, "igazgató", "www." + tag + ".hu", "+36 1 444 5566", "info@" + tag + ".hu" };
            string[] boxes = { "contactTextEdit", "emailTextEdit", "phoneTextEdit", "PartnerEdit", "titleTextEdit", "homaPageTextEdit", "partnerPhoneTextEdit", "emailFirmTextEdit" };
            int partner = SeedPartner(firm);
            SeedContact(tag + " Antal Ödön", "odon@" + tag + ".hu", "+36 1 999 9999"); // listed first, so the reselection shows
            using (BusinessCardBrowser browser = OpenBrowser(tag))
            {
                CBrowserGrid grid = Get<CBrowserGrid>(browser, "Browser");
                Modal.Next<BusinessCardDialog>(dialog =>
                {
                    Pick(Get<PartnerEdit>(dialog, "PartnerEdit"), firm);
                    // Index 3 is skipped because the partner was already set by Pick, which also
                    // selects the partner record.
                    for (int i = 0; i < boxes.Length; i++) if (i != 3) TypeIn(dialog, boxes[i], card[i]);
                    Click(dialog.OkBtn);
                });
                // The dialog action was queued first, so it handles the dialog this insert opens.
                grid.PerformInsert(false);
                Modal.Reset();

                // The name carries the unique tag, so this finds only the contact the dialog just
                // saved.
                int id = Convert.ToInt32(TestDb.Scalar("SELECT Id FROM Contact WHERE Name = @N", "@N", name));
                Assert.AreEqual(id, grid.CurrentRow.Cells["idColumn"].Value, "the browser reselects the new contact");
                Assert.AreEqual("23", Db("SELECT a.TableTypeId FROM Contact c INNER JOIN Avatar a ON a.Id = c.AvatarId WHERE c.Id = @C", "@C", id));
                string channel = "SELECT Value FROM ContactChannel WHERE ContactId = @C AND ChannelId = @Ch";
                string firmChannel = "SELECT Value FROM DepartmentChannel WHERE PartnerId = @P AND DepartmentId = 1 AND ChannelId = @Ch";
                // The title is stored on the contact's link to partner department 1, and the
                // firm's home page, phone and e-mail become that department's channel rows rather
                // than the contact's.
                CollectionAssert.AreEqual(new[] { card[1], card[2], card[4], card[5], card[6], card[7] }, new[] {
                    Db(channel, "@C", id, "@Ch", Email), Db(channel, "@C", id, "@Ch", Phone),
                    Db("SELECT Title FROM DepartmentContact WHERE PartnerId = @P AND DepartmentId = 1 AND ContactId = @C", "@P", partner, "@C", id),
                    Db(firmChannel, "@P", partner, "@Ch", HomePage), Db(firmChannel, "@P", partner, "@Ch", Phone), Db(firmChannel, "@P", partner, "@Ch", Email) });
                // An entry with no old value marks the insert of the name.
                Assert.AreEqual(name, Db(ChangeLogName + " AND l.OldValue IS NULL", "@C", id), "the new card's change-log entry");

                // Saving an existing card finds the card itself: the user goes on (No) and the edit is saved with its change-log entry.
                Modal.Answer(DialogResult.OK, DialogResult.No);
                Modal.Next<BusinessCardDialog>(dialog =>
                {
                    // Reopening shows every box as it was saved, the partner edit included.
                    CollectionAssert.AreEqual(card, Texts(dialog, boxes));
                    TypeIn(dialog, "contactTextEdit", name + " dr.");
                    Click(dialog.OkBtn);
                });
                grid.PerformOpen(false);
                // The answers queued above are used by this duplicate-check message and whatever
                // message box comes before it.
                StringAssert.StartsWith("Már létező kontakt/email/telefon\nAdatrögzítést folytatni??", Modal.AllMessages);
                Assert.AreEqual(name + " dr.", Db("SELECT Name FROM Contact WHERE Id = @C", "@C", id));
                // The rename adds a second entry, this one with the earlier name as its old value.
                Assert.AreEqual(name + " dr.", Db(ChangeLogName + " AND l.OldValue IS NOT NULL", "@C", id));
            }
        }

        [Test]
        public void OpenMultiGoesOnAfterOkAndStopsAtTheFirstCancel()
        {
            string tag = Unique();
            // Three contacts make three rows, enough to see that the third dialog never opens.
            foreach (string name in new[] { "Antal", "Bodó", "Czakó" }) SeedContact(tag + " " + name, name + "@" + tag + ".hu", "+36 1 " + name);
            using (BusinessCardBrowser browser = OpenBrowser(tag))
            {
                CBrowserGrid grid = Get<CBrowserGrid>(browser, "Browser");
                grid.PerformRefresh();
                Modal.Answer(DialogResult.OK, DialogResult.No);
                Modal.Next<BusinessCardDialog>(dialog => Click(dialog.OkBtn));
                Modal.Next<BusinessCardDialog>(dialog => Click(dialog.CancelBtn));
                Modal.Next<BusinessCardDialog>(dialog => Click(dialog.CancelBtn));
                // The first dialog is confirmed and the second cancelled; the third queued action
                // should remain unused.
                grid.PerformOpen(true);
                // Reset is expected to throw here because the third queued dialog action was never
                // used.
                Assert.Throws<Exception>(Modal.Reset, "no dialog after the cancelled one");
            }
        }

        [Test]
        public void UnknownCardIsReportedAndFirmChannelsWithoutAPartnerAreLeftOut()
        {
            Exception thrown = null;
            // Exceptions raised on the UI thread reach this handler instead of the test, so it
            // records whether the load threw.
            System.Threading.ThreadExceptionEventHandler keep = (sender, e) => thrown = e.Exception;
            Application.ThreadException += keep;
            DialogResult result;
            // No such contact id exists, so the dialog is expected to show its message and return
            // Cancel on its own.
            using (BusinessCardDialog dialog = new BusinessCardDialog(int.MaxValue))
                result = dialog.ShowDialog();
            Application.ThreadException -= keep;
            Assert.AreEqual(DialogResult.Cancel, result);
            Assert.AreEqual("Hibás belső azonosító.", CMessageBox.LastText);
            Assert.IsNull(thrown, "the load stops without an exception");

            string tag = Unique(), name = tag + " Tóth Lili";
            // Id 0 opens an empty card for a new contact, and Save is called directly instead of
            // clicking OK.
            using (BusinessCardDialog dialog = new BusinessCardDialog(0))
            {
                dialog.Show();
                Modal.Pump();
                TypeIn(dialog, "contactTextEdit", name, "partnerPhoneTextEdit", "+36 1 555 0000", "homaPageTextEdit", "www." + tag + ".hu", "emailFirmTextEdit", "info@" + tag + ".hu");
                Assert.IsTrue(dialog.Save());
            }
            Assert.AreEqual("1", Db("SELECT COUNT(*) FROM Contact WHERE Name = @N", "@N", name));
            // The firm channels were typed but no partner was picked, so no department channel row
            // containing the tag may exist.
            Assert.AreEqual("0", Db("SELECT COUNT(*) FROM DepartmentChannel WHERE Value LIKE @V", "@V", "%" + tag + "%"));
        }

        [Test]
        public void CheckContactShowsMatchesAndSavingAsksWhetherToGoOn()
        {
            // The phone number contains the tag, so it matches only the seeded old contact.
            string tag = Unique(), name = tag + " Új Kontakt", phone = "+36 70 " + tag;
            SeedContact(tag + " Régi Kontakt", "regi@" + tag + ".hu", phone);
            using (BusinessCardDialog dialog = new BusinessCardDialog(0))
            {
                dialog.Show();
                Modal.Pump();
                TypeIn(dialog, "contactTextEdit", name, "phoneTextEdit", phone);
                // The check lists contacts whose name, e-mail or phone matches in the dialog's own
                // grid and shows its group box.
                Get<Button>(dialog, "checkContactBtn").PerformClick();
                CollectionAssert.AreEqual(new[] { tag + " Régi Kontakt|regi@" + tag + ".hu|" + phone },
                    Rows(Get<CBrowserGrid>(dialog, "Browser"), "nameColumn", "EmailColumn", "SmsColumn"));
                Assert.IsTrue(Get<GroupBox>(dialog, "checkContactGroupBox").Visible);

                Modal.Answer(DialogResult.OK, DialogResult.Yes);
                // Answering Yes to the duplicate question keeps the user on the card and saves
                // nothing.
                Assert.IsFalse(dialog.Save(), "Yes: back to the card, nothing saved");
                StringAssert.StartsWith("Már létező kontakt/email/telefon\nAdatrögzítést folytatni??", Modal.AllMessages);
                Assert.AreEqual("0", Db("SELECT COUNT(*) FROM Contact WHERE Name = @N", "@N", name));

                Modal.Answer(DialogResult.OK, DialogResult.No);
                // Answering No goes on with the save, so the new contact is written despite the
                // match.
                Assert.IsTrue(dialog.Save(), "No: saved all the same");
                Assert.AreEqual("1", Db("SELECT COUNT(*) FROM Contact WHERE Name = @N", "@N", name));
            }
        }

        [Test]
        public void FailingChannelRowRollsBackTheWholeCard()
        {
            string tag = Unique(), name = tag + " Fekete Ede";
            int id = SeedContact(name, "ede@" + tag + ".hu", "+36 1 777 7777");
            using (BusinessCardDialog dialog = new BusinessCardDialog(id))
            {
                dialog.Show();
                Modal.Pump();
                // A cleared phone box writes NULL into the phone row, which the database refuses after the contact was saved.
                TypeIn(dialog, "contactTextEdit", name + " ifj.", "phoneTextEdit", "");
                Modal.Answer(DialogResult.OK, DialogResult.No);
                Assert.IsFalse(dialog.Save());
                Assert.AreEqual(InvalidValueException.DefaultText, CMessageBox.LastText);
            }
            // Name, phone and the count of change-log entries for the contact's avatar are joined
            // into one string; the old name, old phone and 0 show that neither the rename nor its
            // log entry was kept.
            Assert.AreEqual(name + "|+36 1 777 7777|0", Db("SELECT c.Name + '|' + cc.Value + '|' + CAST((SELECT COUNT(*) FROM ChangeLog l " +
                "WHERE l.RecordId = c.AvatarId AND l.TableTypeId = 23) AS nvarchar(10)) FROM Contact c INNER JOIN ContactChannel cc ON cc.ContactId = c.Id " +
                "WHERE c.Id = @C AND cc.ChannelId = @P", "@C", id, "@P", Phone));
        }

        [Test]
        public void PartnerButtonsOpenMiniPartnerDialog()
        {
            string firm = Unique() + " Kft";
            using (BusinessCardDialog dialog = new BusinessCardDialog(0))
            {
                dialog.Show();
                Modal.Pump();
                PartnerEdit partnerEdit = Get<PartnerEdit>(dialog, "PartnerEdit");
                Get<Button>(dialog, "partnerEditButton").PerformClick();
                // With no partner selected, the edit button only shows a message and opens no
                // dialog.
                Assert.AreEqual("Nincs kiválasztott partner", CMessageBox.LastText);

                Modal.Next<MiniPartnerDialog>(mini =>
                {
                    TypeIn(mini, "nameTextEdit", firm);
                    // This action is queued inside the mini dialog's action, so it handles the
                    // check dialog that the mini dialog's OK opens.
                    Modal.Next<Clicxoft.Util.CheckPartnerDialog>(check => check.DialogResult = DialogResult.OK);
                    // The click is posted so the mini dialog's action returns first and the nested
                    // check dialog meets a free timer.
                    Click(mini.OkBtn);
                });
                Get<Button>(dialog, "partnerAddButton").PerformClick();
                Modal.Reset();
                // After the add, the dialog's partner edit holds the new partner's id and name.
                Assert.AreEqual(Db("SELECT Id FROM Partner WHERE Name = @N", "@N", firm), partnerEdit.PartnerId.ToString());
                Assert.AreEqual(firm, partnerEdit.Text);

                string shown = null;
                Modal.Next<MiniPartnerDialog>(mini =>
                {
                    shown = Texts(mini, "nameTextEdit")[0];
                    Click(mini.CancelBtn);
                });
                // With a partner selected, the edit button opens the mini dialog on that partner,
                // whose name the action records before cancelling.
                Get<Button>(dialog, "partnerEditButton").PerformClick();
                Assert.AreEqual(firm, shown);
            }
        }

        [Test]
        public void FinderListsContactsOfPartnerAndPartnersOfContactAndOpensThem()
        {
            string tag = Unique();
            // Kft and Anna are the database's first partner and contact (id 1), which the finder lists as any other.
            int kft = First("Partner", tag + " Kft", () => SeedPartner(tag + " Kft")), bt = SeedPartner(tag + " Bt");
            First("Contact", tag + " Anna", () => SeedContact(tag + " Anna", "anna@" + tag + ".hu", "+36 1 333 3333"));
            // Anna (id 1) is linked to both partners, while Béla is linked only to Kft, so each
            // grid lists two rows.
            TestDb.Exec("INSERT INTO DepartmentContact (PartnerId, DepartmentId, ContactId, Title) VALUES (@K, 1, 1, N'titkár'), (@B, 1, 1, N'titkár')", "@K", kft, "@B", bt);
            SeedContact(tag + " Béla", "bela@" + tag + ".hu", "+36 1 444 4444", kft);
            using (ContactPartnerSearchBrowser finder = new ContactPartnerSearchBrowser())
            {
                finder.Show();
                Modal.Pump();
                CBrowserGrid contacts = Get<CBrowserGrid>(finder, "contactBrowser"), partners = Get<CBrowserGrid>(finder, "partnerBrowser");
                Pick(Get<PartnerEdit>(finder, "partnerEdit"), tag + " Kft");
                contacts.PerformRefresh();
                // Both contacts linked to Kft are listed.
                CollectionAssert.AreEqual(new[] { tag + " Anna", tag + " Béla" }, Rows(contacts, "contactNameDataGridViewTextBoxColumn"));
                Pick(Get<ContactEdit>(finder, "contactEdit"), tag + " Anna");
                partners.PerformRefresh();
                // Both partners linked to Anna are listed, Bt before Kft.
                CollectionAssert.AreEqual(new[] { tag + " Bt", tag + " Kft" }, Rows(partners, "partnerNameDataGridViewTextBoxColumn"));

                string contactShown = null, partnerShown = null;
                // Each action reads the opened window's record text and closes it; the text should
                // start with the record's name and list its links as name and title.
                Modal.Next<ContactDialog>(window => { contactShown = window.Controls.Find("recordTextBox", true)[0].Text; window.Close(); });
                contacts.PerformOpen(false);
                Modal.Next<SimplePartnerDialog>(window => { partnerShown = window.Controls.Find("recordTextBox", true)[0].Text; window.Close(); });
                partners.PerformOpen(false);
                StringAssert.StartsWith(tag + " Anna", contactShown);
                StringAssert.Contains(tag + " Kft: titkár", contactShown);
                StringAssert.StartsWith(tag + " Bt", partnerShown);
                StringAssert.Contains(tag + " Anna: titkár", partnerShown);
            }
        }
    }
}
