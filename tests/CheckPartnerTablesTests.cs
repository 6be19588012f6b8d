/*
 * Runs the schema checks of CheckPartnerTables against throwaway databases, which NewDatabase
 * makes and can fill from conto.sql. Every query goes through Run, which opens the connection only
 * when it is closed and closes only what it opened, so a test can hand the class either a closed
 * connection or one it holds open. Count and Exists read tables by name. The tests call the Verify
 * and Drop methods twice or in a chosen order to show that a second run changes nothing and that a
 * failing run leaves no table behind.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace Partner.Tests
{
    /// <summary>Issue 2: the schema checks of CheckPartnerTables, each in a new database of its own
    /// (CREATE DATABASE through the stand-in), so "conto" keeps its tables.</summary>
    [TestFixture]
    public class CheckPartnerTablesTests
    {
        static readonly string[] OldTemplateTables = { "LorlaliaEmailTemplateItem", "LorlaliaEmailTemplate", "LorlaliaSmsTemplateItem", "LorlaliaSmsTemplate" };
        const string InsertTemplate = "INSERT INTO [dbo].[LorlaliaEmailTemplate] ([Name], [Subject], [BodyHtml], [BodyText]) VALUES (N'n', N's', N'<p/>', N'')";

        /// <summary>A new empty database, or one made from the host script conto.sql (copied to the test folder).</summary>
        static SqlConnection NewDatabase(bool hostTables)
        {
            // Ten hex digits of a GUID in "N" format give a fresh name on each call, "cpt" plus 10
            // characters, so no two tests share a database.
            string name = "cpt" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The database is created over the shared test connection, but the connection returned
            // below points at the new catalog only.
            TestDb.Exec("CREATE DATABASE [" + name + "]");
            // Only InitialCatalog is changed, so the server and credentials stay those of the
            // shared test connection.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(TestDb.ConnectionString);
            builder.InitialCatalog = name;
            // The connection is returned closed; each Run call opens and closes it unless the test
            // opened it first.
            SqlConnection connection = new SqlConnection(builder.ConnectionString);
            // The whole host script goes through Run as one command text, so it runs as a single
            // batch.
            if (hostTables)
                Run(connection, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conto.sql")));
            return connection;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the batch yields no rows. The
        /// open flag keeps the caller's state, so a connection held open is neither reopened nor
        /// closed.
        /// </summary>
        static object Run(SqlConnection connection, string sql)
        {
            bool open = connection.State == ConnectionState.Open;
            if (!open) connection.Open();
            try
            {
                using (SqlCommand command = new SqlCommand(sql, connection))
                    return command.ExecuteScalar();
            }
            finally
            {
                // Closing in finally keeps a failing statement from leaving open a connection that
                // a test expects to find closed.
                if (!open) connection.Close();
            }
        }

        static int Count(SqlConnection connection, string table)
        {
            // The table name is spliced into the text inside brackets, so only the plain names
            // these tests pass belong here.
            return Convert.ToInt32(Run(connection, "SELECT COUNT(*) FROM [dbo].[" + table + "]"));
        }

        static bool Exists(SqlConnection connection, string table)
        {
            // A missing table makes the count raise SqlException, which is read as absence; any
            // other SQL error is read as absence too.
            try { Count(connection, table); return true; }
            catch (SqlException) { return false; }
        }

        [Test]
        public void VerifyIsExistRunsTheScriptOnceAndTheEventTablesTakeEvents()
        {
            // The host tables are needed because the rows inserted below go into Avatar and
            // Partner, which only conto.sql creates here.
            SqlConnection connection = NewDatabase(true);
            CheckPartnerTables tables = new CheckPartnerTables();
            tables.VerifyIsExist(connection);
            // The type count after the first run is the baseline; the second run must leave it
            // equal, so the seed rows are not inserted twice.
            int types = Count(connection, "PartnerEventType");
            Assert.Greater(types, 0);
            Assert.AreEqual(0, Count(connection, "PartnerTodoEvent"));
            // SCOPE_IDENTITY chains the batch: the new Avatar id goes into Partner, and the new
            // Partner id goes into PartnerEvent.
            Run(connection, @"INSERT INTO [dbo].[Avatar] ([TableTypeId]) VALUES (1)
                INSERT INTO [dbo].[Partner] ([Name], [AvatarId], [PaymentId], [PriceTypeId], [VatRegistated]) VALUES (N'p', SCOPE_IDENTITY(), 1, 1, 0)
                INSERT INTO [dbo].[PartnerEvent] ([PartnerId], [EventDate], [Name], [TypeId], [Description], [ContoUserId], [ContactId])
                VALUES (SCOPE_IDENTITY(), GETDATE(), N'e', 1, N'd', 1, NULL)");

            // A second call on a schema that already exists must keep both the seeded types and
            // the event row.
            tables.VerifyIsExist(connection);

            Assert.AreEqual(ConnectionState.Closed, connection.State, "the connection it opened is closed again");
            Assert.AreEqual(types, Count(connection, "PartnerEventType"));
            Assert.AreEqual(1, Count(connection, "PartnerEvent"));
        }

        [Test]
        public void VerifyIsExistWithoutTheScriptRollsBackAndThrows()
        {
            // Moving the file away from the SqlScripts folder beside the running executable is
            // what makes VerifyIsExist fail below.
            string script = Path.Combine(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "SqlScripts"), "CreatePartnerTables.sql");
            SqlConnection connection = NewDatabase(false);
            // Opening first covers the case where the caller already holds the connection open;
            // the test closes it itself at the end.
            connection.Open();
            // Renaming hides the script, and the finally block moves it back so later tests still
            // find it.
            File.Move(script, script + ".aside");
            try
            {
                // NUnit's Assert.Throws matches the exact type, so the method must throw
                // System.Exception itself and not a subclass.
                Assert.Throws<Exception>(() => new CheckPartnerTables().VerifyIsExist(connection));
            }
            finally
            {
                File.Move(script + ".aside", script);
            }
            // A command without a transaction runs only when the method's transaction has ended.
            Assert.AreEqual(1, Convert.ToInt32(Run(connection, "SELECT 1")));
            // With no PartnerEvent table after the failure, whatever the method created before
            // failing must have been rolled back.
            Assert.IsFalse(Exists(connection, "PartnerEvent"));
            connection.Close();
        }

        [Test]
        public void VerifyContoUserChannelCreatesTheTableAndAUsersChannelsGoWithTheUser()
        {
            SqlConnection connection = NewDatabase(true);
            // This runs against the host tables because the channel rows refer to ContoUser users.
            new CheckPartnerTables().VerifyContoUserChannel(connection);
            // The channel row takes the user's id by login name, so no identity value has to be
            // read back.
            Run(connection, @"INSERT INTO [dbo].[ContoUser] ([LoginName], [FullName]) VALUES (N'u', N'U')
                INSERT INTO [dbo].[ContoUserChannel] ([ContoUserId], [EmailChannel], [SmsChannel])
                SELECT [Id], N'u@example.hu', N'+36301234567' FROM [dbo].[ContoUser] WHERE [LoginName] = N'u'");
            // A second call on the existing table must keep the row, as the count of 1 checks.
            new CheckPartnerTables().VerifyContoUserChannel(connection);
            Assert.AreEqual(ConnectionState.Closed, connection.State, "the connection it opened is closed again");
            Assert.AreEqual(1, Count(connection, "ContoUserChannel"));

            // Deleting the user must also remove the user's channel row, so the table needs a
            // cascading link to ContoUser.
            Run(connection, "DELETE FROM [dbo].[ContoUser] WHERE [LoginName] = N'u'");

            Assert.AreEqual(0, Count(connection, "ContoUserChannel"));
        }

        [Test]
        public void DropLorlaliaEmailTemplateDropsTheOldTablesAndVerifyCreatesTheNewOnes()
        {
            SqlConnection connection = NewDatabase(false);
            // The old tables have only Id and Name, so the later insert with subject and body
            // columns succeeds only if Verify built a new table.
            foreach (string table in OldTemplateTables)
                Run(connection, "CREATE TABLE [dbo].[" + table + "]([Id] [int] IDENTITY(1,1) NOT NULL, [Name] [nvarchar](50) NULL)");
            CheckPartnerTables tables = new CheckPartnerTables();

            tables.DropLorlaliaEmailTemplate(connection);
            foreach (string table in OldTemplateTables)
                Assert.IsFalse(Exists(connection, table), table);

            tables.VerifyLorlaliaEmailTemplate(connection);
            Run(connection, InsertTemplate);
            // The insert gives no IsHtml value, so the new column must default to false.
            Assert.AreEqual(false, Run(connection, "SELECT [IsHtml] FROM [dbo].[LorlaliaEmailTemplate]"));
            // The SMS table is created alongside the email table and starts empty.
            Assert.AreEqual(0, Count(connection, "LorlaliaSmsTemplate"));
        }

        [Test]
        public void DropLorlaliaEmailTemplateLeavesACleanDatabaseAsItIs()
        {
            // The starting tables are ones the class made itself, so the drop must treat them as
            // current and keep them.
            SqlConnection connection = NewDatabase(false);
            CheckPartnerTables tables = new CheckPartnerTables();
            tables.VerifyLorlaliaEmailTemplate(connection);
            Run(connection, InsertTemplate);

            // Drop followed by Verify on the new schema must keep the inserted row, as the count
            // of 1 checks.
            tables.DropLorlaliaEmailTemplate(connection);
            tables.VerifyLorlaliaEmailTemplate(connection);

            Assert.AreEqual(ConnectionState.Closed, connection.State, "the connection it opened is closed again");
            Assert.AreEqual(1, Count(connection, "LorlaliaEmailTemplate"));
            Assert.IsTrue(Exists(connection, "LorlaliaSmsTemplate"));
        }

        [Test]
        public void VerifyLorlaliaEmailTemplateRollsBackTheEmailTableWhenTheSmsTableIsThere()
        {
            SqlConnection connection = NewDatabase(false);
            // A lone SMS table makes creating the pair fail part-way through.
            Run(connection, "CREATE TABLE [dbo].[LorlaliaSmsTemplate]([Id] [int] IDENTITY(1,1) NOT NULL)");

            Assert.Throws<Exception>(() => new CheckPartnerTables().VerifyLorlaliaEmailTemplate(connection));

            // The email table created before the failure must be gone, so its creation has to be
            // rolled back along with the failed SMS step.
            Assert.IsFalse(Exists(connection, "LorlaliaEmailTemplate"));
        }
    }
}
