// Stand-in for the host framework: the common part of PartnerEdit and ContactEdit, a text box that picks a record by its name.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Cobra.Conto.Data;

namespace Cobra.Conto.Partner
{
    public abstract class LookupEdit : TextBox
    {
        private readonly string table;
        private readonly string caption;
        private string picked = string.Empty;
        private int id;

        protected LookupEdit(string table, string caption)
        {
            this.table = table;
            this.caption = caption;
        }

        /// <summary>Raised when the user has picked another record (not when Value is set).</summary>
        public event EventHandler DataChangeCommitted;

        protected int Id
        {
            get { return id; }
        }

        /// <summary>The picked record's id (0 when none); setting it shows the record's name.</summary>
        [Bindable(true)]
        public object Value
        {
            get { return id; }
            set
            {
                id = value == null || value is DBNull ? 0 : Convert.ToInt32(value);
                DataTable names = id == 0 ? null : ContoDb.Table("SELECT Name FROM [" + table + "] WHERE Id = @Id", "@Id", id);
                picked = Text = names != null && names.Rows.Count > 0 ? (string)names.Rows[0][0] : string.Empty;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Pick();
            base.OnKeyDown(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            Pick();
            base.OnValidating(e);
        }

        /// <summary>
        /// The typed text picks the records whose name begins with it: a single one at once, one of
        /// several from a list. No match (or an empty box) leaves no record picked.
        /// </summary>
        private void Pick()
        {
            if (Text == picked) return;
            DataTable found = Text.Length == 0 ? null : ContoDb.Table("SELECT Id, Name FROM [" + table + "] WHERE Name LIKE @Name ORDER BY Name", "@Name", Text + "%");
            int row = found == null || found.Rows.Count == 0 ? -1 : found.Rows.Count == 1 ? 0 : Choose(found);
            int old = id;
            id = row < 0 ? 0 : (int)found.Rows[row][0];
            picked = Text = row < 0 ? Text : (string)found.Rows[row][1];
            if (id != old && DataChangeCommitted != null) DataChangeCommitted(this, EventArgs.Empty);
        }

        private int Choose(DataTable found)
        {
            using (Form form = new Form { Text = caption, Size = new System.Drawing.Size(300, 300), StartPosition = FormStartPosition.CenterParent })
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill, DataSource = found, DisplayMember = "Name" };
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                list.DoubleClick += delegate { form.DialogResult = DialogResult.OK; };
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                return form.ShowDialog(this) == DialogResult.OK ? list.SelectedIndex : -1;
            }
        }
    }
}
