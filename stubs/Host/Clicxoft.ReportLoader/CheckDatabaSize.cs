// Stand-in for the host framework: the size of a database (spelling of the name as the program uses it).
using System;
using System.Data.SqlClient;

namespace Clicxoft.ReportLoader
{
    public class CheckDatabaSize
    {
        /// <summary>
        /// The size in KB of the database the connection points at (its catalog is databaseName): the sum
        /// of its files' 8 KB pages. The caller divides by 1000 to show MB.
        /// </summary>
        public decimal DatabaseSize(string databaseName, SqlConnection connection)
        {
            bool opened = connection.State != System.Data.ConnectionState.Open;
            if (opened) connection.Open();
            try
            {
                using (SqlCommand command = new SqlCommand("SELECT SUM(size) FROM sys.database_files", connection))
                {
                    object pages = command.ExecuteScalar();
                    return pages == null || pages is DBNull ? 0m : Convert.ToDecimal(pages) * 8m;
                }
            }
            finally
            {
                if (opened) connection.Close();
            }
        }
    }
}
