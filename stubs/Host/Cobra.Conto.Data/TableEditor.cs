// Stand-in for the host framework: the plain editor window behind the *FormHandler classes: a grid over
// one table's rows; Új adds a row; OK saves the added, changed and deleted rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cobra.Base;

namespace Cobra.Conto.Data
{
    internal class TableEditor : DialogBase
    {
        private readonly DataTable table = new DataTable();
        private readonly SqlDataAdapter adapter = new SqlDataAdapter();
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill };
        private readonly string key;
        private object selectedKey;

        /// <summary>
        /// columns are "Column:Header" pairs, the key first. An identity key is not edited. fixedColumn, when
        /// given, limits the rows to fixedValue and fills it in new rows.
        /// </summary>
        internal TableEditor(string title, string tableName, bool identityKey, string fixedColumn, object fixedValue, params string[] columns)
        {
            Text = title;
            ClientSize = new Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            SetConnection();
            string[] names = columns.Select(c => c.Split(':')[0]).ToArray();
            key = names[0];
            List<string> saved = names.Skip(identityKey ? 1 : 0).ToList();
            if (fixedColumn != null) saved.Add(fixedColumn);
            string where = fixedColumn == null ? "" : " WHERE [" + fixedColumn + "] = @Fixed";
            adapter.SelectCommand = ContoDb.Command(Connection, "SELECT [" + key + "], " + Join(saved.Where(c => c != key), "[{0}]")
                + " FROM [" + tableName + "]" + where + " ORDER BY [" + key + "]", fixedColumn == null ? new object[0] : new[] { "@Fixed", fixedValue });
            adapter.InsertCommand = RowCommand("INSERT INTO [" + tableName + "] (" + Join(saved, "[{0}]") + ") VALUES (" + Join(saved, "@{0}") + ")", saved);
            adapter.UpdateCommand = RowCommand("UPDATE [" + tableName + "] SET " + Join(saved, "[{0}] = @{0}") + " WHERE [" + key + "] = @Original_Key", saved);
            adapter.DeleteCommand = RowCommand("DELETE FROM [" + tableName + "] WHERE [" + key + "] = @Original_Key", new List<string>());
            adapter.Fill(table);
            if (fixedColumn != null) table.Columns[fixedColumn].DefaultValue = fixedValue;
            grid.AutoGenerateColumns = false;
            // Mono's DataGridView throws when its new-row line is left: rows are added with the Új button instead.
            grid.AllowUserToAddRows = false;
            foreach (DataColumn column in table.Columns)
            {
                DataGridViewColumn gridColumn = column.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                if (column.DataType == typeof(bool)) column.DefaultValue = false;
                int i = Array.IndexOf(names, column.ColumnName);
                gridColumn.Name = gridColumn.DataPropertyName = column.ColumnName;
                gridColumn.HeaderText = i < 0 ? column.ColumnName : columns[i].Split(':')[1];
                gridColumn.Visible = i >= 0;
                gridColumn.ReadOnly = i == 0 && identityKey;
                grid.Columns.Add(gridColumn);
            }
            grid.DataSource = table;
            DataPanel.Controls.Add(grid);
            FunctionPanel.Controls.Add(NewButton("newBtn", "Új", 6, delegate { AddRow(); }));
        }

        /// <summary>Adds an empty row and starts editing its first editable cell.</summary>
        private void AddRow()
        {
            DataRow added = table.NewRow();
            table.Rows.Add(added);
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row == added);
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible && !c.ReadOnly);
            grid.Focus();
            grid.BeginEdit(true);
        }

        private static string Join(IEnumerable<string> names, string format)
        {
            return String.Join(", ", names.Select(n => String.Format(format, n)).ToArray());
        }

        private SqlCommand RowCommand(string sql, List<string> saved)
        {
            SqlCommand command = ContoDb.Command(Connection, sql);
            foreach (string column in saved) command.Parameters.Add(new SqlParameter { ParameterName = "@" + column, SourceColumn = column });
            if (sql.Contains("@Original_Key"))
                command.Parameters.Add(new SqlParameter { ParameterName = "@Original_Key", SourceColumn = key, SourceVersion = DataRowVersion.Original });
            return command;
        }

        /// <summary>The key of the row chosen when the window closed with OK; set before showing, it picks that row.</summary>
        internal object SelectedKey
        {
            get { return selectedKey; }
            set { selectedKey = value; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            foreach (DataGridViewRow row in grid.Rows)
                if (selectedKey != null && Equals(row.Cells[key].Value, selectedKey)) grid.CurrentCell = row.Cells[key];
        }

        protected override bool HasChanges()
        {
            grid.EndEdit();
            BindingContext[table].EndCurrentEdit();
            if (grid.CurrentRow != null && !grid.CurrentRow.IsNewRow) selectedKey = grid.CurrentRow.Cells[key].Value;
            return table.GetChanges() != null;
        }

        protected override void AcceptChanges()
        {
            adapter.Update(table);
        }

        protected override void RejectChanges()
        {
            table.RejectChanges();
        }
    }
}
