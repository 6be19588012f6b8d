using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Clicxoft.Util;
using Cobra.Custom;
using NUnit.Framework;

namespace Partner.Tests
{
    /// <summary>Issue 4: the simplified partner browser and dialog, joined as the program joins them.</summary>
    [TestFixture]
    public class MiniPartnerTests
    {
        static readonly Guid SettingsId = new Guid("da8d14a5-9890-443d-a46d-d8d337369709");
        // conto.sql: channels 1 E-mail, 3 Mobil (SMS), 4 Honlap; client number type 4 Vevőkód.
        const int Email = 1, Sms = 3, HomePage = 4, ClientNoType = 4;
        object savedSettings;

        [TestFixtureSetUp]
        public void SetSettings()
        {
            savedSettings = TestDb.Scalar("SELECT Value FROM PluginParam WHERE Id = @Id", "@Id", SettingsId);
            SettingParamDataSet settings = new SettingParamDataSet();
            SettingParamDataSet.SettingTableRow row = settings.SettingTable.NewSettingTableRow();
            row.EmailChannelId = Email;
            row.PhoneChannelId = Sms;
            row.HomePageId = HomePage;
            row.PartnerClientNo = ClientNoType;
            settings.SettingTable.AddSettingTableRow(row);
            StringWriter xml = new StringWriter();
            settings.WriteXml(xml, XmlWriteMode.WriteSchema);
            StoreSettings(xml.ToString());
        }

        [TestFixtureTearDown]
        public void RestoreSettings()
        {
            StoreSettings(savedSettings as string);
        }

        static void StoreSettings(string xml)
        {
            TestDb.Exec("DELETE FROM PluginParam WHERE Id = @Id", "@Id", SettingsId);
            if (xml != null) TestDb.Exec("INSERT INTO PluginParam (Id, Value) VALUES (@Id, @Value)", "@Id", SettingsId, "@Value", xml);
        }

        [SetUp, TearDown]
        public void ResetModal()
        {
            Modal.Reset();
        }

        static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void Set(object form, string field, string text)
        {
            Get<TextEdit>(form, field).Text = text;
        }

        /// <summary>Clicks after the running Modal action has returned, so nested dialogs meet a free timer.</summary>
        static void Click(Button button)
        {
            button.BeginInvoke(new MethodInvoker(button.PerformClick));
        }

