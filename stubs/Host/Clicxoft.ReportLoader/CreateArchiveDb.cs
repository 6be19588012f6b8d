// Stand-in for the host framework: creates an (archive) database through the given connection.
using System.Data.SqlClient;
using Cobra.Conto.Data;

namespace Clicxoft.ReportLoader
{
    public class CreateArchiveDb
    {
        /// <summary>Runs CREATE DATABASE on the given connection.</summary>
        public void CreateDb(string databaseName, SqlConnection connection)
        {
            ContoDb.Run(connection, "CREATE DATABASE [" + databaseName.Replace("]", "]]") + "]");
        }
    }
}
