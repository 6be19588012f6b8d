using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Partner
{
    /// <summary>
    /// Plumbing shared by the hand-written TableAdapters: the connection, the transaction that is set on
    /// every command, and Fill/Update through a SqlDataAdapter. A parameter @Col of an insert or update
    /// command takes the value of column Col; @Original_Col takes the column's original value.
    /// </summary>
    public class TableAdapterBase : Component
    {
        private bool clearBeforeFill = true;

        public bool ClearBeforeFill
        {
            get { return clearBeforeFill; }
            set { clearBeforeFill = value; }
        }

        public SqlConnection Connection { get; set; }

        public SqlTransaction Transaction { get; set; }

        protected SqlCommand Command(string sql, params object[] nameValues)
        {
            SqlCommand command = new SqlCommand(sql, Connection, Transaction);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>Fills the table from a query whose parameters are given as name, value pairs.</summary>
        protected int Fill(DataTable table, string sql, params object[] nameValues)
        {
            if (clearBeforeFill)
            {
                table.Clear();
            }
            using (SqlDataAdapter adapter = new SqlDataAdapter(Command(sql, nameValues)))
            {
                adapter.MissingSchemaAction = MissingSchemaAction.Ignore;
                return adapter.Fill(table);
            }
        }

        /// <summary>Saves the added, modified and deleted rows; insertSql may end with a SELECT that reads the new row back.
        /// The rows are accepted after the commands have run (Mono accepts them while a command's reader is still open,
        /// so a RowChanged handler could not use the connection).</summary>
        protected int Update(DataTable table, string insertSql, string updateSql, string deleteSql)
        {
            int count;
            using (SqlDataAdapter adapter = new SqlDataAdapter())
            {
                adapter.InsertCommand = RowCommand(insertSql);
                adapter.UpdateCommand = RowCommand(updateSql);
                adapter.DeleteCommand = RowCommand(deleteSql);
                adapter.AcceptChangesDuringUpdate = false;
                count = adapter.Update(table);
            }
            table.AcceptChanges();
            return count;
        }

        private SqlCommand RowCommand(string sql)
        {
            if (sql == null)
            {
                return null;
            }
            SqlCommand command = Command(sql);
            foreach (Match m in Regex.Matches(sql, @"@(Original_)?(\w+)"))
            {
                if (command.Parameters.Contains(m.Value))
                {
                    continue;
                }
                SqlParameter parameter = command.Parameters.Add(new SqlParameter());
                parameter.ParameterName = m.Value;
                parameter.SourceColumn = m.Groups[2].Value;
                parameter.SourceVersion = m.Groups[1].Success ? DataRowVersion.Original : DataRowVersion.Current;
            }
            command.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            return command;
        }
    }
}
