// Stand-in for the host framework: the change log (table ChangeLog). A record is identified by its
// AvatarId when its table has one (else by its Id), with the table's type id.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace Cobra.Conto.Data
{
    public static class ChangeLog
    {
        /// <summary>Stores one ChangeLog row per changed column of every modified row of the table; an added row's
        /// columns are stored once the row is saved and has its ids (in the same transaction).</summary>
        public static void StoreTableChangeLog(DataTable table, int tableTypeId, int userId, SqlConnection connection, SqlTransaction transaction)
        {
            foreach (DataRow row in table.Rows)
            {
                DataRow added = row;
                if (row.RowState == DataRowState.Added)
                {
                    DataRowChangeEventHandler saved = null;
                    saved = delegate(object sender, DataRowChangeEventArgs e)
                    {
                        if (e.Row != added || e.Action != DataRowAction.Commit) return;
                        if (transaction.Connection == null) { table.RowChanged -= saved; return; } // a failed save ended it
                        // Mono commits the row while the insert's reader is still open; the row is committed again
                        // once the save is over, and stored then.
                        try { Store(added, DataRowVersion.Current, tableTypeId, userId, connection, transaction); }
                        catch (InvalidOperationException) { return; }
                        table.RowChanged -= saved;
                    };
                    table.RowChanged += saved;
                }
                else if (row.RowState == DataRowState.Modified)
                    Store(row, DataRowVersion.Original, tableTypeId, userId, connection, transaction);
            }
        }

        private static void Store(DataRow row, DataRowVersion oldVersion, int tableTypeId, int userId, SqlConnection connection, SqlTransaction transaction)
        {
            const string sql = "INSERT INTO ChangeLog (TableTypeId, RecordId, ContoUserId, ChangeDate, ColumnName, OldValue, NewValue) "
                + "VALUES (@TableTypeId, @RecordId, @ContoUserId, GETDATE(), @ColumnName, @OldValue, @NewValue)";
            DataTable table = row.Table;
            object recordId = table.Columns.Contains("AvatarId") && !row.IsNull("AvatarId") ? row["AvatarId"] : row["Id"];
            foreach (DataColumn column in table.Columns)
            {
                object oldValue = oldVersion == DataRowVersion.Current ? DBNull.Value : row[column, oldVersion], newValue = row[column, DataRowVersion.Current];
                if (column.DataType == typeof(byte[]) || Equals(oldValue, newValue)) continue;
                using (SqlCommand command = ContoDb.Command(connection, sql, "@TableTypeId", tableTypeId, "@RecordId", recordId,
                    "@ContoUserId", userId, "@ColumnName", column.ColumnName, "@OldValue", Text(oldValue), "@NewValue", Text(newValue)))
                {
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();
                }
            }
        }

        private static string Text(object value)
        {
            return value is DBNull ? null : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Shows the changes of the record with the avatar in a plain window.</summary>
        public static void ShowRecordChangeLog(int avatarId, IWin32Window owner)
        {
            DataTable log = ContoDb.Table("SELECT l.ChangeDate AS [Dátum], u.FullName AS [Felhasználó], l.ColumnName AS [Mező], "
                + "l.OldValue AS [Régi érték], l.NewValue AS [Új érték] FROM ChangeLog l LEFT JOIN ContoUser u ON u.Id = l.ContoUserId "
                + "WHERE l.RecordId = @RecordId AND l.TableTypeId IN (SELECT TableTypeId FROM Avatar WHERE Id = @RecordId) ORDER BY l.ChangeDate, l.Id",
                "@RecordId", avatarId);
            using (Form form = new Form { Text = "Változásnapló", Width = 700, Height = 400, StartPosition = FormStartPosition.CenterParent })
            {
                form.Controls.Add(new DataGridView { Name = "logGrid", Dock = DockStyle.Fill, DataSource = log, ReadOnly = true,
                    AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill });
                form.ShowDialog(owner);
            }
        }
    }
}
