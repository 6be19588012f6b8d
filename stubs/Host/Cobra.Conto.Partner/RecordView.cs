// Stand-in for the host framework: the read-only text box in which ContactDialog and SimplePartnerDialog show a record.
using System.Data;
using System.Text;
using System.Windows.Forms;
using Cobra.Conto.Data;

namespace Cobra.Conto.Partner
{
    internal static class RecordView
    {
        /// <summary>One line per row of each query (taking the record's id as @p), the row's values joined by ": ".</summary>
        internal static TextBox Create(int id, params string[] queries)
        {
            StringBuilder text = new StringBuilder();
            foreach (string sql in queries)
            {
                foreach (DataRow row in ContoDb.Table(sql, "@p", id).Rows)
                {
                    text.AppendLine(string.Join(": ", System.Array.ConvertAll(row.ItemArray, v => v.ToString())));
                }
            }
            return new TextBox { Name = "recordTextBox", Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Text = text.ToString() };
        }
    }
}
