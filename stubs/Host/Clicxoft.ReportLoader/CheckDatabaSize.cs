// Stand-in for the host framework: the size of a database (spelling of the name as the program uses it).
using System;
using System.Data.SqlClient;
using Cobra.Conto.Data;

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
            return Convert.ToDecimal(ContoDb.Run(connection, "SELECT SUM(size) FROM sys.database_files") ?? 0) * 8m;
        }
    }
}
