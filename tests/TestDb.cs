using System.Configuration;
using System.Data.SqlClient;

namespace Partner.Tests
{
    /// <summary>Test helper: the tests' connection string and one-off commands with @parameters
    /// given as name/value pairs, e.g. Scalar("SELECT Id FROM X WHERE Name = @n", "@n", name).</summary>
    public static class TestDb
    {
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["Partner"].ConnectionString; }
        }

        public static int Exec(string sql, params object[] nameValuePairs)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand command = Command(connection, sql, nameValuePairs))
                return command.ExecuteNonQuery();
        }

        public static object Scalar(string sql, params object[] nameValuePairs)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand command = Command(connection, sql, nameValuePairs))
                return command.ExecuteScalar();
        }

        /// <summary>Creates the program's own tables (PartnerEvent, PartnerEventType, PartnerTodoEvent) when missing,
        /// as the program's start does. The script is found beside the runner: run the tests with the runner copied
        /// beside them (mono tests/bin/Debug/nunit-console.exe), as .ci/run does.</summary>
        public static void EnsurePartnerTables()
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
                new CheckPartnerTables().VerifyIsExist(connection);
        }

        /// <summary>A partner with its avatar (table type 97), the first payment and price type; returns its id.</summary>
        public static int NewPartner(string name, out int avatarId)
        {
            avatarId = System.Convert.ToInt32(Scalar("INSERT INTO Avatar (TableTypeId) VALUES (97); SELECT SCOPE_IDENTITY()"));
            return System.Convert.ToInt32(Scalar("INSERT INTO Partner (Name, AvatarId, PaymentId, PriceTypeId, VatRegistated) " +
                "VALUES (@Name, @AvatarId, 1, 1, 1); SELECT SCOPE_IDENTITY()", "@Name", name, "@AvatarId", avatarId));
        }

        public static int NewPartner(string name)
        {
            int avatarId;
            return NewPartner(name, out avatarId);
        }

        static SqlCommand Command(SqlConnection connection, string sql, object[] pairs)
        {
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                command.Parameters.AddWithValue((string)pairs[i], pairs[i + 1] ?? System.DBNull.Value);
            return command;
        }
    }
}
