// Stand-in for the host framework (Cobra.Db): written from the callers in src/.
using System.Configuration;
using System.Data.SqlClient;

namespace Cobra.Db
{
    public static class ConnectionManager
    {
        /// <summary>The connection string "Partner" of the running program's config.</summary>
        public static string ConnectionString
        {
            get
            {
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["Partner"];
                if (settings == null) throw new ConfigurationErrorsException("A \"Partner\" kapcsolat nincs beállítva (app.config).");
                return settings.ConnectionString;
            }
        }

        /// <summary>A new, closed connection; the caller opens and closes it.</summary>
        public static SqlConnection GetSqlConnection()
        {
            return new SqlConnection(ConnectionString);
        }
    }
}
