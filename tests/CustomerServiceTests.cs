/*
 * Tests the customer-service screens: the CustomerServiceDialog that saves a partner event, the
 * browser that lists events in a date range, the per-partner and per-user summary browsers, and
 * the settings dialog. The settings are a DataSet written as XML into one PluginParam row.
 * Settings or StoreSettings replace that row before a test, and the fixture puts back the value it
 * found at the start. Each dialog is driven by a callback queued with Modal.Next, which fills the
 * controls and clicks OK or Cancel inside the modal loop; the test then reads the stored rows and
 * the messages Modal collected.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Login;
using Cobra.Conto.Partner;
using Cobra.Custom;
using NUnit.Framework;
using Partner.CustomerService;

namespace Partner.Tests
{
    using SettingDialog = Partner.CustomerService.SettingDialog;

    /// <summary>Issue 8: customer-service records (partner events), their lists, summaries and settings.</summary>
    [TestFixture]
    public class CustomerServiceTests
    {
        /// <summary>
        /// The key of the PluginParam row that holds the settings XML.
        /// </summary>
        static readonly Guid SettingsId = new Guid("da8d14a5-9890-443d-a46d-d8d337369709");
        /// <summary>
        /// The same client number type goes into the stored settings and into PartnerClientNo rows,
        /// so a lookup by client number finds the seeded value.
        /// </summary>
        const int ClientNoType = 4;
        /// <summary>
        /// The settings value found before the fixture ran, or null when there was no row.
        /// </summary>
        object savedSettings;

        [TestFixtureSetUp]
        public void SetUpFixture()
        {
            TestDb.EnsurePartnerTables();
            Assert.AreEqual(0, ContoUser.Login("cobra", "cobra"));
            // Login must return 0 before any test runs, because the dialogs fill the user field
            // from ContoUser.
            savedSettings = TestDb.Scalar("SELECT Value FROM PluginParam WHERE Id = @Id", "@Id", SettingsId);
        }

        [TestFixtureTearDown]
        public void RestoreSettings()
        {
            // The as string cast turns a missing row or a DBNull value into null, and in that case
            // StoreSettings only deletes.
            StoreSettings(savedSettings as string);
        }

        /// <summary>
        /// Resetting both before and after each test stops a queued handler from leaking between
        /// tests.
        /// </summary>
        [SetUp, TearDown]
        public void ResetModal()
        {
            Modal.Reset();
        }

        static void StoreSettings(string xml)
        {
            // Deleting first keeps at most one row for the key, and a null xml leaves none.
            TestDb.Exec("DELETE FROM PluginParam WHERE Id = @Id", "@Id", SettingsId);
            if (xml != null) TestDb.Exec("INSERT INTO PluginParam (Id, Value) VALUES (@Id, @Value)", "@Id", SettingsId, "@Value", xml);
        }

        /// <summary>Stores a settings row: e-mail channel 3, client number type 4 and the given customer-service values.</summary>
        static void Settings(bool isTodo, bool isPackage, bool identByClientNo)
        {
            SettingParamDataSet settings = new SettingParamDataSet();
            // Only the listed columns are set; the others keep whatever the new row holds.
            SettingParamDataSet.SettingTableRow row = settings.SettingTable.NewSettingTableRow();
            row.EmailChannelId = 3;
            row.PartnerClientNo = ClientNoType;
            row.IsTodo = isTodo;
            row.IsPackage = isPackage;
            row.IsIdentByClienNo = identByClientNo;
            settings.SettingTable.AddSettingTableRow(row);
            StringWriter xml = new StringWriter();
            // WriteSchema stores the table schema in the XML together with the row.
            settings.WriteXml(xml, XmlWriteMode.WriteSchema);
            StoreSettings(xml.ToString());
        }

        static string Unique()
        {
            // "CS" plus eight hex digits of a GUID gives unique names, so a filter on one picks
            // out only this test's rows.
            return "CS" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        static int Partner(string name, out int avatar)
        {
            return TestDb.NewPartner(name, out avatar);
        }

        static int Partner(string name)
        {
            int avatar;
            return Partner(name, out avatar);
        }

        /// <summary>
        /// userId is an object so a test can pass DBNull.Value for an event without a user; the id
        /// comes from SCOPE_IDENTITY in the same batch.
        /// </summary>
        static int Event(int partnerId, DateTime date, string name, object userId)
        {
            return Convert.ToInt32(TestDb.Scalar("INSERT INTO PartnerEvent (PartnerId, EventDate, Name, Description, ContoUserId) VALUES (@P, @D, @N, N'leírás', @U); SELECT SCOPE_IDENTITY()",
                "@P", partnerId, "@D", date, "@N", name, "@U", userId));
        }

        static T C<T>(Form form, string name) where T : Control
        {
            // Find searches nested controls, the assert demands exactly one match, and a control
            // of the wrong type fails at the cast.
            Control[] found = form.Controls.Find(name, true);
            Assert.AreEqual(1, found.Length, name);
            return (T)found[0];
        }

        static object Field(string sql, int id)
        {
            return TestDb.Scalar(sql, "@Id", id);
        }

        [Test]
        public void NewRecordIsSavedAsEventOfThePickedPartnerWithContactAndUser()
        {
            Settings(false, true, false);
            string name = Unique();
            int avatar;
            int partnerId = Partner(name, out avatar);
            int contactId = Convert.ToInt32(TestDb.Scalar("INSERT INTO Contact (Name) VALUES (@N); SELECT SCOPE_IDENTITY()", "@N", name + " Kata"));
            TestDb.Exec("INSERT INTO Department (PartnerId, Id, Name, RealAddrInherited, PostAddrInherited, PostAddrReal) VALUES (@P, 1, N'Székhely', 0, 0, 1); " +
                "INSERT INTO DepartmentContact (PartnerId, DepartmentId, ContactId) VALUES (@P, 1, @C)", "@P", partnerId, "@C", contactId);
            // Id 0 opens the dialog for a new record.
            using (CustomerServiceDialog dialog = new CustomerServiceDialog(0))
            {
                Modal.Next<CustomerServiceDialog>(form =>
                {
                    Assert.IsFalse(C<CheckBox>(form, "todoCheckBox").Checked);
                    Assert.IsTrue(C<CheckBox>(form, "packageCheckBox").Checked);
                    Assert.AreEqual(ContoUser.FullName, C<TextEdit>(form, "userEdit").Text);
                    C<TextBox>(form, "partnerEdit").Text = name;
                    // Validation makes the dialog resolve the typed name to the partner, which
                    // fills the contact combo with the department's one contact.
                    form.ValidateChildren();
                    ComboBox contact = C<ComboBox>(form, "contactCombo");
                    Assert.AreEqual(1, contact.Items.Count);
                    contact.SelectedIndex = 0;
                    // Dates are typed in the dotted year.month.day. form that the date edit reads.
                    C<DateEdit>(form, "dateEdit").Text = "2026.03.04.";
                    C<TextEdit>(form, "nameEdit").Text = "Reklamáció";
                    C<TextEdit>(form, "descriptionEdit").Text = "Hibás számla";
                    form.OkBtn.PerformClick();
                });
                // ShowDialog returns once the callback clicks OK, and the dialog then exposes the
                // saved ids and check states.
                Assert.AreEqual(DialogResult.OK, dialog.ShowDialog());
                Assert.AreEqual(partnerId, dialog.PartnerId);
                Assert.AreEqual(avatar, dialog.AvatarId);
                Assert.IsFalse(dialog.IsTodo);
                Assert.IsTrue(dialog.IsPackage);
                int id = dialog.EventId;
                Assert.Greater(id, 0);
                Assert.AreEqual(partnerId, Field("SELECT PartnerId FROM PartnerEvent WHERE Id = @Id", id));
                Assert.AreEqual(contactId, Field("SELECT ContactId FROM PartnerEvent WHERE Id = @Id", id));
                Assert.AreEqual(ContoUser.Id, Field("SELECT ContoUserId FROM PartnerEvent WHERE Id = @Id", id));
                // The stored event date is the typed day at midnight.
                Assert.AreEqual(new DateTime(2026, 3, 4), Field("SELECT EventDate FROM PartnerEvent WHERE Id = @Id", id));
                Assert.AreEqual("Reklamáció", Field("SELECT Name FROM PartnerEvent WHERE Id = @Id", id));
                Assert.AreEqual("Hibás számla", Field("SELECT Description FROM PartnerEvent WHERE Id = @Id", id));
            }
        }

        [Test]
        public void WithoutPartnerDateOrSubjectNothingIsSaved()
        {
            // Each OK click below lacks one required value, and each must be refused with its own
            // message.
            Settings(true, true, false);
            string subject = Unique();
            int partnerId = Partner(subject);
            using (CustomerServiceDialog dialog = new CustomerServiceDialog(0))
            {
                Modal.Next<CustomerServiceDialog>(form =>
                {
                    C<TextEdit>(form, "nameEdit").Text = subject;
                    form.OkBtn.PerformClick();
                    ((PartnerEdit)C<TextBox>(form, "partnerEdit")).Value = partnerId;
                    // A day that does not exist must count as no date.
                    C<DateEdit>(form, "dateEdit").Text = "2026.02.30.";
                    form.OkBtn.PerformClick();
                    C<DateEdit>(form, "dateEdit").Text = "2026.02.28.";
                    // A subject that is only a space counts as missing.
                    C<TextEdit>(form, "nameEdit").Text = " ";
                    form.OkBtn.PerformClick();
                    // After three refusals the form must still be open.
                    Assert.IsTrue(form.Visible);
                    form.CancelBtn.PerformClick();
                });
                Assert.AreEqual(DialogResult.Cancel, dialog.ShowDialog());
                // The three messages arrive in click order: partner, date, subject.
                Assert.AreEqual("Partner megadása kötelező!\nDátum megadása kötelező!\nTárgy megadása kötelező!", Modal.AllMessages);
                // No event was saved, so EventId stays 0.
                Assert.AreEqual(0, dialog.EventId);
            }
            Assert.AreEqual(0, Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM PartnerEvent WHERE PartnerId = @P", "@P", partnerId)));
        }

        [Test]
        public void PartnerIsFoundByClientNumberWhenSetSo()
        {
            // With lookup by client number on, the partner must be found through clientNoEdit
            // rather than by name.
            Settings(true, false, true);
            string name = Unique();
            int partnerId = Partner(name);
            TestDb.Exec("INSERT INTO PartnerClientNo (PartnerId, ClientNoId, Value) VALUES (@P, @C, @V)", "@P", partnerId, "@C", ClientNoType, "@V", name);
            using (CustomerServiceDialog dialog = new CustomerServiceDialog(0))
            {
                Modal.Next<CustomerServiceDialog>(form =>
                {
                    Assert.IsTrue(C<CheckBox>(form, "todoCheckBox").Checked);
                    C<TextEdit>(form, "nameEdit").Text = name;
                    // An unknown client number gives two messages: no partner with that number,
                    // then the missing partner.
                    C<TextEdit>(form, "clientNoEdit").Text = name + "X";
                    form.OkBtn.PerformClick();
                    Assert.AreEqual("Nincs ilyen azonosítójú partner!\nPartner megadása kötelező!", Modal.AllMessages);
                    C<TextEdit>(form, "clientNoEdit").Text = name;
                    form.OkBtn.PerformClick();
                });
                Assert.AreEqual(DialogResult.OK, dialog.ShowDialog());
                Assert.AreEqual(partnerId, dialog.PartnerId);
                // The partner found by client number then shows by name in partnerEdit.
                Assert.AreEqual(name, C<TextBox>(dialog, "partnerEdit").Text);
                Assert.AreEqual(partnerId, Field("SELECT PartnerId FROM PartnerEvent WHERE Id = @Id", dialog.EventId));
            }
        }

        [Test]
        public void OpenedWithIdShowsTheEventReadOnly()
        {
            Settings(true, true, false);
            string name = Unique();
            int id = Event(Partner(name), new DateTime(2026, 1, 2), name + " tárgy", ContoUser.Id);
            using (CustomerServiceDialog dialog = new CustomerServiceDialog(id))
            {
                // ReadOnly is set before ShowDialog, so the form opens with its OK button and data
                // panel disabled.
                dialog.ReadOnly = true;
                Modal.Next<CustomerServiceDialog>(form =>
                {
                    Assert.AreEqual(name, C<TextBox>(form, "partnerEdit").Text);
                    Assert.AreEqual("2026.01.02.", C<DateEdit>(form, "dateEdit").Text);
                    Assert.AreEqual(name + " tárgy", C<TextEdit>(form, "nameEdit").Text);
                    Assert.AreEqual("leírás", C<TextEdit>(form, "descriptionEdit").Text);
                    Assert.AreEqual(ContoUser.FullName, C<TextEdit>(form, "userEdit").Text);
                    Assert.IsFalse(form.OkBtn.Enabled);
                    Assert.IsFalse(form.DataPanel.Enabled);
                    Assert.IsFalse(C<CheckBox>(form, "todoCheckBox").Visible);
                    form.CancelBtn.PerformClick();
                });
                dialog.ShowDialog();
                Assert.AreEqual(id, dialog.EventId);
                Assert.IsFalse(dialog.IsTodo || dialog.IsPackage);
            }
        }

        [Test]
        public void UnknownIdIsReportedAndNothingCanBeSaved()
        {
            // int.MaxValue is used as an id that no event has.
            using (CustomerServiceDialog dialog = new CustomerServiceDialog(int.MaxValue))
            {
                Modal.Next<CustomerServiceDialog>(form =>
                {
                    Assert.IsFalse(form.OkBtn.Enabled);
                    form.CancelBtn.PerformClick();
                });
                dialog.ShowDialog();
                // The missing record is reported as the dialog opens, and EventId stays 0 just as
                // for a new record.
                Assert.AreEqual("Az ügyfélszolgálati tétel nem található!", Modal.AllMessages);
                Assert.AreEqual(0, dialog.EventId);
            }
        }

        [Test]
        public void BrowserListsRecordsInTheRangeOpensThemForEditingAndAddsNoneInDemoMode()
        {
            Settings(true, true, false);
            string name = Unique();
            int partnerId = Partner(name);
            int id = Event(partnerId, DateTime.Today, "ma", ContoUser.Id);
            // An event three months back, with no user, lies outside the browser's default range.
            Event(partnerId, DateTime.Today.AddMonths(-3), "régi", DBNull.Value);
            using (CustomerServiceBrowser browser = new CustomerServiceBrowser())
            {
                browser.Show();
                C<TextEdit>(browser, "partnerFilterEdit").Text = name;
                CBrowserGrid grid = C<CBrowserGrid>(browser, "Browser");
                grid.PerformRefresh();
                // Pump runs pending messages so the grid is filled before RowCount is read.
                Modal.Pump();
                Assert.AreEqual(1, grid.RowCount);
                // Columns 0 to 3 hold the date, the partner name, the user's full name and the
                // subject.
                Assert.AreEqual(new object[] { DateTime.Today, name, ContoUser.FullName, "ma" },
                    new[] { grid.Rows[0].Cells[0].Value, grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells[2].Value, grid.Rows[0].Cells[3].Value });

                // Clearing the start date removes the lower bound, so the old event appears too.
                C<DateEdit>(browser, "dateFromEdit").Text = string.Empty;
                grid.PerformRefresh();
                Assert.AreEqual(2, grid.RowCount);

                // The test relies on today's event being the first row, because the edit below is
                // checked against its id.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Modal.Next<CustomerServiceDialog>(form =>
                {
                    // The package box is hidden when an existing record is opened.
                    Assert.IsFalse(C<CheckBox>(form, "packageCheckBox").Visible);
                    C<TextEdit>(form, "nameEdit").Text = "ma is";
                    form.OkBtn.PerformClick();
                });
                grid.PerformOpen(false);
                Assert.AreEqual("ma is", Field("SELECT Name FROM PartnerEvent WHERE Id = @Id", id));
                // The edited subject shows in the current row without the test refreshing the
                // grid.
                Assert.AreEqual("ma is", grid.CurrentRow.Cells[3].Value);

                // Új passes the menu's licence check for new records: the demo licence refuses, nothing opens.
                bool opened = false;
                // If the dialog did open, its modal loop would still let this timer tick, record
                // the opening and cancel the dialog, so the test cannot hang; the using stops the
                // timer afterwards.
                using (Timer closer = new Timer { Interval = 50, Enabled = true })
                {
                    closer.Tick += delegate { foreach (Form form in Application.OpenForms) if (form is CustomerServiceDialog) { opened = true; form.DialogResult = DialogResult.Cancel; break; } };
                    C<ToolStrip>(browser, "browserToolStrip").Items["InsertButton"].PerformClick();
                }
                Assert.IsFalse(opened);
                // The refusal is the only message collected in this test.
                Assert.AreEqual("Demo módban több tétel nem rögzíthető", Modal.AllMessages);
            }
        }

        static int Count(DateRangeBrowser browser, string name)
        {
            // Showing the browser loads it with its default range, and Pump lets the load finish.
            browser.Show();
            Modal.Pump();
            // The first cell holds the name and the second the count; a name with no row counts as
            // 0.
            foreach (DataGridViewRow row in C<CBrowserGrid>(browser, "Browser").Rows)
                if (Equals(row.Cells[0].Value, name)) return Convert.ToInt32(row.Cells[1].Value);
            return 0;
        }

        [Test]
        public void PartnerSummaryCountsRecordsPerPartnerInTheRange()
        {
            string a = Unique(), b = Unique();
            int pa = Partner(a), pb = Partner(b);
            // Today and yesterday fall in the default range and a year back does not, so the first
            // partner counts 2 and the second counts 1.
            Event(pa, DateTime.Today, "1", DBNull.Value);
            Event(pa, DateTime.Today.AddDays(-1), "2", DBNull.Value);
            Event(pa, DateTime.Today.AddYears(-1), "3", DBNull.Value);
            Event(pb, DateTime.Today, "4", DBNull.Value);
            using (QueryPartnerBrowser browser = new QueryPartnerBrowser())
            {
                Assert.AreEqual(2, Count(browser, a));
                Assert.AreEqual(1, Count(browser, b));
            }
        }

        [Test]
        public void UserSummaryCountsRecordsPerUserInTheRange()
        {
            string login = Unique();
            // A new user with a unique login, so that user's row in the summary counts only these
            // events.
            TestDb.Exec("INSERT INTO ContoUser (LoginName, FullName, Password, IsLocked, LoginTryCount, ConfirmExit) VALUES (@l, @l, 'x', 0, 0, 0)", "@l", login);
            int userId = Convert.ToInt32(TestDb.Scalar("SELECT Id FROM ContoUser WHERE LoginName = @l", "@l", login));
            int partnerId = Partner(login);
            Event(partnerId, DateTime.Today, "1", userId);
            Event(partnerId, DateTime.Today, "2", userId);
            // The two events from today count and the one from a year back falls outside the
            // range, giving 2.
            Event(partnerId, DateTime.Today.AddYears(-1), "3", userId);
            using (QueryUserBrowser browser = new QueryUserBrowser())
                Assert.AreEqual(2, Count(browser, login));
        }

        static void EditSettings(bool isTodo, string voiceFilePath)
        {
            Modal.Next<SettingDialog>(form =>
            {
                C<CheckBox>(form, "todoCheckBox").Checked = isTodo;
                C<TextEdit>(form, "voiceFilePathEdit").Text = voiceFilePath;
                form.OkBtn.PerformClick();
            });
            Assert.AreEqual(DialogResult.OK, new SettingDialog().ShowDialog());
        }

        [Test]
        public void SettingDialogSavesItsValuesAndKeepsTheOthers()
        {
            Settings(true, false, true);
            // The first opening only checks that the dialog shows the stored values, then cancels
            // without saving.
            Modal.Next<SettingDialog>(form =>
            {
                Assert.IsTrue(C<CheckBox>(form, "todoCheckBox").Checked);
                Assert.IsFalse(C<CheckBox>(form, "packageCheckBox").Checked);
                Assert.IsTrue(C<CheckBox>(form, "identByClientNoCheckBox").Checked);
                form.CancelBtn.PerformClick();
            });
            new SettingDialog().ShowDialog();
            EditSettings(false, @"C:\hang");
            // A fresh SettingsValue reads the stored row back, showing both the changed values and
            // the kept ones: package off, lookup by client number on, e-mail channel 3 and client
            // number type 4.
            SettingsValue settings = new SettingsValue();
            settings.Load();
            Assert.IsFalse(settings.IsTodo);
            Assert.AreEqual(@"C:\hang", settings.VoiceFilePath);
            Assert.IsFalse(settings.IsPackage);
            Assert.IsTrue(settings.IsIdentByClienNo);
            Assert.AreEqual(3, settings.EmailChannelId);
            Assert.AreEqual(ClientNoType, settings.ClientNo);
        }

        [Test]
        public void SettingDialogStartsFromTheDefaultRowWhenNoneIsStored()
        {
            // With no row stored, the dialog starts from a default row.
            StoreSettings(null);
            EditSettings(true, "hang");
            SettingsValue settings = new SettingsValue();
            settings.Load();
            Assert.AreEqual("hang", settings.VoiceFilePath);
            // IsPackage on and phone channel 1 come from that default row, because the callback
            // did not set them.
            Assert.IsTrue(settings.IsPackage);
            Assert.AreEqual(1, settings.PhoneChannelId);
            // Saving writes exactly one row for the key.
            Assert.AreEqual(1, Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM PluginParam WHERE Id = @Id", "@Id", SettingsId)));
        }

        [Test]
        public void UnreadableSettingsAreReportedAndLeftAsTheyAre()
        {
            // Text that is not XML cannot be read as settings.
            StoreSettings("<broken");
            Modal.Next<SettingDialog>(form =>
            {
                // With unreadable settings the OK button is disabled, so nothing can overwrite the
                // row.
                Assert.IsFalse(form.OkBtn.Enabled);
                form.CancelBtn.PerformClick();
            });
            new SettingDialog().ShowDialog();
            // One message reports the failure, and the stored text stays as it was.
            Assert.AreEqual(1, Modal.Messages.Count);
            Assert.AreEqual("<broken", TestDb.Scalar("SELECT Value FROM PluginParam WHERE Id = @Id", "@Id", SettingsId));
        }
    }
}
