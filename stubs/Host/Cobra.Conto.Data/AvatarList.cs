// Stand-in for the host framework: a plain list of the rows a query gives for a record (its avatar), one column
// per query column, shared by the attachments and extra-data controls.
using System.Data;
using System.Windows.Forms;

namespace Cobra.Conto.Data
{
    internal class AvatarList : ListView
    {
        private readonly string sql;
        private int avatarId;

        /// <summary>sql reads the rows of @AvatarId; one header per column.</summary>
        internal AvatarList(string name, string sql, params string[] headers)
        {
            this.sql = sql;
            Name = name;
            Dock = DockStyle.Fill;
            View = View.Details;
            foreach (string header in headers) Columns.Add(header, 200);
        }

        /// <summary>The record whose rows are listed; 0 lists nothing.</summary>
        internal int AvatarId
        {
            get { return avatarId; }
            set
            {
                avatarId = value;
                Items.Clear();
                if (value == 0) return;
                foreach (DataRow row in ContoDb.Table(sql, "@AvatarId", value).Rows)
                    Items.Add(new ListViewItem(System.Array.ConvertAll(row.ItemArray, v => v.ToString())));
            }
        }
    }
}
