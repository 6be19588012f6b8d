/*
 * Makes sure ContoUserChannel exists and adds a user with a unique login. It then drives the
 * ContoUserChannels grid dialog twice through Edit, to show that edited channels are saved and
 * that a second save updates the same row instead of adding one.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using NUnit.Framework;

namespace Partner.Tests
{
    [TestFixture]
    public class ContoUserChannelsTests
    {
        [Test]
        public void ChangedChannelsAreSavedAndShownAgain()
        {
            // The using disposes the connection once VerifyContoUserChannel has made the table.
            using (SqlConnection connection = new SqlConnection(TestDb.ConnectionString))
                new CheckPartnerTables().VerifyContoUserChannel(connection);
            string login = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Login and full name are the same unique value, so Edit can find the user's grid row
            // by full name.
            TestDb.Exec("INSERT INTO ContoUser (LoginName, FullName, Password, IsLocked, LoginTryCount, ConfirmExit) VALUES (@l, @l, 'x', 0, 0, 0)", "@l", login);
            int userId = Convert.ToInt32(TestDb.Scalar("SELECT Id FROM ContoUser WHERE LoginName = @l", "@l", login));

            Assert.AreEqual(DialogResult.OK, Edit(login, "a@b.hu", "+3630"));
            Assert.AreEqual("a@b.hu", TestDb.Scalar("SELECT EmailChannel FROM ContoUserChannel WHERE ContoUserId = @u", "@u", userId));
            // A null SMS leaves that cell untouched, so the stored number must survive while the
            // e-mail changes.
            Assert.AreEqual(DialogResult.OK, Edit(login, "c@d.hu", null));
            Assert.AreEqual(1, Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM ContoUserChannel WHERE ContoUserId = @u", "@u", userId)));
            Assert.AreEqual("c@d.hu", TestDb.Scalar("SELECT EmailChannel FROM ContoUserChannel WHERE ContoUserId = @u", "@u", userId));
            Assert.AreEqual("+3630", TestDb.Scalar("SELECT SmsChannel FROM ContoUserChannel WHERE ContoUserId = @u", "@u", userId));
        }

        static DialogResult Edit(string fullName, string email, string sms)
        {
            Modal.Reset();
            // Modal.Next queues this callback for the next ContoUserChannels form that opens, so
            // it runs inside the modal loop and ends it with OK.
            Modal.Next<ContoUserChannels>(form =>
            {
                DataGridView grid = (DataGridView)form.DataPanel.Controls["Grid"];
                foreach (DataGridViewRow row in grid.Rows)
                    if ((string)row.Cells["fullNameColumn"].Value == fullName)
                    {
                        if (email != null) row.Cells["emailChannelColumn"].Value = email;
                        if (sms != null) row.Cells["smsChannelColumn"].Value = sms;
                    }
                form.OkBtn.PerformClick();
            });
            DialogResult result = new ContoUserChannels().SafeShowDialog();
            // Resetting again keeps a callback that never ran from reaching a later test.
            Modal.Reset();
            return result;
        }
    }
}
