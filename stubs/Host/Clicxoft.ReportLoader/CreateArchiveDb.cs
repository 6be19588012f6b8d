// Stand-in for the host framework: creates an (archive) database through the given connection.
using System.Data.SqlClient;

namespace Clicxoft.ReportLoader
{
    public class CreateArchiveDb
    {
        /// <summary>Runs CREATE DATABASE on the given connection, opening it if it is closed.</summary>
        public void CreateDb(string databaseName, SqlConnection connection)
        {
            bool opened = connection.State != System.Data.ConnectionState.Open;
            if (opened) connection.Open();
            try
            {
                using (SqlCommand command = new SqlCommand("CREATE DATABASE [" + databaseName.Replace("]", "]]") + "]", connection))
                    command.ExecuteNonQuery();
            }
            finally
            {
                if (opened) connection.Close();
            }
        }
    }
}
