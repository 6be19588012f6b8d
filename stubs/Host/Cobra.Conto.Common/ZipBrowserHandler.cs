// Stand-in for the host framework: picks a postal code (country, zip code, place name) from the Zip table.
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cobra.Db;

namespace Cobra.Conto.Common
{
    public class ZipBrowserHandler : Form
    {
        private DataGridView grid = new DataGridView();
        private DataTable zips = new DataTable();

        public string ZipCountry { get; set; }
        public string ZipCode { get; set; }
        public string ZipName { get; set; }

        public ZipBrowserHandler()
        {
            Text = "Irányítószámok";
            ClientSize = new System.Drawing.Size(420, 320);
            StartPosition = FormStartPosition.CenterParent;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.DoubleClick += (s, e) => Choose();
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            Button cancel = new Button { Text = "Mégse", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK" };
            ok.Click += (s, e) => Choose();
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.AddRange(new Control[] { grid, buttons });
            CancelButton = cancel;
        }

        /// <summary>Lists the zip codes of ZipCountry (all countries when empty), on the row of ZipCode or else ZipName.</summary>
        protected override void OnLoad(System.EventArgs e)
        {
            using (SqlConnection connection = ConnectionManager.GetSqlConnection())
            {
                SqlCommand command = new SqlCommand("SELECT CountryId, ZipCode, Name FROM Zip WHERE @CountryId = '' OR CountryId = @CountryId ORDER BY ZipCode, Name", connection);
                command.Parameters.AddWithValue("@CountryId", ZipCountry ?? "");
                new SqlDataAdapter(command).Fill(zips);
            }
            grid.DataSource = zips;
            base.OnLoad(e);
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Cells[1].Value.Equals(ZipCode) || (string.IsNullOrEmpty(ZipCode) && row.Cells[2].Value.Equals(ZipName)))
                {
                    grid.CurrentCell = row.Cells[1];
                    break;
                }
            }
        }

        private void Choose()
        {
            if (grid.CurrentRow == null) return;
            DataRow row = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            ZipCountry = (string)row[0];
            ZipCode = (string)row[1];
            ZipName = (string)row[2];
            DialogResult = DialogResult.OK;
        }
    }
}