        static string Unique()
        {
            return "MP" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        static object Db(string sql, int partnerId)
        {
            return TestDb.Scalar(sql, "@P", partnerId);
        }

        static int PartnerIdOf(string name)
        {
            return Convert.ToInt32(TestDb.Scalar("SELECT Id FROM Partner WHERE Name = @Name", "@Name", name));
        }

        static MiniPartnerBrowser OpenBrowser(string nameFilter)
        {
            MiniPartnerBrowser browser = new MiniPartnerBrowser();
            browser.Show();
            Set(browser, "nameFilterEdit", nameFilter);
            Modal.Pump();
            return browser;
        }

        static CBrowserGrid Grid(MiniPartnerBrowser browser)
        {
            return Get<CBrowserGrid>(browser, "Browser");
        }

        /// <summary>A partner as the program stores it, with its head office, e-mail, SMS and client number.</summary>
        static int Seed(string name, string email, string sms, string clientNo)
        {
            int avatar = Convert.ToInt32(TestDb.Scalar("INSERT INTO Avatar (TableTypeId) VALUES (97); SELECT SCOPE_IDENTITY()"));
            int id = Convert.ToInt32(TestDb.Scalar("INSERT INTO Partner (Name, AvatarId, PaymentId, PriceTypeId, VatRegistated) VALUES (@Name, @A, 1, 1, 1); SELECT SCOPE_IDENTITY()",
                "@Name", name, "@A", avatar));
            TestDb.Exec("INSERT INTO Department (PartnerId, Id, Name, RealAddrInherited, PostAddrInherited, PostAddrReal, RealCountryId, RealCity, RealAddress) " +
                "VALUES (@P, 1, N'Székhely', 0, 0, 1, N'HU', N'Szeged', N'6720 Szeged'); " +
                "INSERT INTO DepartmentChannel (PartnerId, DepartmentId, ChannelId, Value) VALUES (@P, 1, @E, @Email), (@P, 1, @S, @Sms); " +
                "INSERT INTO PartnerClientNo (PartnerId, ClientNoId, Value) VALUES (@P, @C, @ClientNo)",
                "@P", id, "@E", Email, "@Email", email, "@S", Sms, "@Sms", sms, "@C", ClientNoType, "@ClientNo", clientNo);
            return id;
        }

        [Test]
        public void BrowserRefreshListsMatchingPartnersUpToTopCount()
        {
            string tag = Unique();
            Seed(tag + " Alfa", "alfa@example.hu", "+36201111111", "V-1");
            Seed(tag + " Béta", "beta@example.hu", "+36202222222", "V-2");
            using (MiniPartnerBrowser browser = OpenBrowser(tag))
            {
                Grid(browser).PerformRefresh();
                Assert.AreEqual(2, Grid(browser).RowCount);
                DataGridViewCellCollection cells = Grid(browser).Rows[0].Cells;
                Assert.AreEqual(new object[] { tag + " Alfa", "6720 Szeged", "V-1", "alfa@example.hu", "+36201111111" },
                    new[] { cells[0].Value, cells[1].Value, cells[2].Value, cells[3].Value, cells[4].Value });
                Assert.AreEqual("Vevőkód", Grid(browser).Columns[2].HeaderText);

                Grid(browser).TopCount = 1;
                Grid(browser).PerformRefresh();
                Assert.AreEqual(1, Grid(browser).RowCount);
            }
        }

        /// <summary>Fills the dialog and presses OK; the name check answers with checkAnswer (none when null).</summary>
        static void FillAndSave(MiniPartnerDialog dialog, string name, DialogResult? checkAnswer)
        {
            Set(dialog, "nameTextEdit", name);
            Set(dialog, "realZipTextEdit", "1011");
            Set(dialog, "realCityTextEdit", "Budapest");
            Set(dialog, "realStreetTextEdit", "Fő utca 1.");
            Set(dialog, "EmailChannelTextEdit", "info@example.hu");
            Set(dialog, "SmsChannelTextEdit", "+36301234567");
            Set(dialog, "honlapTextEdit", "www.example.hu");
            Set(dialog, "ClientNoTextEdit", name.Substring(2, 6));
            Get<CComboBox>(dialog, "categoryCombo").SelectedIndex = 1;
            if (checkAnswer != null) Modal.Next<CheckPartnerDialog>(check => check.DialogResult = checkAnswer.Value);
            Click(dialog.OkBtn);
        }

        [Test]
        public void InsertSavesPartnerWithHeadOfficeChannelsClientNoAndCategoryAndSelectsIt()
        {
            string name = Unique();
            int category = 0;
            using (MiniPartnerBrowser browser = OpenBrowser(name))
            {
                Modal.Next<MiniPartnerDialog>(dialog =>
                {
                    FillAndSave(dialog, name, DialogResult.OK);
                    category = (int)Get<CComboBox>(dialog, "categoryCombo").SelectedValue;
                });
                Grid(browser).PerformInsert(false);
                Modal.Reset();

                int id = PartnerIdOf(name);
                Assert.AreEqual(id, browser.PartnerId);
                Assert.AreEqual("Székhely|1011 Budapest, Fő utca 1.|Budapest\r\nFő utca 1.\r\n1011".Replace("\r\n", Environment.NewLine),
                    Db("SELECT Name + '|' + RealAddress + '|' + PostAddress FROM Department WHERE PartnerId = @P AND Id = 1", id));
                Assert.AreEqual("info@example.hu;+36301234567;www.example.hu", string.Join(";", Array.ConvertAll(new[] { Email, Sms, HomePage }, c =>
                    (string)TestDb.Scalar("SELECT Value FROM DepartmentChannel WHERE PartnerId = @P AND DepartmentId = 1 AND ChannelId = @C", "@P", id, "@C", c))));
                Assert.AreEqual(name.Substring(2, 6), Db("SELECT Value FROM PartnerClientNo WHERE PartnerId = @P AND ClientNoId = " + ClientNoType, id));
                Assert.AreEqual(category, Db("SELECT ac.CategoryId FROM AvatarCategory ac INNER JOIN Partner p ON p.AvatarId = ac.AvatarId WHERE p.Id = @P", id));
                Assert.AreEqual(97, Db("SELECT a.TableTypeId FROM Avatar a INNER JOIN Partner p ON p.Id = @P WHERE a.Id = p.AvatarId", id));
            }
        }
    }
}
