using System;
using NUnit.Framework;

namespace Partner.Tests
{
    /// <summary>The program settings: SettingsValue (the PluginParam XML row) and the settings dialog.</summary>
    [TestFixture]
    public class SettingsTests
    {
        static readonly Guid Key = new Guid("da8d14a5-9890-443d-a46d-d8d337369709");
        const string SystemDefaultColumns = "PartnerNameCheckingCharNumbers, PartnerNameCheckingFromBegin, PartnerNameDifferenceIndex, VATNrClientNoId, EUVATNrClientNoId, GroupVATNrClientNoId";
        object storedXml;
        object[] storedDefaults;

        static string StoredXml()
        {
            return (string)TestDb.Scalar("SELECT Value FROM PluginParam WHERE Id = @id", "@id", Key);
        }

        static object SystemDefault(string column)
        {
            return TestDb.Scalar("SELECT " + column + " FROM SystemDefault WHERE Id = 1");
        }

        // Other tests read these settings: keep the stored row and the system default as they were.
        [SetUp]
        public void Keep()
        {
            Modal.Reset();
            storedXml = StoredXml();
            string[] columns = SystemDefaultColumns.Split(',');
            storedDefaults = new object[columns.Length * 2];
            for (int i = 0; i < columns.Length; i++)
            {
                storedDefaults[2 * i] = "@" + columns[i].Trim();
                storedDefaults[2 * i + 1] = SystemDefault(columns[i]);
            }
        }

        [TearDown]
        public void Restore()
        {
            TestDb.Exec("DELETE FROM PluginParam WHERE Id = @id", "@id", Key);
            if (storedXml != null) TestDb.Exec("INSERT INTO PluginParam (Id, Value) VALUES (@id, @v)", "@id", Key, "@v", storedXml);
            string set = "";
            for (int i = 0; i < storedDefaults.Length; i += 2) set += (i > 0 ? ", " : "") + ((string)storedDefaults[i]).Substring(1) + " = " + storedDefaults[i];
            TestDb.Exec("UPDATE SystemDefault SET " + set + " WHERE Id = 1", storedDefaults);
            Modal.Reset();
        }

        [Test]
        public void LoadStoresTheDefaultRowThenReadsTheStoredOne()
        {
            TestDb.Exec("DELETE FROM PluginParam WHERE Id = @id", "@id", Key);
            SettingsValue settings = new SettingsValue();
            Assert.AreEqual(0, settings.PhoneChannelId);
            Assert.IsTrue(settings.IsIdentByClienNo);
            Assert.AreEqual(3, settings.PartnerNameCheckingCharNumbers);
            Assert.AreEqual(string.Empty, settings.ArchiveDb);

            Assert.IsTrue(settings.Load());
            Assert.AreEqual(1, settings.PhoneChannelId);
            Assert.AreEqual(1, settings.HomePageId);
            Assert.IsFalse(settings.IsIdentByClienNo);
            Assert.AreEqual(0, settings.ClientNo);
            Assert.AreEqual(SystemDefault("PartnerNameCheckingCharNumbers"), settings.PartnerNameCheckingCharNumbers);
            string xml = StoredXml();
            StringAssert.Contains("<xs:schema", xml);
            StringAssert.Contains("<HomePageId>1</HomePageId>", xml);

            TestDb.Exec("UPDATE PluginParam SET Value = @v WHERE Id = @id", "@id", Key, "@v",
                xml.Replace("<HomePageId>1</HomePageId>", "<HomePageId>4</HomePageId><PartnerClientNo>2</PartnerClientNo>"));
            settings = new SettingsValue();
            settings.Load();
            Assert.AreEqual(4, settings.HomePageId);
            Assert.AreEqual(2, settings.ClientNo);
            Assert.AreEqual(1, settings.PhoneChannelId);
        }
    }
}
