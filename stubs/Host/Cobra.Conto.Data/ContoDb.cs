// Stand-in for the host framework: the database plumbing shared by the stand-in's own classes
// (a fresh connection from ConnectionManager per call; parameters as name, value pairs).
using System;
using System.Data;
using System.Data.SqlClient;

namespace Cobra.Conto.Data
{
    internal static class ContoDb
    {
        internal static SqlCommand Command(SqlConnection connection, string sql, params object[] nameValues)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            return command;
        }

        /// <summary>Runs the batch on the given connection (opened and closed here if it is closed); the first value or null.</summary>
        internal static object Run(SqlConnection connection, string sql, params object[] nameValues)
        {
            bool open = connection.State != ConnectionState.Open;
            if (open) connection.Open();
            try
            {
                object value = Command(connection, sql, nameValues).ExecuteScalar();
                return value is DBNull ? null : value;
            }
            finally
            {
                if (open) connection.Close();
            }
        }

        internal static DataTable Table(string sql, params object[] nameValues)
        {
            using (SqlConnection connection = Cobra.Db.ConnectionManager.GetSqlConnection())
            using (SqlDataAdapter adapter = new SqlDataAdapter(Command(connection, sql, nameValues)))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>Runs the statement; the number of rows it changed.</summary>
        internal static int Exec(string sql, params object[] nameValues)
        {
            using (SqlConnection connection = Cobra.Db.ConnectionManager.GetSqlConnection())
            using (SqlCommand command = Command(connection, sql, nameValues))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>Runs the batch; the first column of the first row, or null.</summary>
        internal static object Scalar(string sql, params object[] nameValues)
        {
            using (SqlConnection connection = Cobra.Db.ConnectionManager.GetSqlConnection())
            using (SqlCommand command = Command(connection, sql, nameValues))
            {
                connection.Open();
                object value = command.ExecuteScalar();
                return value is DBNull ? null : value;
            }
        }
    }
}
