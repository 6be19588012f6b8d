/*
 * Integration tests for sending a stored e-mail or SMS template to a partner's channel and for
 * importing partners from a delimited text file. Fixture setup makes sure the partner tables and
 * the e-mail template table exist, points EmailSender at a new temporary outbox folder and loads
 * the settings that supply the channel ids; fixture teardown deletes that folder. Send queues an
 * action that fills and confirms the form, then shows it. Tests check the outbox files and
 * PartnerEvent rows afterwards. Import writes lines to a temp file, reads them into the import
 * window, checks the grid's row count and confirms.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Clicxoft.Util;
using NUnit.Framework;
using Partner.CustomerService;
using Partner.Import;

namespace Partner.Tests
{
    /// <summary>Issue 8: PackageActionForm (template sent to a partner's channel) and PartnerTextImport.</summary>
    [TestFixture]
    public class PackageAndImportTests
    {
        /// <summary>
        /// Loaded once in setup; tests take the e-mail and phone channel ids from it.
        /// </summary>
        SettingsValue settings = new SettingsValue();

        [TestFixtureSetUp]
        public void Tables()
        {
            TestDb.EnsurePartnerTables();
            // Run on a connection to the test database so the LorlaliaEmailTemplate table used by
            // EmailTemplate is in place.
            using (SqlConnection connection = new SqlConnection(TestDb.ConnectionString))
                new CheckPartnerTables().VerifyLorlaliaEmailTemplate(connection);
            // A folder of its own for this run, so Outbox reads only messages sent by these tests.
            EmailSender.OutboxFolder = Path.Combine(Path.GetTempPath(), "outbox-" + Unique());
            settings.Load();
        }

        [TestFixtureTearDown]
        public void RemoveOutbox()
        {
            // Deletes the folder recursively with every message written into it.
            if (Directory.Exists(EmailSender.OutboxFolder)) Directory.Delete(EmailSender.OutboxFolder, true);
        }

        [SetUp, TearDown]
        public void ResetModal()
        {
            Modal.Reset();
        }

        static string Unique()
        {
            // Eight hex digits, used in names, e-mail addresses and phone numbers.
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static int Count(string sql, params object[] pairs)
        {
            // sql is everything after FROM, i.e. the table and any condition; pairs are parameter
            // names and values.
            return Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM " + sql, pairs));
        }

        /// <summary>A partner with a head-office channel value; returns its id.</summary>
        int NewPartner(string name, int channelId, string value)
        {
            int id = TestDb.NewPartner(name);
            // A null value leaves the partner without any channel row.
            if (value != null)
                TestDb.Exec("INSERT INTO DepartmentChannel (PartnerId, DepartmentId, ChannelId, Value) VALUES (@p, 1, @c, @v)", "@p", id, "@c", channelId, "@v", value);
            return id;
        }

        static string Outbox()
        {
            // Every outbox file is joined with a newline. The result is empty if nothing was sent
            // yet and the folder does not exist.
            string text = string.Empty;
            if (Directory.Exists(EmailSender.OutboxFolder))
                foreach (string file in Directory.GetFiles(EmailSender.OutboxFolder)) text += File.ReadAllText(file) + "\n";
            return text;
        }

        static DialogResult Send(PackageActionForm form, Action<PackageActionForm> fill)
        {
            // If the form is still open after OK, for example because a recipient was missing, it
            // is closed so SafeShowDialog returns.
            Modal.Next<PackageActionForm>(f => { fill(f); f.OkBtn.PerformClick(); if (f.Visible) f.Close(); });
            return form.SafeShowDialog();
        }

        /// <summary>A new plain-text e-mail template and the choice of it in the form.</summary>
        static Action<PackageActionForm> EmailTemplate(string tag)
        {
            // IsHtml is 0, so the plain BodyText is the one expected in the sent message.
            object id = TestDb.Scalar("INSERT INTO LorlaliaEmailTemplate (Name, Subject, BodyHtml, BodyText, IsHtml) VALUES (@n, @s, N'<b>x</b>', N'Kedves Partner', 0); " +
                "SELECT SCOPE_IDENTITY()", "@n", "Sablon " + tag, "@s", "Tárgy " + tag);
            // SCOPE_IDENTITY comes back as a decimal, hence the conversion before selecting the
            // template by value.
            return f => Get<ComboBox>(f, "templateCombo").SelectedValue = Convert.ToInt32(id);
        }

        [Test]
        public void EmailTemplateGoesToThePartnersAddressAndIsRecorded()
        {
            string tag = Unique(), email = tag + "@example.hu";
            int partnerId = NewPartner("Csomag " + tag, settings.EmailChannelId, email);
            // The form gets the partner's id directly; Modal.AllMessages is the failure text if
            // the result is not OK.
            Assert.AreEqual(DialogResult.OK, Send(new PackageActionForm(0, partnerId), EmailTemplate(tag)), Modal.AllMessages);

            // Each message file starts with the To line followed by the Subject line.
            StringAssert.Contains("To: " + email + "\r\nSubject: Tárgy " + tag, Outbox());
            StringAssert.Contains("Kedves Partner", Outbox());
            // One event per send, named "E-mail: " plus the template name.
            Assert.AreEqual(1, Count("PartnerEvent WHERE PartnerId = @p AND Name = @n", "@p", partnerId, "@n", "E-mail: Sablon " + tag));
        }

        [Test]
        public void WithoutPartnerOneIsChosenInTheFormAndTheSmsGoesToItsPhone()
        {
            string tag = Unique(), phone = "+3630" + tag;
            int partnerId = NewPartner("Sms " + tag, settings.PhoneChannelId, phone);
            int templateId = Convert.ToInt32(TestDb.Scalar("INSERT INTO LorlaliaSmsTemplate (Name, Body) VALUES (@n, @b); SELECT SCOPE_IDENTITY()", "@n", "Sms " + tag, "@b", "Szöveg " + tag));

            // No partner id is given, so the form has to find the partner by the name typed in it.
            Assert.AreEqual(DialogResult.OK, Send(new PackageActionForm(0, 0), f =>
            {
                Get<RadioButton>(f, "smsRadio").Checked = true;
                Get<ComboBox>(f, "templateCombo").SelectedValue = templateId;
                TextBox partner = Get<TextBox>(f, "partnerEdit");
                partner.Text = "Sms " + tag;
                // OnKeyDown is protected, so it is invoked to simulate Enter in the partner box.
                // That looks the partner up and fills the recipient with its phone.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(partner, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.AreEqual(phone, Get<TextBox>(f, "recipientEdit").Text);
            }), Modal.AllMessages);

            // SMS messages have an empty line between To and the body and no subject.
            StringAssert.Contains("To: " + phone + "\r\n\r\nSzöveg " + tag, Outbox());
            Assert.AreEqual(1, Count("PartnerEvent WHERE PartnerId = @p AND Name = @n", "@p", partnerId, "@n", "SMS: Sms " + tag));
        }

        [Test]
        public void PartnerWithoutAddressGetsNothingAndNoEvent()
        {
            string tag = Unique();
            // Channel 0 with a null value: the partner gets no channel row at all.
            int partnerId = NewPartner("Nincs cím " + tag, 0, null);
            Assert.AreNotEqual(DialogResult.OK, Send(new PackageActionForm(0, partnerId), EmailTemplate(tag)));

            // The form reports the missing recipient, and nothing is sent or recorded.
            StringAssert.Contains("Hiányzó címzett", Modal.AllMessages);
            Assert.AreEqual(0, Count("PartnerEvent WHERE PartnerId = @p", "@p", partnerId));
        }

        /// <summary>Reads the lines into the import window, checks the grid and imports them; returns the window.</summary>
        static PartnerTextImport Import(int gridRows, params string[] lines)
        {
            string file = Path.Combine(Path.GetTempPath(), "import-" + Unique() + ".txt");
            File.WriteAllLines(file, lines);
            PartnerTextImport form = new PartnerTextImport();
            form.SafeShow();
            Get<TextBox>(form, "fileNameEdit").Text = file;
            Get<Button>(form, "readBtn").PerformClick();
            // Blank lines make no grid row; a line with a blank name still does.
            Assert.AreEqual(gridRows, Get<DataGridView>(form, "Grid").Rows.Count);
            form.OkBtn.PerformClick();
            File.Delete(file);
            form.Dispose();
            // The window is already disposed; callers read only Modal.AllMessages and the
            // database.
            return form;
        }

        [Test]
        public void ImportedLinesBecomePartnersWithHeadOfficeAndChannels()
        {
            string tag = Unique();
            // The first line is semicolon-separated and the second tab-separated; the second has
            // an empty e-mail field.
            Import(2, "Első " + tag + ";1011;Budapest;Fő utca 1.;elso" + tag + "@example.hu;+361" + tag,
                "Második " + tag + "\t4024\tDebrecen " + tag + "\tPiac utca 2.\t\t+362" + tag);

            StringAssert.Contains("2 partner importálva", Modal.AllMessages);
            // The postal address is built from the real address as "zip city, street".
            Assert.AreEqual(1, Count("Partner p JOIN Department d ON d.PartnerId = p.Id AND d.Id = 1 WHERE p.Name = @n AND d.Name = N'Székhely' AND d.RealZip = N'1011' " +
                "AND d.RealCity = N'Budapest' AND d.RealStreet = N'Fő utca 1.' AND d.PostAddress = N'1011 Budapest, Fő utca 1.'", "@n", "Első " + tag));
            Assert.AreEqual(1, Count("Partner p JOIN DepartmentChannel c ON c.PartnerId = p.Id AND c.DepartmentId = 1 WHERE p.Name = @n AND c.ChannelId = @c AND c.Value = @v",
                "@n", "Első " + tag, "@c", settings.EmailChannelId, "@v", "elso" + tag + "@example.hu"));
            Assert.AreEqual(1, Count("Partner p JOIN Department d ON d.PartnerId = p.Id AND d.Id = 1 WHERE p.Name = @n AND d.RealCity = @c", "@n", "Második " + tag, "@c", "Debrecen " + tag));
            // The empty e-mail field adds no row, so the second partner has only its phone
            // channel.
            Assert.AreEqual(1, Count("Partner p JOIN DepartmentChannel c ON c.PartnerId = p.Id WHERE p.Name = @n", "@n", "Második " + tag));
            Assert.AreEqual(1, Count("Partner p JOIN DepartmentChannel c ON c.PartnerId = p.Id WHERE p.Name = @n AND c.ChannelId = @c AND c.Value = @v",
                "@n", "Második " + tag, "@c", settings.PhoneChannelId, "@v", "+362" + tag));
        }

        [Test]
        public void LineWithoutNameIsReportedAndSkipped()
        {
            string tag = Unique();
            Import(2, "Név " + tag + ";6720;Szeged", "", " ;6720;Üres " + tag + ";Utca 3.");

            StringAssert.Contains("1 partner importálva", Modal.AllMessages);
            StringAssert.Contains("kihagyott sorok: 3", Modal.AllMessages);
            Assert.AreEqual(1, Count("Partner WHERE Name = @n", "@n", "Név " + tag));
            Assert.AreEqual(0, Count("Department WHERE RealCity = @c", "@c", "Üres " + tag));
        }

        [Test]
        public void AFailingLineImportsNothing()
        {
            string tag = Unique();
            // The second line's zip is eleven 9s, which makes the save fail.
            Import(2, "Jó " + tag + ";1011;Budapest", "Rossz " + tag + ";" + new string('9', 11) + ";Budapest");

            StringAssert.DoesNotContain("importálva", Modal.AllMessages);
            // The valid first line is not kept either, so the import saves all lines or none.
            Assert.AreEqual(0, Count("Partner WHERE Name = @n", "@n", "Jó " + tag));
        }
    }
}
